/*
 * Gives facial-recognition status records the generic operations of BaseRepository over the
 * injected session and adds no queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_VisitanteFacialStatusRepository : BaseRepository<APL_VisitanteFacialStatusDTO>
    {
        public APL_VisitanteFacialStatusRepository(ISession session) : base(session) { }
    }
}
