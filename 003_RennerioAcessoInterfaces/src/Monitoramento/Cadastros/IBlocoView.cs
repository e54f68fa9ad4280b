/*
 * Block registration contract: one editable block DTO, a block list that can only be written, and
 * a CodigoCliente that can be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IBlocoView
    {
        APL_BlocoDTO Bloco { get; set; }

        List<APL_BlocoDTO> ListaBlocos { set; }

        int CodigoCliente { get; set; }
    }
}
