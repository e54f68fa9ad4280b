/*
 * Fetches actuator records by a set of codes, or by whether they are enabled for visitors or for
 * residents, and returns each result as a new List.
 */
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Criterion;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_AcionadorRepository : BaseRepository<APL_AcionadorDTO>
    {
        public APL_AcionadorRepository(ISession session) : base(session)
        {
        }

        public List<APL_AcionadorDTO> retornaListaPorListaCodigo(int[] listaCodigos)
        {
            // The property is named here as a string, so renaming CodigoAcionador on the DTO
            // breaks this filter only at run time.
            return Sessao.QueryOver<APL_AcionadorDTO>().Where(Restrictions.In("CodigoAcionador", listaCodigos)).List().ToList();
        }

        public List<APL_AcionadorDTO> retornaListaHabilitadoVisitante()
        {
            return Sessao.QueryOver<APL_AcionadorDTO>().Where(w => w.HabilitaVisitante).List().ToList();
        }

        public List<APL_AcionadorDTO> retornaListaHabilitadoMorador()
        {
            return Sessao.QueryOver<APL_AcionadorDTO>().Where(w => w.HabilitaMorador).List().ToList();
        }
    }
}
