/*
 * Maintains the receptors of one Linear module chosen in IPlacaLinearModuloReceptorView.Modulo. It
 * lists them, saves or updates the receptor in View.Receptor, and deletes it. Each change goes
 * through PRO_LinearModuloReceptorDAO, is audited with GravarLog, reloads the receptor list and
 * clears View.Receptor. Errors are caught and returned as false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class PlacaLinearModuloReceptorNegocios : Base<IPlacaLinearModuloReceptorView>
    {
        private readonly PRO_LinearModuloReceptorDAO receptorDAO;
        public PlacaLinearModuloReceptorNegocios(IPlacaLinearModuloReceptorView view) : base(view)
        {
            receptorDAO = new PRO_LinearModuloReceptorDAO();
        }

        /// <summary>
        /// Reads View.Modulo.CodigoModulo, so View.Modulo must be set before any call. Save and
        /// delete reload through here.
        /// </summary>
        public void RetornaListaReceptores()
        {
            View.ListaReceptor = receptorDAO.retornaListaPorModulo(View.Modulo.CodigoModulo);
        }

        public bool SalvarOuAtualizarReceptor()
        {
            try
            {
                var log = "";
                // The old receptor is logged only when the receptor has a positive CodigoReceptor
                // and the stored row found for it has a positive CodigoModulo; otherwise log stays
                // empty.
                if (View.Receptor != null && View.Receptor.CodigoReceptor > 0)
                {
                    var objAntigo = receptorDAO.retornaPorCodigo(View.Receptor.CodigoReceptor);
                    if (objAntigo != null && objAntigo.CodigoModulo > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                receptorDAO.salvarOuAtualizar(View.Receptor);
                GravarLog(View.Receptor, UsuarioLogado.NomeUsuario, "CADASTRO - LINEAR MODULO RECEPTOR", log, false);
                RetornaListaReceptores();
                // Cleared after the reload. On an exception View.Receptor keeps the user's input
                // for another attempt.
                View.Receptor = null;
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirReceptor()
        {
            try
            {
                receptorDAO.excluir(View.Receptor);
                // Deletions log an empty prior state and pass true as the last argument, where
                // saves pass false.
                GravarLog(View.Receptor, UsuarioLogado.NomeUsuario, "CADASTRO - LINEAR MODULO RECEPTOR", "", true);
                RetornaListaReceptores();
                View.Receptor = null;
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }
    }

}
