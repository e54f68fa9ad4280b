/*
 * Looks up read records that link a user to a posting and a comment. It returns either one exact
 * record, or the record with the highest comment code for a user, within one posting or over all
 * postings.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_ChatVisualizacaoDAO : DataObject<ADM_ChatVisualizacaoDTO>
    {
        /// <summary>
        /// All three codes must match. The full match set is loaded and only the first row kept, so
        /// duplicates do not throw, and the result is null when none exist.
        /// </summary>
        public ADM_ChatVisualizacaoDTO RetornaVisualizacaoComentario(int pCodPostagem, int pCodComentario, int pCodUsuario)
        {
            return Sessao.QueryOver<ADM_ChatVisualizacaoDTO>()
                .Where(w => w.CodigoPostagem == pCodPostagem && w.CodigoComentario == pCodComentario && w.CodigoUsuario == pCodUsuario)
                .List().FirstOrDefault();
        }

        /// <summary>
        /// The row with the highest CodigoComentario marks the latest comment this user has a
        /// record for in this posting. The result is null when the user has none.
        /// </summary>
        public ADM_ChatVisualizacaoDTO RetornaUltimoComentarioUsuarioLeuPostagem(int pCodUsuario, int pCodPostagem)
        {
            return Sessao.QueryOver<ADM_ChatVisualizacaoDTO>()
                .Where(w => w.CodigoPostagem == pCodPostagem && w.CodigoUsuario == pCodUsuario)
                .OrderBy(o => o.CodigoComentario).Desc
                .Take(1)
                .SingleOrDefault();
        }

        /// <summary>
        /// Applies the same descending order across all postings of the user.
        /// </summary>
        public ADM_ChatVisualizacaoDTO RetornaUltimoComentarioUsuarioLeu(int codUsuario)
        {
            return Sessao.QueryOver<ADM_ChatVisualizacaoDTO>()
                .Where(w => w.CodigoUsuario == codUsuario)
                .OrderBy(o => o.CodigoComentario).Desc
                .Take(1)
                .SingleOrDefault();
        }
    }
}
