/*
 * Reads facial visitor records by DataVisita, either everything up to a cutoff or everything
 * inside a window.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VisitanteFacialDAO : DataObject<APL_VisitanteFacialDTO>
    {
        public List<APL_VisitanteFacialDTO> retornaListaMenorQueDataVisita(DateTime dataFim)
        {
            // Includes records dated exactly at dataFim and has no lower bound.
            return Sessao.QueryOver<APL_VisitanteFacialDTO>().Where(w => w.DataVisita <= dataFim).List().ToList();
        }

        public List<APL_VisitanteFacialDTO> retornaListaPorDataVisitaBetween(DateTime dataInicio, DateTime dataFim)
        {
            // Both bounds are inclusive, combined with AND.
            return Sessao.QueryOver<APL_VisitanteFacialDTO>().Where(w => w.DataVisita >= dataInicio).And(a => a.DataVisita <= dataFim).List().ToList();
        }

    }
}
