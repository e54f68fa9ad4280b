/*
 * Ethernet board contract: the current board and CodigoCliente can be read and written, while the
 * board list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IPlacaLinearCtrlEthernetView
    {
        PRO_LinearEthernetDTO Ethernet { get; set; }

        List<PRO_LinearEthernetDTO> ListaEthernet { set; }

        int CodigoCliente { get; set; }
    }
}
