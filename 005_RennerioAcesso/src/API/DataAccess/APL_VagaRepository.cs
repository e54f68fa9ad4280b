/*
 * Lists the parking spaces for a unit within a block, on top of base persistence.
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
    public class APL_VagaRepository : BaseRepository<APL_VagaDTO>
    {
        public APL_VagaRepository(ISession session) : base(session) { }

        /// <summary>
        /// Filters on IDBloco, whereas units and vehicles filter on IDScondBloco. Both conditions
        /// must hold, and no match gives an empty list.
        /// </summary>
        public List<APL_VagaDTO> retornaPorUnidadeEIdBloco(string unidade, int idBloco)
        {
            return
                Sessao.QueryOver<APL_VagaDTO>().Where(w => w.Unidade == unidade)
                        .And(a => a.IDBloco == idBloco).List().ToList();
        }



    }
}
