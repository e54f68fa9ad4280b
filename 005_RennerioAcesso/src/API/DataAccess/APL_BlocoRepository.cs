/*
 * Gives block records the generic repository operations over the given session and adds no
 * queries.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_BlocoRepository : BaseRepository<APL_BlocoDTO>
    {
        public APL_BlocoRepository(ISession session) : base(session)
        {
        }
    }
}
