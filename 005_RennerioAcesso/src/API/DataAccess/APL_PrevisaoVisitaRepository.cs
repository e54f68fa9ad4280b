/*
 * Gives visit-forecast records the generic operations of BaseRepository over the injected
 * NHibernate session and adds no queries of its own.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_PrevisaoVisitaRepository : BaseRepository<APL_PrevisaoVisitaDTO>
    {
        public APL_PrevisaoVisitaRepository(ISession session) : base(session) { }
    }
}
