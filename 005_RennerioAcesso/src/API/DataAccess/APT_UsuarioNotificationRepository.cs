/*
 * Gives APT_Usuario_NotificationDTO records the shared load, list, paging, count, save and delete
 * operations, and adds no queries of its own.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APT_UsuarioNotificationRepository : BaseRepository<APT_Usuario_NotificationDTO>
    {
        public APT_UsuarioNotificationRepository(ISession session) : base(session)
        {
        }
    }
}
