/*
 * Finds vehicles by unit, by plate or by responsible person code.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VeiculoDAO : DataObject<APL_VeiculoDTO>
    {
        /// <summary>
        /// Matches the block by id but the unit by its name, not by IDScond.
        /// </summary>
        public List<APL_VeiculoDTO> retornaListaPorUnidade(APL_UnidadeDTO unidade)
        {
            return Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.IDScondBloco == unidade.IDScondBloco)
                .And(a => a.Unidade == unidade.Unidade).List().ToList();
        }

        public APL_VeiculoDTO retornaPorPlaca(string placa)
        {
            // Strips hyphens and spaces from the stored plate only, so the caller must pass it
            // already bare: stored AB-12 3 matches AB123 but not AB-123.
            return Sessao.Query<APL_VeiculoDTO>().Where(w => w.Placa.Replace("-", "").Replace(" ", "") == placa).FirstOrDefault();
        }

        public List<APL_VeiculoDTO> RetornaListaPorResponsavel(int pCodigoPessoa)
        {
            return Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.SCondPessoa == pCodigoPessoa).List().ToList();
        }
    }
}
