/*
 * Lists the APL_FeriadoDTO rows of one client, filtered by CodigoCliente in the database.
 */
using System.Linq;
using System.Collections.Generic;
using NHibernate.Linq;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_FeriadoDAO : Base.DataObject<APL_FeriadoDTO>
    {
        /// <summary>
        /// Sorting by Data happens in memory after List(), giving ascending date order.
        /// </summary>
        public List<APL_FeriadoDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<APL_FeriadoDTO>().Where(w => w.CodigoCliente == codigoCliente).List().OrderBy(o => o.Data).ToList();
        }
    }
}
