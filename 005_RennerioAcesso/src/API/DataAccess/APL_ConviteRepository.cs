/*
 * Gives invitation records the generic repository operations over the given session and adds no
 * queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_ConviteRepository : BaseRepository<APL_ConviteDTO>
    {
        public APL_ConviteRepository(ISession session) : base(session)
        {
        }
    }
}
