/*
 * Lists the APL_LoteDTO rows that belong to one APL_QuadraDTO, matched on CodigoQuadra.
 */
using System.Linq;
using NHibernate.Linq;
using System.Collections.Generic;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_LoteDAO : Base.DataObject<APL_LoteDTO>
    {
        /// <summary>
        /// quadra must not be null, since its CodigoQuadra is read to build the filter.
        /// </summary>
        public List<APL_LoteDTO> retornaListaPorQuadra(APL_QuadraDTO quadra)
        {
            return Sessao.QueryOver<APL_LoteDTO>().Where(w => w.CodigoQuadra == quadra.CodigoQuadra).List().ToList();
        }
    }
}
