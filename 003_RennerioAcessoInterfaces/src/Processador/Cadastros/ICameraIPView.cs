/*
 * IP camera contract: CodigoCliente, Marca and the current camera can be read and written, while
 * the camera list can only be written; MarcasCameraIP comes from the static using of Util.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface ICameraIPView
    {
        int CodigoCliente { get; set; }

        MarcasCameraIP Marca { get; set; }

        PRO_CameraIPDTO CameraIP { get; set; }

        List<PRO_CameraIPDTO> ListaCamerasIP { set; }
    }
}
