/*
 * Board registration contract: the current board and CodigoCliente can be read and written, while
 * the board list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IPlacaBravasView
    {
        PRO_PlacaBravasDTO Bravas { get; set; }

        List<PRO_PlacaBravasDTO> ListaBravas { set; }

        int CodigoCliente { get; set; }
    }
}
