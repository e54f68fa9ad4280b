/*
 * Finds units by name, either narrowed to one block or across all blocks.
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
    public class APL_UnidadeRepository : BaseRepository<APL_UnidadeDTO>
    {
        public APL_UnidadeRepository(ISession session) : base(session) { }

        /// <summary>
        /// Expects the unit name and block id to match at most one row. With no match it returns
        /// null, and with several, NHibernate's SingleOrDefault throws.
        /// </summary>
        public APL_UnidadeDTO retornaPorUnidadeEIdBloco(string unidade, int idBloco)
        {
            return
                Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.Unidade == unidade)
                        .And(a => a.IDScondBloco == idBloco).SingleOrDefault();
        }

        public List<APL_UnidadeDTO> retornaPorUnidade(string unidade)
        {
            return
                Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.Unidade == unidade).List().ToList();
        }


    }
}
