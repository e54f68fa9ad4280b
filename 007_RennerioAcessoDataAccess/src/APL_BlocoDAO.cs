/*
 * Finds one block record by its Bloco text.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_BlocoDAO : DataObject<APL_BlocoDTO>
    {
        /// <summary>
        /// Take(1) keeps duplicates from failing. One matching row, or null, comes back, with no
        /// order deciding which.
        /// </summary>
        public APL_BlocoDTO retornaPorBloco(string bloco)
        {
            return Sessao.QueryOver<APL_BlocoDTO>()
                .Where(w => w.Bloco == bloco)
                .Take(1)
                .SingleOrDefault();
        }
    }
}
