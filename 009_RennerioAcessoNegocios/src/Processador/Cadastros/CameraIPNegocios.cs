/*
 * Handles create, update and delete of IP cameras for the client and brand chosen in the view,
 * working through View.CameraIP. Saving reads the stored camera to log its old state, writes the
 * camera, logs the change, reloads the filtered list and clears the selection. Deleting also
 * removes the camera's route links under the fixed type "DAHUA - Camera IP". A failure there is
 * only printed.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class CameraIPNegocios : Base<ICameraIPView>
    {
        private readonly PRO_CameraIPDAO cameraIPDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        private ConexaoDahuaCameraIPNegocios _conexaoNegocios;

        public CameraIPNegocios(ICameraIPView view) : base(view)
		{
            cameraIPDAO = new PRO_CameraIPDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaCamerasIP()
		{
            // Filters by View.CodigoCliente and View.CameraIP.Marca, so View.CameraIP must be
            // non-null when this runs.
            View.ListaCamerasIP = cameraIPDAO.retornaListaPorClienteEMarca(View.CodigoCliente, View.CameraIP.Marca);
		}
        public void RetornaSerialCamera()
		{
        }
        public bool SalvarOuAtualizarCameraIP()
        {
            try
            {
                string logObjetoAntigo = "";

                // An existing camera, with CodigoCamera above zero, has its stored state read
                // first so the log can show the values before the change.
                if (View.CameraIP != null && View.CameraIP.CodigoCamera > 0)
				{
                    PRO_CameraIPDTO cameraIPObjetoAntigo = cameraIPDAO.retornaPorCodigo(View.CameraIP.CodigoCamera);

                    if (cameraIPObjetoAntigo != null && cameraIPObjetoAntigo.CodigoCamera > 0)
                    {
                        logObjetoAntigo = RetornaLogObjeto(cameraIPObjetoAntigo);
                    }
                }

                cameraIPDAO.salvarOuAtualizar(View.CameraIP);

                GravarLog(View.CameraIP, UsuarioLogado.NomeUsuario, "CADASTRO - CAMERA IP", logObjetoAntigo, false);

                // The reload has to come before View.CameraIP is cleared, because the list filter
                // reads the camera's brand.
                RetornaListaCamerasIP();

                View.CameraIP = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

        }

        public bool ExcluirCameraIP()
        {
            try
            {
                cameraIPDAO.excluir(View.CameraIP);

                // Errors while removing route links are printed and ignored, so the camera stays
                // deleted and the method still returns true.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                GravarLog(View.CameraIP, UsuarioLogado.NomeUsuario, "CADASTRO - CAMERA IP", "", true);

                RetornaListaCamerasIP();

                View.CameraIP = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }

        public void ExcluirAssociacoes()
        {
            // The route-link type is the same fixed string for every camera, whatever its brand.
            rotaEquipamentoDAO.excluirAssociacaoRota(View.CameraIP.CodigoCamera, "DAHUA - Camera IP");
        }
    }
}
