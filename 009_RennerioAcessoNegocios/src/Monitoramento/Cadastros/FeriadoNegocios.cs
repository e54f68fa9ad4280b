/*
 * Drives the holiday register screen. It reads the client code and the selected holiday from the
 * view and saves or deletes that holiday through APL_FeriadoDAO. It then writes an audit log
 * entry, reloads the client's holidays into the view and clears the selection. Both write methods
 * catch any exception, print its message to debug output and return false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class FeriadoNegocios : Base<IFeriadoView>
    {
        private readonly APL_FeriadoDAO dao;

        public FeriadoNegocios(IFeriadoView view) : base(view)
        {
            dao = new APL_FeriadoDAO();
        }
        public void RetornaLista()
        {
            View.ListaFeriado = dao.retornaListaPorCliente(View.CodigoCliente);
        }
        public bool SalvarOuAtualizar()
        {
            try
            {
                string logAntigo = "";
                // Only a Codigo above zero counts as an existing record. Its stored version is
                // read before saving so the log can keep the values being replaced. A null view or
                // holiday, or a Codigo of 0, leaves logAntigo empty.
                if (View?.Feriado?.Codigo > 0)
                {
                    var feriadoAntigo = dao.retornaPorCodigo(View.Feriado.Codigo);
                    if (feriadoAntigo != null && feriadoAntigo.Codigo > 0)
                    {
                        logAntigo = RetornaLogObjeto(feriadoAntigo);
                    }
                }
                dao.salvarOuAtualizar(View.Feriado);
                GravarLog(View.Feriado, UsuarioLogado.NomeUsuario, "CADASTRO FERIADO", logAntigo);
                // The list is reloaded after the write so it shows the change, and then Feriado is
                // set to null to reset the view's selection.
                RetornaLista();
                View.Feriado = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool Excluir() {
            try
            {
                dao.excluir(View.Feriado);
                // The old-state text is empty and an extra true argument is passed, unlike the
                // save path.
                GravarLog(View.Feriado, UsuarioLogado.NomeUsuario, "EXCLUIR FERIADO", "",true);
                RetornaLista();
                View.Feriado = null;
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
