/*
 * Lists APL_AcionadorDTO rows that belong to one client code.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_AcionadorDAO : DataObject<APL_AcionadorDTO>
    {
        /// <summary>
        /// Filters on CodigoCliente with no ordering, and returns an empty List when the client has
        /// none.
        /// </summary>
        public List<APL_AcionadorDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<APL_AcionadorDTO>()
                .Where(w => w.CodigoCliente == codigoCliente)
                .List().ToList<APL_AcionadorDTO>();
        }
    }
}
