/*
 * Reads and deletes the links between routes and equipment. Both delete methods run HQL bulk
 * deletes straight against the database. NHibernate applies such statements without touching link
 * objects already loaded in the session, so those objects can stay in memory after their rows are
 * gone.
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
    public class APL_RotaEquipamentoDAO : DataObject<APL_RotaEquipamentoDTO>
    {
        /// <summary>
        /// Returns every equipment link for one route, or an empty list when the route has none.
        /// </summary>
        public List<APL_RotaEquipamentoDTO> retornaListaPorRota(int codigoRota)
        {
            return Sessao.QueryOver<APL_RotaEquipamentoDTO>().Where(w => w.CodigoRota == codigoRota).List().ToList();
        }

        /// <summary>
        /// Lists links by equipment code only, so links for equipment of different types that share
        /// a code all come back together.
        /// </summary>
        public List<APL_RotaEquipamentoDTO> retornaListaPorCodigoEquipamento(int codigoEquipamento)
        {
            return Sessao.QueryOver<APL_RotaEquipamentoDTO>().Where(w => w.CodigoEquipamento == codigoEquipamento).List().ToList();
        }

        /// <summary>
        /// Removes every route link for one piece of equipment. The type is part of the filter
        /// because a code alone can belong to several equipment types.
        /// </summary>
        public void excluirAssociacaoRota(int pCodigoEquipamento, string pTipoEquipamento)
        {
            Sessao.CreateQuery("delete APL_RotaEquipamentoDTO where CodigoEquipamento = :pCodigoEquipamento and TipoEquipamento = :pTipoEquipamento")
                .SetParameter("pCodigoEquipamento", pCodigoEquipamento)
                .SetParameter("pTipoEquipamento", pTipoEquipamento).ExecuteUpdate();
        }

        /// <summary>
        /// Same delete as excluirAssociacaoRota, but for many codes of one type in a single
        /// statement. SetParameterList expands the list into the IN clause.
        /// </summary>
        public void excluirListaAssociacaoRota(List<int> pCodigoEquipamentos, string pTipoEquipamento)
        {
            Sessao.CreateQuery("delete from APL_RotaEquipamentoDTO where CodigoEquipamento in (:pCodigosEquipamento) and TipoEquipamento = :pTipoEquipamento")
                .SetParameterList("pCodigosEquipamento", pCodigoEquipamentos)
                .SetParameter("pTipoEquipamento", pTipoEquipamento).ExecuteUpdate();
        }
    }
}
