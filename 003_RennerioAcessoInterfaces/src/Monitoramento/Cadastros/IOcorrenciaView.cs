/*
 * Occurrence contract: CodigoCliente and the current occurrence can be read and written, while the
 * occurrence list has a setter only.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IOcorrenciaView
    {
        int CodigoCliente { get; set; }

        APL_OcorrenciaDTO Ocorrencia { get; set; }

        List<APL_OcorrenciaDTO> ListaOcorrencia { set; }
    }
}
