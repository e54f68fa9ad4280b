/*
 * Gives APL_EncomendaTratativaDTO records only the inherited base repository operations, bound to
 * the given session, with no queries of its own.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_EncomendaTratativaRepository : BaseRepository<APL_EncomendaTratativaDTO>
    {
        public APL_EncomendaTratativaRepository(ISession session) : base(session)
        {
        }
    }
}
