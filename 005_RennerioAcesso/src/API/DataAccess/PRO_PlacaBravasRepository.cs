/*
 * Exposes only the base repository's generic operations for boards, over the given session.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_PlacaBravasRepository : BaseRepository<PRO_PlacaBravasDTO>
    {
        public PRO_PlacaBravasRepository(ISession session) : base(session)
        {
        }
    }
}
