/*
 * Sector contract: CodigoCliente and the current sector can be read and written, while the sector,
 * camera and actuator lists can only be written; cameras use the CamerasDVR holder.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface ISetorView
    {
        int CodigoCliente { get; set; }

        APL_SetorDTO Setor { get; set; }

        List<APL_SetorDTO> ListaSetores { set; }

        List<CamerasDVR> ListaCameras { set; }

        List<APL_AcionadorDTO> ListaAcionadores { set; }
    }
}
