/*
 * Gives common-area records the generic operations of BaseRepository over the injected session,
 * with no extra queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APT_AreaComumRepository : BaseRepository<APT_AreaComumDTO>
    {
        public APT_AreaComumRepository(ISession session) : base(session) { }
    }
}
