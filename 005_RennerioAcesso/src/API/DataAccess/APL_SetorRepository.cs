/*
 * Gives sector records the generic operations of BaseRepository over the injected session, with no
 * extra queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_SetorRepository : BaseRepository<APL_SetorDTO>
    {
        public APL_SetorRepository(ISession session) : base(session) { }
    }
}
