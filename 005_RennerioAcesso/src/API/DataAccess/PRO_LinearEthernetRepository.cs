/*
 * Gives PRO_LinearEthernetDTO records the inherited base operations and adds no queries of its
 * own.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_LinearEthernetRepository : BaseRepository<PRO_LinearEthernetDTO>
    {
        public PRO_LinearEthernetRepository(ISession session) : base(session)
        {
        }
    }
}
