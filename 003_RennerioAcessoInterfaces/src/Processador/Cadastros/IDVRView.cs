/*
 * DVR registration contract: CodigoCliente, the Marca string and the current DVR can be read and
 * written, while the DVR list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IDVRView
    {
        int CodigoCliente { get; set; }

        string Marca { get; set; }

        PRO_DVRDTO DVR { get; set; }

        List<PRO_DVRDTO> ListaDVR { set; }
    }
}
