/*
 * Reads panic-button reference rows through the session inherited from DataObject, filtering by
 * client code, equipment type and equipment code in different combinations. Each method runs its
 * own query, so calls need no order, and the single-row lookups return null when nothing matches.
 */
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_ReferenciaPanicoDAO : DataObject<APL_ReferenciaPanicoDTO>
    {
        public List<APL_ReferenciaPanicoDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>()
                .Where(w => w.CodigoCliente == codigoCliente)
                .List()
                .ToList();
        }

        /// <summary>
        /// SingleOrDefault expects at most one row for the client and type pair, and NHibernate
        /// raises an error if several match instead of picking one.
        /// </summary>
        public APL_ReferenciaPanicoDTO retornaEquipamentoPorTipo(int pCodigoCliente, string pTipoEquipamento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(w => w.TipoEquipamento == pTipoEquipamento)
                .SingleOrDefault();
        }

        public APL_ReferenciaPanicoDTO retornaEquipamentoPorCodigo(int pCodigoCliente, int pCodigoEquipamento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(w => w.CodigoEquipamento == pCodigoEquipamento)
                .SingleOrDefault();
        }

        /// <summary>
        /// Filters on equipment code alone across every client, so the same code under two clients
        /// makes this lookup fail with a non-unique result.
        /// </summary>
        public APL_ReferenciaPanicoDTO retornaCameraPorEquipamento(int pCodigoEquipamento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>().Where(w => w.CodigoEquipamento == pCodigoEquipamento).SingleOrDefault();
        }

        public APL_ReferenciaPanicoDTO retornaCameraPorTipoEquipamentoECodigo(string pTipoEquipamento, int pCodigoEquipamento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>().Where(w => w.TipoEquipamento == pTipoEquipamento).And(w => w.CodigoEquipamento == pCodigoEquipamento).SingleOrDefault();
        }
    }
}
