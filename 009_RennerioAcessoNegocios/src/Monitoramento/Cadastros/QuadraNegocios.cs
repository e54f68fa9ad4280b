/*
 * Handles the quadra register for an IQuadraView: the view holds the current record (View.Quadra)
 * and the displayed list (View.ListaQuadra), and each method reads or writes them through one
 * APL_QuadraDAO. Saves and deletes pass the record to GravarLog first, then call the DAO, then
 * clear View.Quadra and reload the list. Errors are printed to the debug output and become a false
 * return instead of propagating.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class QuadraNegocios : Base<IQuadraView>
    {
        private APL_QuadraDAO quadraDAO;

        public QuadraNegocios(IQuadraView view) : base(view)
        {
            quadraDAO = new APL_QuadraDAO();
        }

        public void RetornaListaQuadras()
        {
            try
            {
                View.ListaQuadra = quadraDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                // Failures are only printed, so View.ListaQuadra keeps its previous value.
                Debug.Print(ex.Message);
            }
        }

        public bool SalvarOuAtualizarQuadra()
        {
            try
            {
                string logObjeto = "";
                // A code above zero marks an existing record; for a new one (code 0) no lookup
                // runs and the log gets an empty previous snapshot.
                if (View.Quadra != null && View.Quadra.CodigoQuadra > 0)
                {
                    APL_QuadraDTO quadraDTOAntigo = quadraDAO.retornaPorCodigo(View.Quadra.CodigoQuadra);

                    if (quadraDTOAntigo != null && quadraDTOAntigo.CodigoQuadra > 0)
                    {
                        logObjeto = RetornaLogObjeto(quadraDTOAntigo);
                    }
                }

                // Logging runs before the save, with the stored version as it was before this
                // change.
                GravarLog(View.Quadra, UsuarioLogado.NomeUsuario, "CADASTRO - QUADRA", logObjeto);
                quadraDAO.salvarOuAtualizar(View.Quadra);
                View.Quadra = null;
                RetornaListaQuadras();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirQuadra()
        {
            try
            {
                GravarLog(View.Quadra, UsuarioLogado.NomeUsuario, "CADASTRO - QUADRA", "", true);
                quadraDAO.excluir(View.Quadra);
                View.Quadra = null;
                RetornaListaQuadras();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
