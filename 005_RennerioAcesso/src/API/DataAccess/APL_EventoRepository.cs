/*
 * Reads event records by recency or by a lower bound on code or timestamp, treating the highest
 * CodigoEvento as the most recent.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_EventoRepository : BaseRepository<APL_EventoDTO>
    {
        public APL_EventoRepository(ISession session) : base(session)
        {
        }

        public APL_EventoDTO retornaUltimo()
        {
            // Sorts by CodigoEvento descending and limits the query to one row in the database.
            // Returns null when the table is empty.
            return this.Sessao.QueryOver<APL_EventoDTO>().OrderBy(o => o.CodigoEvento).Desc.Take(1).List().FirstOrDefault();
        }

        public List<APL_EventoDTO> retornaUltimoPanico()
        {
            // Same approach as retornaUltimo but restricted to TipoEvento "E130", and wrapped in a
            // list that holds zero or one item.
            return this.Sessao.QueryOver<APL_EventoDTO>().Where(w => w.TipoEvento == "E130").OrderBy(o => o.CodigoEvento).Desc.Take(1).List().ToList();
        }

        public List<APL_EventoDTO> retornaUltimo(int qtd)
        {
            return this.Sessao.QueryOver<APL_EventoDTO>().OrderBy(o => o.CodigoEvento).Desc.Take(qtd).List().ToList();
        }

        public List<APL_EventoDTO> retornaCodigoMaiorQue(int codigo)
        {
            // The comparison is strict: with codes 10 to 13 and codigo 11, it returns 12 and 13,
            // in no guaranteed order.
            return this.Sessao.QueryOver<APL_EventoDTO>().Where(w => w.CodigoEvento > codigo).List().ToList();
        }

        public List<APL_EventoDTO> retornaDataMaiorQue(DateTime data)
        {
            return this.Sessao.QueryOver<APL_EventoDTO>().Where(w => w.DataHora > data).List().ToList();
        }
    }
}
