/*
 * Maintains the lots of View.Quadra for an ILoteView: it lists units and lots, saves or deletes
 * the view's lot, writes a log entry for each change, and afterwards clears View.Lote and
 * refreshes View.ListaLotes.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class LoteNegocios : Base<ILoteView>
    {
        readonly APL_LoteDAO loteDAO;
        readonly APL_UnidadeDAO unidadeDAO;

        public LoteNegocios(ILoteView view) : base(view)
        {
            loteDAO = new APL_LoteDAO();
            unidadeDAO = new APL_UnidadeDAO();
        }

        /// <summary>
        /// Returns all units, or null when the query fails.
        /// </summary>
        public System.Collections.Generic.List<APL_UnidadeDTO> RetornaListaUnidade()
        {
            try
            {
                var listaUnidade = unidadeDAO.retornaTodos().ToList();
                return listaUnidade;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }

        public void RetornaListaLotes()
        {
            try
            {
                View.ListaLotes = loteDAO.retornaListaPorQuadra(View.Quadra);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        public bool LoteSalvarOuAtualizar()
        {
            try
            {
                // The stored row is read before salvarOuAtualizar so the log receives the state
                // prior to the change. A new lot (code 0) logs an empty previous state.
                var logAnterior = "";
                if (View.Lote != null && View.Lote.CodigoLote > 0)
                {
                    var itemLote = loteDAO.retornaPorCodigo(View.Lote.CodigoLote);
                    if (itemLote != null && itemLote.CodigoLote > 0)
                    {
                        logAnterior = RetornaLogObjeto(itemLote);
                    }
                }
                loteDAO.salvarOuAtualizar(View.Lote);

                // The log is written only after a successful save; if the save throws, nothing is
                // logged and the method returns false.
                GravarLog(View.Lote, UsuarioLogado.NomeUsuario, "CADASTRO - LOTE", logAnterior);
                View.Lote = null;
                RetornaListaLotes();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool LoteExcluir()
        {
            try
            {
                // The delete runs first and the log follows with the flag true, so a failed delete
                // leaves no log entry.
                loteDAO.excluir(View.Lote);
                GravarLog(View.Lote, UsuarioLogado.NomeUsuario, "CADASTRO - LOTE", "", true);
                View.Lote = null;
                RetornaListaLotes();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }
    }
}
