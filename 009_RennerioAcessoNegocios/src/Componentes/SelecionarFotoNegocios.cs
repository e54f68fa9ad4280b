/*
 * Serves the photo-selection screen: the full camera list and DVR lookups by code, through two
 * data-access objects created per instance.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Componentes;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Componentes
{
    public class SelecionarFotoNegocios : Base<ISelecionarFotoView>
    {
        private readonly PRO_CameraDAO cameraDAO;
        private readonly PRO_DVRDAO dvrDAO;

        public SelecionarFotoNegocios(ISelecionarFotoView view) : base(view)
        {
            cameraDAO = new PRO_CameraDAO();
            dvrDAO = new PRO_DVRDAO();
        }
        /// <summary>
        /// Reads every camera into a new list.
        /// </summary>
        public List<PRO_CameraDTO> RetornaListaCamera()
        {
            return cameraDAO.retornaTodos().ToList();
        }
        /// <summary>
        /// Only pCodigoDVR reaches the lookup; pCodigoCliente does not affect the result.
        /// </summary>
        public PRO_DVRDTO RetornaDVRPorCodigo(int pCodigoCliente, int pCodigoDVR)
        {
            return dvrDAO.retornaPorCodigo(pCodigoDVR);
        }
    }
}
