/*
 * Manages setor records for ISetorView and fills the lookup lists the view needs: acionadores and
 * a flattened camera list. Setor save and delete follow the order log, write, clear View.Setor,
 * reload, and return false on any exception. RetornaCameras joins each DVR to its cameras so the
 * view can offer a single list of cameras labelled with their DVR.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class SetorNegocios : Base<ISetorView>
    {
        private readonly APL_SetorDAO setorDAO;
        private readonly APL_AcionadorDAO acionadorDAO;
        private readonly PRO_DVRDAO dvrDAO;
        private readonly PRO_CameraDAO cameraDAO;

        public SetorNegocios(ISetorView view) : base(view)
        {
            setorDAO = new APL_SetorDAO();
            acionadorDAO = new APL_AcionadorDAO();
            dvrDAO = new PRO_DVRDAO();
            cameraDAO = new PRO_CameraDAO();
        }

        public void RetornaListaSetores()
        {
            View.ListaSetores = setorDAO.retornaTodos().ToList();
        }

        public bool SalvarOuAtualizarSetor()
        {
            try
            {
                string logObjeto = "";
                // Existing setores (code above zero) are reloaded so their old values go to the
                // log; new ones log an empty string.
                if (View.Setor != null && View.Setor.CodigoSetor > 0)
                {
                    APL_SetorDTO setorDTOAntigo = setorDAO.retornaPorCodigo(View.Setor.CodigoSetor);

                    if (setorDTOAntigo != null && setorDTOAntigo.CodigoSetor > 0)
                    {
                        logObjeto = RetornaLogObjeto(setorDTOAntigo);
                    }
                }

                GravarLog(View.Setor, UsuarioLogado.NomeUsuario, "CADASTRO - SETOR", logObjeto);
                setorDAO.salvarOuAtualizar(View.Setor);
                View.Setor = null;
                RetornaListaSetores();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirSetor()
        {
            try
            {
                // Delete logs with an empty snapshot and a true final argument before removing the
                // record.
                GravarLog(View.Setor, UsuarioLogado.NomeUsuario, "CADASTRO - SETOR", "", true);
                setorDAO.excluir(View.Setor);
                View.Setor = null;
                RetornaListaSetores();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public void RetornaAcionadores()
        {
            View.ListaAcionadores = acionadorDAO.retornaTodos().ToList();
        }
        /// <summary>
        /// Runs one camera query per DVR; DVRs with no cameras add nothing to the result.
        /// </summary>
        public void RetornaCameras()
        {
            List<CamerasDVR> listaRetorno = new List<CamerasDVR>();

            List<PRO_DVRDTO> listaDVR = dvrDAO.retornaTodos().ToList();

            foreach (var item in listaDVR)
            {
                List<PRO_CameraDTO> listaCamera = cameraDAO.retornaListaPorDVR(item.CodigoDVR).ToList();

                foreach (var camItem in listaCamera)
                {
                    CamerasDVR newCam = new CamerasDVR();
                    newCam.CodigoCamera = camItem.CodigoCamera;
                    // Example: a DVR described "Portaria" with a camera "Entrada" becomes "DVR:
                    // Portaria  - CAM: Entrada", with two spaces before the dash.
                    newCam.Descricao = "DVR: " + item.Descricao + "  - CAM: " + camItem.Descricao;
                    listaRetorno.Add(newCam);
                }
            }

            // The view receives a newly built list on each call rather than an updated one.
            View.ListaCameras = listaRetorno;
        }
    }
}
