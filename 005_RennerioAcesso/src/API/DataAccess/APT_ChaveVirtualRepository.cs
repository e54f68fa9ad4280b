/*
 * Lists the virtual keys whose Data falls in a date range, either for one unit or for all units.
 */
using Rennerio.Acesso.Classes;
using System;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APT_ChaveVirtualRepository : BaseRepository<APT_ChaveVirtualDTO>
    {
        public APT_ChaveVirtualRepository(ISession session) : base(session) { }

        /// <summary>
        /// Both bounds are inclusive, so a key dated exactly dataInicial or dataFinal is listed.
        /// UnidadeId must also equal the given unit.
        /// </summary>
        public List<APT_ChaveVirtualDTO> retornaListaPorUnidadeEDataInicialFinal(int unidadeId, DateTime dataInicial, DateTime dataFinal)
        {
            return
                Sessao.QueryOver<APT_ChaveVirtualDTO>().Where(w => w.UnidadeId == unidadeId && (w.Data >= dataInicial && w.Data <= dataFinal)).List().ToList();
        }

        /// <summary>
        /// Uses the same inclusive range, without the unit filter.
        /// </summary>
        public List<APT_ChaveVirtualDTO> retornaListaPorDataInicialFinal(DateTime dataInicial, DateTime dataFinal)
        {
            return
                Sessao.QueryOver<APT_ChaveVirtualDTO>().Where(w => w.Data >= dataInicial && w.Data <= dataFinal).List().ToList();
        }



    }
}
