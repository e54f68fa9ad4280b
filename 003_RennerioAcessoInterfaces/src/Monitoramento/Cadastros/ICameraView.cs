/*
 * Camera registration contract: the owning DVR and the current camera can be read and written,
 * while the camera list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface ICameraView
    {
        PRO_DVRDTO DVR { get; set; }

        PRO_CameraDTO Camera { get; set; }

        List<PRO_CameraDTO> ListaCamera { set; }
    }
}
