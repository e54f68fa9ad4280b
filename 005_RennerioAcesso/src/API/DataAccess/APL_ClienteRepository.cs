/*
 * Gives client records the generic repository operations over the given session and adds no
 * queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_ClienteRepository : BaseRepository<APL_ClienteDTO>
    {
        public APL_ClienteRepository(ISession session) : base(session)
        {
        }
    }
}
