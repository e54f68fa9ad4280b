/*
 * Gives PRO_CameraDTO records the inherited base operations and adds no queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_CameraRepository : BaseRepository<PRO_CameraDTO>
    {
        public PRO_CameraRepository(ISession session) : base(session)
        {
        }
    }
}
