/*
 * Lists the hour entries stored for a common area, alongside base persistence.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APT_AreaComumHorariosRepository : BaseRepository<APT_AreaComumHorariosDTO>
    {
        public APT_AreaComumHorariosRepository(ISession session) : base(session) { }

        /// <summary>
        /// Returns all entries with the given area code in no set order; an area with none gives an
        /// empty list rather than null.
        /// </summary>
        public List<APT_AreaComumHorariosDTO> retornaPorCodigoArea(int codigoArea)
        {
            return
                Sessao.QueryOver<APT_AreaComumHorariosDTO>().Where(w => w.CodigoArea == codigoArea).List().ToList();
        }
    }
}
