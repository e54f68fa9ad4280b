/*
 * Reads APL_EventoDTO rows through the inherited Sessao. It can return the row with the highest
 * code, or every row newer than a given timestamp or code.
 */
using System;
using System.Linq;
using NHibernate.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_EventoDAO :  Base.DataObject<APL_EventoDTO>
    {
        /// <summary>
        /// Sorts by CodigoEvento descending and keeps one row, so the result is the highest code,
        /// or null when the table is empty.
        /// </summary>
        public APL_EventoDTO retornaUltimo()
        {
            return Sessao.QueryOver<APL_EventoDTO>().OrderBy(o => o.CodigoEvento).Desc.Take(1).SingleOrDefault<APL_EventoDTO>();
        }

        /// <summary>
        /// The comparison is strict: a row stamped exactly at dataAtual is left out.
        /// </summary>
        public List<APL_EventoDTO> retornaListaAcimaDe(DateTime dataAtual) 
        {
            return Sessao.QueryOver<APL_EventoDTO>().And(a => a.DataHora > dataAtual).List().ToList();
        }

        public List<APL_EventoDTO> retornaListaAcimaDe(int codigoEvento)
        {
            return Sessao.QueryOver<APL_EventoDTO>().And(a => a.CodigoEvento > codigoEvento).List().ToList();
        }
    }
}
