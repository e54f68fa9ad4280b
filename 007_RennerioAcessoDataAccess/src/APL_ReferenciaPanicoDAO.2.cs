/*
 * Looks up panic reference records through the inherited session, by client, by equipment type or
 * by equipment code. Each single-record method ends in SingleOrDefault without Take(1), so it
 * expects at most one matching row. It returns null when nothing matches, and NHibernate raises an
 * exception when several rows match. The list method returns every row for the client, and an
 * empty list when none match.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.DataAccess.Base;
namespace Rennerio.Acesso.DataAccess 
{
    public class APL_ReferenciaPanicoDAO: DataObject<APL_ReferenciaPanicoDTO>
    {
        public List<APL_ReferenciaPanicoDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>().Where(w => w.CodigoCliente == codigoCliente).List().ToList();
        }

        /// <summary>
        /// The pair of client and equipment type must identify one row; two equipment rows of the
        /// same type for a client make this call throw instead of picking one.
        /// </summary>
        public APL_ReferenciaPanicoDTO retornaEquipamentoPorTipo(int pCodigoCliente, string pTipoEquipamento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                .And(w => w.TipoEquipamento == pTipoEquipamento).SingleOrDefault();
        }

        public APL_ReferenciaPanicoDTO retornaEquipamentoPorCodigo(int pCodigoCliente, int pCodigoEquipamento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                .And(w => w.CodigoEquipamento == pCodigoEquipamento).SingleOrDefault();
        }

        /// <summary>
        /// Filters on equipment code alone, across all clients, so the code must be unique in the
        /// whole table for this call to succeed.
        /// </summary>
        public APL_ReferenciaPanicoDTO retornaCameraPorEquipamento(int pCodigoEquipamento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>()
                .Where(w => w.CodigoEquipamento == pCodigoEquipamento).SingleOrDefault();
        }
        /// <summary>
        /// Matches on type plus code with no client filter, which is the combination to use when
        /// the caller knows the equipment but not its client.
        /// </summary>
        public APL_ReferenciaPanicoDTO retornaCameraPorTipoEquipamentoECodigo(string pTipoEquipamento, int pCodigoEquipamnento)
        {
            return Sessao.QueryOver<APL_ReferenciaPanicoDTO>().Where(w => w.TipoEquipamento == pTipoEquipamento)
                .And(w => w.CodigoEquipamento == pCodigoEquipamnento).SingleOrDefault();

        }
    }
}
