/*
 * Manages the cameras of the DVR set in View.DVR: lookup by number, listing, saving and deleting,
 * with each change logged under the current user's name.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class CameraNegocios : Base<ICameraView>
    {
        private readonly PRO_CameraDAO cameraDAO;

        public CameraNegocios(ICameraView view) : base(view)
        {
            cameraDAO = new PRO_CameraDAO();
        }

        /// <summary>
        /// Looks up a camera by its number within View.DVR; unlike in save and delete, exceptions
        /// reach the caller.
        /// </summary>
        public PRO_CameraDTO RetornaCameraPorNumero(int pNumero)
        {
            try
            {
                return cameraDAO.retornaPorDVRENumeroCamera(View.DVR.CodigoDVR, pNumero);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public void RetornaListaCamera()
        {
            // A null View.DVR throws here, so the DVR has to be set before listing.
            View.ListaCamera = cameraDAO.retornaListaPorDVR(View.DVR.CodigoDVR).ToList();
        }

        public bool SalvarOuAtualizarCamera()
        {
            try
            {
                // Stays empty unless an existing camera is found, so new cameras are logged with
                // no previous state.
                string antigo = "";
                if (View?.Camera?.CodigoCamera > 0)
                {
                    var cameraAntigo = cameraDAO.retornaPorCodigo(View.Camera.CodigoCamera);
                    if (cameraAntigo != null && cameraAntigo.CodigoCamera > 0)
                        antigo = RetornaLogObjeto(cameraAntigo);
                }
                cameraDAO.salvarOuAtualizar(View.Camera);
                GravarLog(View.Camera, UsuarioLogado.NomeUsuario, "CADASTRO - CAMERA",antigo);

                // Unlike the block and acionador classes, View.Camera is not cleared after saving
                // or deleting; only the list is reloaded.
                RetornaListaCamera();
                return true;
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }

            return false;
        }

        public bool ExcluirCamera()
        {
            try
            {
                cameraDAO.excluir(View.Camera);
                GravarLog(View.Camera, UsuarioLogado.NomeUsuario, "CADASTRO - CAMERA", "", true);

                RetornaListaCamera();
                return true;
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }

            return false;
        }
    }
}
