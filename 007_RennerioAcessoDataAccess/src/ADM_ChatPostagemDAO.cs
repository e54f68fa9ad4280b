/*
 * Lists chat postings, either only those with Status "A" or every posting, with no ordering.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_ChatPostagemDAO : DataObject<ADM_ChatPostagemDTO>
    {
        /// <summary>
        /// Compares Status exactly to "A". Rows with any other value, or with a null Status, are
        /// left out.
        /// </summary>
        public IList<ADM_ChatPostagemDTO> retornaListaPostagensAbertas()
        {
            return Sessao.QueryOver<ADM_ChatPostagemDTO>()
                .Where(w => w.Status == "A")
                .List();
        }

        public IList<ADM_ChatPostagemDTO> RetornaPostagens()
        {
            return Sessao.QueryOver<ADM_ChatPostagemDTO>()
                .List();
        }
    }
}
