/*
 * Message contract: the unit and the current recado can be read and written, while the recado list
 * can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IRecadoView
    {
        APL_UnidadeDTO Unidade { get; set; }

        APL_RecadoDTO Recado { get; set; }

        List<APL_RecadoDTO> ListaRecado { set; }
    }
}
