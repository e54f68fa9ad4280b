/*
 * Camera lookup contract: the list is pushed in with a setter only, and the chosen camera goes
 * through CameraSelecionada.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Consultas
{
    public interface ICCameraView
    {
        List<PRO_CameraDTO> ListaCameras { set; }

        PRO_CameraDTO CameraSelecionada { get; set; }
    }
}
