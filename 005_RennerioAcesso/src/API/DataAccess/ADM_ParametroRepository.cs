/*
 * Exposes the parameter table's first row as the single configuration record.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class ADM_ParametroRepository : BaseRepository<ADM_ParametroDTO>
    {
        public ADM_ParametroRepository(ISession session) : base(session)
        {
        }

        public ADM_ParametroDTO retornaPrimeiro()
        {
            // No ordering is applied, so when there are several rows the database decides which
            // one comes back; when there are none, the result is null.
            return Sessao.QueryOver<ADM_ParametroDTO>().Take(1).SingleOrDefault();
        }
    }
}
