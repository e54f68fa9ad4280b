/*
 * Fetches face-recognition visit rows by visit date through the inherited session, either
 * everything on or before a cutoff or everything inside a window. Both bounds are inclusive, so a
 * row dated exactly at dataFim is returned by either method.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VisitanteFacialDAO : DataObject<APL_VisitanteFacialDTO>
    {
        public List<APL_VisitanteFacialDTO> retornaListaMenorQueDataVisita(DateTime dataFim)
        {
            return Sessao.QueryOver<APL_VisitanteFacialDTO>()
                .Where(w => w.DataVisita <= dataFim).List().ToList();
            
        }

        public List<APL_VisitanteFacialDTO> retornaListaPorDataVisitaBetween(DateTime dataInicio, DateTime dataFim)
        {
            return Sessao.QueryOver<APL_VisitanteFacialDTO>()
                .Where(w => w.DataVisita >= dataInicio)
                .And(a => a.DataVisita <= dataFim)
                .List().ToList();
        }
    }
}
