/*
 * Lists bicycle records, either by client code or by the block and unit they are registered to.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_BicicletaDAO : DataObject<APL_BicicletaDTO>
    {
        /// <summary>
        /// Filters on CodigoCliente alone and returns an empty List when nothing matches.
        /// </summary>
        public List<APL_BicicletaDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<APL_BicicletaDTO>()
                .Where(w => w.CodigoCliente == codigoCliente)
                .List().ToList<APL_BicicletaDTO>();
        }

        /// <summary>
        /// Both IDScondBloco and Unidade must equal the given unit's values, so bicycles are found
        /// by location rather than by client. unidade is read while the query is built, so it must
        /// not be null.
        /// </summary>
        public List<APL_BicicletaDTO> retornaListaPorUnidade(APL_UnidadeDTO unidade)
        {
            return Sessao.QueryOver<APL_BicicletaDTO>()
                .Where(w => w.IDScondBloco == unidade.IDScondBloco)
                .And(a => a.Unidade == unidade.Unidade)
                .List().ToList<APL_BicicletaDTO>();
        }
    }
}
