/*
 * Maintains blocks and keeps an optional SCond integration informed of saves. Save and delete log
 * the change, reload View.ListaBlocos and clear View.Bloco; errors are printed to debug output and
 * become false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class BlocoNegocios : Base<IBlocoView>
    {
        private readonly APL_BlocoDAO blocoDAO;
        private readonly APL_UnidadeDAO unidadeDAO;

        public BlocoNegocios(IBlocoView view) : base(view)
        {
            blocoDAO = new APL_BlocoDAO();
            unidadeDAO = new APL_UnidadeDAO();
        }

        public bool ExisteUnidadeCadastrada()
        {
            // Checks for units linked to the block's IDScond; neither save nor delete in this
            // class calls it.
            return unidadeDAO.existeCadastroParaBloco(View.Bloco.IDScond);
        }

        public void RetornaListaBloco()
        {
            try
            {
                // Loads every block, with no client filter; if this throws, the view keeps its
                // previous list.
                View.ListaBlocos = blocoDAO.retornaTodos().ToList();
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }
        }

        public bool SalvarOuAtualizarBloco()
        {
            try
            {
                // Taken before the save from the id as sent, where 0 or below means a new block.
                // For example, IDScond 0 sends "create" to the webhook. A null View.Bloco throws
                // here and the method returns false.
                bool novo = View.Bloco.IDScond <= 0;
                string antigo = "";

                if (View?.Bloco?.IDScond > 0)
                {
                    var blocoAntigo = blocoDAO.retornaPorCodigo(View.Bloco.IDScond);
                    if (blocoAntigo != null && blocoAntigo.IDScond > 0)
                        antigo = RetornaLogObjeto(blocoAntigo);
                }
                blocoDAO.salvarOuAtualizar(View.Bloco);
                GravarLog(View.Bloco, UsuarioLogado.NomeUsuario, "CADASTRO -BLOCO", antigo);

                // Sent only when SCond is enabled, after the save and log. If this call throws,
                // the block is already saved and logged, yet the method returns false and keeps
                // View.Bloco.
                if (ParametroDTO.UtilizaSCond)
                    SCondComunicaWebHook(new SCondSendWebHook("blocks", View.Bloco.IDScond.ToString(), "blocks", View.Bloco.IDScond.ToString(), novo ? "create" : "update"));

                RetornaListaBloco();
                View.Bloco = null;
                return true;
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }

            return false;
        }

        public bool ExcluirBloco()
        {
            try
            {
                blocoDAO.excluir(View.Bloco);
                // Uses the same log tag as saving, with true as the final argument; deleting sends
                // no webhook.
                GravarLog(View.Bloco, UsuarioLogado.NomeUsuario, "CADASTRO -BLOCO", "", true);

                RetornaListaBloco();
                View.Bloco = null;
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
