/*
 * Manages the handling records of one parcel for an IEncomendaTratativaView: it loads them by the
 * view's parcel code, saves the view's record, and fetches stored images. Saving persists first,
 * then logs and reloads the list.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class EncomendaTratativaNegocios : Base<IEncomendaTratativaView>
    {
        readonly APL_EncomendaTratativaDAO encomendaTratativaDAO;
        readonly APL_ImagemDAO imagemDAO;

        public EncomendaTratativaNegocios(IEncomendaTratativaView view) : base(view)
        {
            encomendaTratativaDAO = new APL_EncomendaTratativaDAO();
            imagemDAO = new APL_ImagemDAO();
        }

        public void RetornaListaTratativa()
        {
            try
            {
                // The query is keyed by View.Encomenda.CodigoEncomenda, so the view's parcel must
                // be set. A null parcel throws, the exception is swallowed, and the list stays
                // unchanged.
                View.ListaTratativa = encomendaTratativaDAO.retornaListaPorEncomenda(View.Encomenda.CodigoEncomenda);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        public bool SalvarOuAtualizarTratativa()
        {
            try
            {
                // The record is written before the log snapshot is read, so the lookup below sees
                // the state after this save.
                encomendaTratativaDAO.salvarOuAtualizar(View.Tratativa);
                var logAnterior = "";
                try
                {
                    if (View.Encomenda != null && View.Encomenda.CodigoEncomenda > 0)
                    {
                        var itemEncomenda = encomendaTratativaDAO.retornaPorCodigo(View.Encomenda.CodigoEncomenda);
                        if (itemEncomenda != null && itemEncomenda.CodigoEncomenda > 0)
                        {
                            logAnterior = RetornaLogObjeto(itemEncomenda);
                        }
                    }
                }
                catch (Exception) { }

                // Because a failing snapshot lookup is swallowed above, logging proceeds with an
                // empty previous state. The entry logs View.Encomenda, not the saved record.
                GravarLog(View.Encomenda, UsuarioLogado.NomeUsuario, "ENCOMENDA TRATATIVA", logAnterior);
                View.Tratativa = null;
                RetornaListaTratativa();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public APL_ImagemDTO RetornaImagemPorId(int pCodigo)
        {
            // There is no try here, so a DAO exception reaches the caller.
            return imagemDAO.retornaPorCodigo(pCodigo);
        }
    }

}
