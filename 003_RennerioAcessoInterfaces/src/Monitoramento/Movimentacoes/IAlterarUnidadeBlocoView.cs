/*
 * Contract for changing a resident's unit or block: CodigoCliente and Morador can be read and
 * written, while the resident list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IAlterarUnidadeBlocoView
    {
        int CodigoCliente { get; set; }

        List<APL_PessoaDTO> ListaMoradores { set; }

        APL_PessoaDTO Morador { get; set; }
    }
}
