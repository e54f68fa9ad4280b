/*
 * Facial reader contract: CodigoCliente and the current reader can be read and written, while the
 * reader list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface ILeitorFacialView
    {
        int CodigoCliente { get; set; }

        PRO_LeitorFacialDTO LeitorFacial { get; set; }

        List<PRO_LeitorFacialDTO> ListaLeitores { set; }
    }
}
