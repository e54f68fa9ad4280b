/*
 * Handles the Intelbras LPR records of the client chosen in the view: it lists them, saves or
 * updates the one being edited, and deletes it along with its route links. Each change writes a
 * log entry, reloads View.ListaLPR and clears View.LPR. Exceptions make the methods return false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class IntelbrasLPRNegocios : Base<IIntelbrasLPRView>
    {
        private readonly PRO_IntelbrasLPRDAO intelbrasLPRDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        public IntelbrasLPRNegocios(IIntelbrasLPRView view) : base(view)
        {
            intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaLPR()
        {
            View.ListaLPR = intelbrasLPRDAO.retornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarIntelbrasLPR()
        {
            try
            {

                string logObjeto = "";

                // Only an existing record (Codigo > 0) gets a log snapshot of its stored state. A
                // new record is logged with an empty string.
                if (View.LPR != null && View.LPR.Codigo > 0)
                {
                    PRO_IntelbrasLPRDTO retorno = intelbrasLPRDAO.retornaPorCodigo(View.LPR.Codigo);

                    if (retorno != null && retorno.Codigo > 0)
                    {
                        logObjeto = RetornaLogObjeto(retorno);
                    }
                }

                // The save comes after the snapshot, so the log pairs the old stored values with
                // View.LPR.
                intelbrasLPRDAO.salvarOuAtualizar(View.LPR);
                GravarLog(View.LPR, UsuarioLogado.NomeUsuario, "CADASTRO - LPR", logObjeto, false);
                RetornaListaLPR();
                // The edited record is cleared only on success; on failure it stays in the view.
                View.LPR = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }

        public bool ExcluirIntelbrasLPR()
        {
            try
            {
                intelbrasLPRDAO.excluir(View.LPR);
                // A failure while removing route links is only printed. The deletion is still
                // logged and reported as success.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }
                GravarLog(View.LPR, UsuarioLogado.NomeUsuario, "CADASTRO - LPR", "", true);
                RetornaListaLPR();
                View.LPR = null;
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
            // The string literal marks the equipment kind whose route links are removed for this
            // code.
            rotaEquipamentoDAO.excluirAssociacaoRota(View.LPR.Codigo, "INTELBRAS - LPR");
        }
    }
}
