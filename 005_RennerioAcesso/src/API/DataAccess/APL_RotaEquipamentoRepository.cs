/*
 * Provides base persistence for route-equipment links, plus one query that lists every link for a
 * route code.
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
    public class APL_RotaEquipamentoRepository : BaseRepository<APL_RotaEquipamentoDTO>
    {
        public APL_RotaEquipamentoRepository(ISession session) : base(session) { }

        /// <summary>
        /// Returns all matching rows in no set order; an unknown route code gives an empty list,
        /// not null.
        /// </summary>
        public List<APL_RotaEquipamentoDTO> retornaPorCodigoRota(int codigoRota)
        {
            return
                Sessao.QueryOver<APL_RotaEquipamentoDTO>().Where(w => w.CodigoRota == codigoRota).List().ToList();
        }
    }
}
