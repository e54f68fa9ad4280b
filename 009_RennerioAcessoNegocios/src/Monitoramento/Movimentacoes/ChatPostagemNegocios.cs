/*
 * Lists open chat posts with a per-user unread flag and saves posts. RetornaListaPostagens loads
 * the open posts, sets each post's Lido from UsuarioJaLeu for the user captured at construction,
 * and hands the list to the view. SalvarPostagem logs and saves View.Postagem, reloads that list
 * and clears the view's post. UsuarioJaLeu compares the last comment the user viewed on a post
 * with that post's latest comment. That takes two DAO queries, so each listed post costs two extra
 * queries.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class ChatPostagemNegocios : Base<IChatPostagemView>
    {
        #region Propriedades
        private ADM_ChatPostagemDAO _postagemDAO;
        private ADM_ChatVisualizacaoDAO _visualizacaoDAO;
        private ADM_ChatComentarioDAO _comentarioDAO;
        private IList<ADM_ChatPostagemDTO> _listaPostagens;
        /// <summary>
        /// The reference is read once from UsuarioLogado in the constructor and used for every
        /// unread flag this instance computes.
        /// </summary>
        private ADM_UsuarioDTO _usuarioLogado;
        #endregion

        #region Construtores
        public ChatPostagemNegocios(IChatPostagemView view) : base(view)
        {
            _postagemDAO = new ADM_ChatPostagemDAO();
            _visualizacaoDAO = new ADM_ChatVisualizacaoDAO();
            _comentarioDAO = new ADM_ChatComentarioDAO();
            _usuarioLogado = UsuarioLogado;
        }

        #endregion

        #region Metodos Publicos


        public void RetornaListaPostagens()
        {
            // The foreach needs a non-null list from the DAO, because a null return throws
            // NullReferenceException.
            _listaPostagens = _postagemDAO.retornaListaPostagensAbertas();
            foreach (ADM_ChatPostagemDTO vItem in _listaPostagens)
            {
                // Lido takes the negation of UsuarioJaLeu. It is true when the user has not seen
                // the post's latest comment, and also for posts that have no comments.
                vItem.Lido = !UsuarioJaLeu(_usuarioLogado.CodigoUsuario, vItem.CodigoPostagem);
            }
            View.ListaPostagens = _listaPostagens;
        }

        public bool SalvarPostagem()
        {
            try {

                string deParaOld = "";

                // Only an existing post (code above zero) gets its stored version logged as the
                // old state. A new post logs an empty string.
                if (View.Postagem != null && View.Postagem.CodigoPostagem > 0)
                {
                    ADM_ChatPostagemDTO vOld = _postagemDAO.retornaPorCodigo(View.Postagem.CodigoPostagem);
                    if (vOld != null && vOld.CodigoPostagem > 0)
                    {
                        deParaOld = RetornaLogObjeto(vOld);
                    }
                }
                GravarLog(View.Postagem, base.UsuarioLogado.NomeUsuario, "MOVIMENTACOES - POSTAGEM", deParaOld, false);
                _postagemDAO.salvarOuAtualizar(View.Postagem);
                // Reloading recomputes Lido for every open post, which costs two queries per post.
                // View.Postagem is cleared only afterwards.
                RetornaListaPostagens();
                View.Postagem = null;
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Example: latest comment 42 with a last viewed comment of 42 gives true, and a last
        /// viewed comment of 41 gives false. A missing record on either side, such as a post with
        /// no comments or a user who never viewed it, also gives false.
        /// </summary>
        public bool UsuarioJaLeu(int pCodUsuario, int pCodPublicacao)
        {
            ADM_ChatVisualizacaoDTO ultimoVisualizado = _visualizacaoDAO.RetornaUltimoComentarioUsuarioLeuPostagem(pCodUsuario, pCodPublicacao);
            ADM_ChatComentarioDTO ultimoComentario = _comentarioDAO.RetornaUltimoComentarioPostagem(pCodPublicacao);

            if (ultimoVisualizado != null && ultimoComentario != null)
                if (ultimoVisualizado.CodigoComentario == ultimoComentario.CodigoComentario)
                    return true;

            return false;
        }
        #endregion
    }
}
