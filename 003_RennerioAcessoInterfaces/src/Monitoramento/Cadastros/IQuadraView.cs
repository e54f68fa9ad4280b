/*
 * Quadra contract: CodigoCliente and the current Quadra can be read and written, while the Quadra
 * list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IQuadraView
    {
        int CodigoCliente { get; set; }

        APL_QuadraDTO Quadra { get; set; }

        List<APL_QuadraDTO> ListaQuadra { set; }
    }
}
