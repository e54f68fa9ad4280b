/*
 * Fetches block-history entries whose DataCadastro lies within a date range.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_HistoricoBloqueioDAO : DataObject<ADM_HistoricoBloqueioDTO>
    {
        /// <summary>
        /// Both bounds are inclusive and used as given, time part included. A fim earlier than
        /// inicio yields an empty list.
        /// </summary>
        public List<ADM_HistoricoBloqueioDTO> retornaHistoricoPorData(DateTime inicio, DateTime fim)
        {
            return Sessao.QueryOver<ADM_HistoricoBloqueioDTO>()
                .And(w => w.DataCadastro >= inicio)
                .And(a => a.DataCadastro <= fim)
                .List().ToList();
        }
    }
}
