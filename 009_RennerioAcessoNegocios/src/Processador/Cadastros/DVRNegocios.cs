/*
 * Handles create, update and delete of DVRs, working through View.DVR. Saving reads the stored DVR
 * for the old-state log, writes the DVR, logs the change, reloads the full DVR list and clears the
 * selection. Deleting the DVR also removes the links between it and cameras, using the camera DAO.
 * A failure there is only printed.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class DVRNegocios : Base<IDVRView>
    {
        private readonly PRO_DVRDAO dvrDAO;
        private readonly PRO_CameraDAO cameraDAO;

        public DVRNegocios(IDVRView view) : base(view)
		{
            dvrDAO = new PRO_DVRDAO();
            cameraDAO = new PRO_CameraDAO();
        }

        public void RetornaListaDVRs()
        {
            // Loads every DVR with no client filter, so the reload does not depend on the cleared
            // View.DVR.
            View.ListaDVR = dvrDAO.retornaTodos().ToList();
        }
        public bool SalvarOuAtualizarDVR()
        {
            try
            {
                string logObjetoAntigo = "";

                // A CodigoDVR above zero means the DVR exists, and its stored state is read first
                // so the log records the values before the change.
                if (View.DVR != null && View.DVR.CodigoDVR > 0)
				{
                    PRO_DVRDTO dvrObjetoAntigo = dvrDAO.retornaPorCodigo(View.DVR.CodigoDVR);

                    if (dvrObjetoAntigo != null && dvrObjetoAntigo.CodigoDVR > 0)
                    {
                        logObjetoAntigo = RetornaLogObjeto(dvrObjetoAntigo);
                    }
                }

                dvrDAO.salvarOuAtualizar(View.DVR);

                GravarLog(View.DVR, UsuarioLogado.NomeUsuario, "CADASTRO - DVR", logObjetoAntigo, false);

                RetornaListaDVRs();

                View.DVR = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

        }

        public bool ExcluirDVR()
        {
            try
            {
                dvrDAO.excluir(View.DVR);

                // If removing camera links fails, the error is printed and the DVR stays deleted.
                // The log, the reload and the true result still follow.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                GravarLog(View.DVR, UsuarioLogado.NomeUsuario, "CADASTRO - DVR", "", true);

                RetornaListaDVRs();

                View.DVR = null;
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
            // Removes the camera links that point at this DVR's code. The DVR's code is still read
            // from View.DVR after the DVR itself was deleted.
            cameraDAO.excluirAssociacaoDVR(View.DVR.CodigoDVR);
        }
    }
}
