/*
 * Gives PRO_CameraIPDTO records the inherited base operations and adds no queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_CameraIPRepository : BaseRepository<PRO_CameraIPDTO>
    {
        public PRO_CameraIPRepository(ISession session) : base(session)
        {
        }
    }
}
