/*
 * Gives PRO_LinearModuloGuaritaDTO records the inherited base operations and adds no further
 * queries of its own.
 */
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_LinearModuloGuaritaRepository : BaseRepository<PRO_LinearModuloGuaritaDTO>
    {
        public PRO_LinearModuloGuaritaRepository(ISession session) : base(session)
        {
        }
    }
}
