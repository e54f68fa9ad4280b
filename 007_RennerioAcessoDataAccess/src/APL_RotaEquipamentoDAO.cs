/*
 * Reads and deletes the links between routes and equipment. The lookups return every link for a
 * route or an equipment code, and the two deletes run as bulk HQL statements straight against the
 * database.
 */
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_RotaEquipamentoDAO : DataObject<APL_RotaEquipamentoDTO>
    {
        public List<APL_RotaEquipamentoDTO> retornaListaPorRota(int codigoRota)
        {
            return Sessao.QueryOver<APL_RotaEquipamentoDTO>()
                .Where(w => w.CodigoRota == codigoRota)
                .List()
                .ToList();
        }

        public List<APL_RotaEquipamentoDTO> retornaListaPorCodigoEquipamento(int codigoEquipamento)
        {
            return Sessao.QueryOver<APL_RotaEquipamentoDTO>().Where(w => w.CodigoEquipamento == codigoEquipamento).List().ToList();
        }

        /// <summary>
        /// Matches on both code and type, so a link with the same equipment code but another type
        /// survives. As a bulk statement it does not update link entities already loaded in the
        /// session.
        /// </summary>
        public void excluirAssociacaoRota(int pCodigoEquipamento, string pTipoEquipamento)
        {
            Sessao.CreateQuery("delete APL_RotaEquipamentoDTO where CodigoEquipamento = :pCodigoEquipamento and TipoEquipamento = :pTipoEquipamento")
            .SetParameter("pCodigoEquipamento", pCodigoEquipamento)
            .SetParameter("pTipoEquipamento", pTipoEquipamento)
            .ExecuteUpdate();
        }

        /// <summary>
        /// Applies the same rule as the single delete to every code in the list in one statement.
        /// </summary>
        public void excluirListaAssociacaoRota(List<int> pCodigoEquipamentos, string pTipoEquipamento)
        {
            Sessao.CreateQuery("delete from APL_RotaEquipamentoDTO where CodigoEquipamento in (:pCodigosEquipamento) and TipoEquipamento = :pTipoEquipamento")
            .SetParameterList("pCodigosEquipamento", pCodigoEquipamentos)
            .SetParameter("pTipoEquipamento", pTipoEquipamento)
            .ExecuteUpdate();
        }
    }
}
