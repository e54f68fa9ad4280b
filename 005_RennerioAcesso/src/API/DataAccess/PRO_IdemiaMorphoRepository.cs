/*
 * Gives PRO_IdemiaMorphoDTO records the inherited base operations and adds no queries of its own.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_IdemiaMorphoRepository : BaseRepository<PRO_IdemiaMorphoDTO>
    {
        public PRO_IdemiaMorphoRepository(ISession session) : base(session)
        {
        }
    }
}
