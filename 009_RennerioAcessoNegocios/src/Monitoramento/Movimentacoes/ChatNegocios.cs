/*
 * Handles comments on chat posts and records that a user has viewed a comment. Every method reads
 * its input from the view. View.Postagem selects the post, View.Comentario and View.Visualizacao
 * carry the records to save, and each save method clears its view field afterwards. After a
 * comment is saved, the comment list for the current post is reloaded, so View.Postagem must still
 * be set at that point.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class ChatNegocios : Base<IChatView>
    {
        #region Propriedades
        private ADM_ChatComentarioDAO _comentarioDAO;
        private ADM_ChatPostagemDAO _postagemDAO;
        private ADM_ChatVisualizacaoDAO _visualizacaoDAO;
        #endregion

        #region Construtores
        public ChatNegocios(IChatView view) : base(view)
        {
            _comentarioDAO = new ADM_ChatComentarioDAO();
            _postagemDAO = new ADM_ChatPostagemDAO();
            _visualizacaoDAO = new ADM_ChatVisualizacaoDAO();
        }

        #endregion

        #region Metodos Publicos

        public void RetornaListaComentarios()
        {
            View.ListaComentarios = _comentarioDAO.RetornaListaComentarios(View.Postagem.CodigoPostagem);
        }

        /// <summary>
        /// Returns true on success. Any failure propagates to the caller because the catch
        /// rethrows, so this method never returns false.
        /// </summary>
        public bool SalvarComentario()
        {
            try {
              
                string deParaOld = "";

                // Only an existing comment (code above zero) has a stored version to log as the
                // old state. A new comment logs an empty string.
                if (View.Comentario != null && View.Comentario.CodigoComentario > 0)
                {
                    ADM_ChatComentarioDTO vOld = _comentarioDAO.retornaPorCodigo(View.Comentario.CodigoComentario);
                    if (vOld != null && vOld.CodigoComentario > 0)
                    {
                        deParaOld = RetornaLogObjeto(vOld);
                    }
                }
                GravarLog(View.Comentario, base.UsuarioLogado.NomeUsuario, "MOVIMENTACOES - CHAT", deParaOld, false);
                _comentarioDAO.salvarOuAtualizar(View.Comentario);
                // The reload happens before View.Comentario is cleared and depends only on
                // View.Postagem.
                RetornaListaComentarios();
                View.Comentario = null;
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool SalvarVisualizacao()
        {
            // The lookup pairs the post and comment from the view with the logged-in user's code.
            // A record is saved only when none exists, so repeated calls add no duplicates. Either
            // way the method returns true and clears View.Visualizacao.
            var visualizacaoAux = _visualizacaoDAO.RetornaVisualizacaoComentario(View.Postagem.CodigoPostagem, View.Visualizacao.CodigoComentario, UsuarioLogado.CodigoUsuario);

            if (visualizacaoAux == null)
                _visualizacaoDAO.salvarOuAtualizar(View.Visualizacao);

            View.Visualizacao = null;
            return true;
        }

        #endregion
    }
}
