/*
 * Panic reference contract: one editable DTO and CodigoCliente can be read and written, while the
 * reference list and the camera list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IReferenciaPanicoView
    {
        APL_ReferenciaPanicoDTO ReferenciaPanico { get; set; }

        List<APL_ReferenciaPanicoDTO> ListaReferenciaPanico { set; }

        List<PRO_CameraDTO> Cameras { set; }

        int CodigoCliente { get; set; }
    }
}
