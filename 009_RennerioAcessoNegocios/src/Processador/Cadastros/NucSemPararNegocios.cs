/*
 * Connects the NUC registration screen to PRO_NUCSemPararDAO. Each action reads its input from
 * INucSemPararView, calls the DAO, writes an audit entry through the inherited GravarLog, reloads
 * View.ListaNUC and clears the edited record. Save and delete catch any exception and return
 * false, so the screen has to check the returned flag.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class NucSemPararNegocios : Base<INucSemPararView>
    {
        private readonly PRO_NUCSemPararDAO NucDAO;
        public NucSemPararNegocios(INucSemPararView view) : base(view)
        {
            NucDAO = new PRO_NUCSemPararDAO();
        }
        /// <summary>
        /// Loads every row through retornaTodos and takes no client code, so its result is the same
        /// as RetornaListaNuc's.
        /// </summary>
        public void RetornaListaNUCPorCliente()
        {
            View.ListaNUC = NucDAO.retornaTodos().ToList();
        }

        public void RetornaListaNuc()
        {
            View.ListaNUC = NucDAO.retornaTodos().ToList();
        }

        public bool SalvarOuAtualizarNUC()
        {
            try
            {

                var log = "";
                // The old state is captured only for an existing record (Codigo above zero), and
                // before salvarOuAtualizar overwrites it. A new record with Codigo 0 leaves log
                // empty. Example: Codigo 12 fetches stored row 12, which RetornaLogObjeto turns
                // into the text passed to GravarLog.
                if (View.NUC != null && View.NUC.Codigo > 0)
                {
                    var objAntigo = NucDAO.retornaPorCodigo(View.NUC.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                NucDAO.salvarOuAtualizar(View.NUC);
                GravarLog(View.NUC, UsuarioLogado.NomeUsuario, "CADASTRO - NUC", log, false);
                RetornaListaNUCPorCliente();
                // Cleared only after the reload so no record stays selected. On an exception this
                // line is skipped and View.NUC keeps what the user typed.
                View.NUC = null;

                return true;
            }
            catch (Exception pexc)
            {
                // Debug.Print is compiled only into debug builds, so in release the false return
                // is the only sign of failure.
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirNUC()
        {
            try
            {
                NucDAO.excluir(View.NUC);
                GravarLog(View.NUC, UsuarioLogado.NomeUsuario, "CADASTRO - NUC", "", true);
                RetornaListaNUCPorCliente();
                View.NUC = null;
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
