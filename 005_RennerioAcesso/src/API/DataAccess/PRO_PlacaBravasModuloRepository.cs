/*
 * Looks up a board module by its exact description through the inherited NHibernate session.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Criterion;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_PlacaBravasModuloRepository : BaseRepository<PRO_PlacaBravasModuloDTO>
    {
        public PRO_PlacaBravasModuloRepository(ISession session) : base(session)
        {
        }

        public PRO_PlacaBravasModuloDTO retornaPorDescricao(string descricao)
        {
            // Null when nothing matches; NHibernate throws if several rows share the description.
            return Sessao.QueryOver<PRO_PlacaBravasModuloDTO>().Where(w => w.Descricao == descricao).SingleOrDefault();
        }
    }
}
