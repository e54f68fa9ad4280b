/*
 * Reads chat comments through the inherited NHibernate session Sessao. It can return all comments
 * of one posting, or the single newest comment, either within one posting or across all postings.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_ChatComentarioDAO : DataObject<ADM_ChatComentarioDTO>
    {
        /// <summary>
        /// Matches the posting code against CodigoReferencia. No order is set, so rows come back in
        /// database order, and the list is empty when nothing matches.
        /// </summary>
        public IList<ADM_ChatComentarioDTO> RetornaListaComentarios(int pCodPostagem)
        {
            return Sessao.QueryOver<ADM_ChatComentarioDTO>()
                .Where(w => w.CodigoReferencia == pCodPostagem)
                .List();
        }

        /// <summary>
        /// Newest means highest CodigoComentario. Sorting descending and taking one row gives
        /// SingleOrDefault at most one result, or null when the posting has no comments.
        /// </summary>
        public ADM_ChatComentarioDTO RetornaUltimoComentarioPostagem(int pCodigoPostagem)
        {
            return Sessao.QueryOver<ADM_ChatComentarioDTO>()
                .Where(w => w.CodigoReferencia == pCodigoPostagem)
                .OrderBy(o => o.CodigoComentario).Desc
                .Take(1)
                .SingleOrDefault();
        }

        /// <summary>
        /// Uses the same highest-CodigoComentario rule with no posting filter, so it returns null
        /// only on an empty table.
        /// </summary>
        public ADM_ChatComentarioDTO RetornaUltimo()
        {
            return Sessao.QueryOver<ADM_ChatComentarioDTO>()
                .OrderBy(o => o.CodigoComentario).Desc
                .Take(1)
                .SingleOrDefault();
        }
    }
}
