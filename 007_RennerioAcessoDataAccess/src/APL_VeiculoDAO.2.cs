/*
 * Finds vehicles by unit, by plate or by responsible person. The plate lookup strips hyphens and
 * spaces from the stored value before comparing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.DataAccess.Base;
namespace Rennerio.Acesso.DataAccess
{
    public class APL_VeiculoDAO : DataObject<APL_VeiculoDTO>
    {
        public List<APL_VeiculoDTO> retornaListaPorUnidade(APL_UnidadeDTO unidade)
        {
            // Filters on the unit's block id and its text Unidade, not on IDScond, so the unit
            // object must have both filled in.
            return Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.IDScondBloco == unidade.IDScondBloco).And(a => a.Unidade == unidade.Unidade).List().ToList();

        }

        public APL_VeiculoDTO retornaPorPlaca(string placa)
        {
            // The incoming plate is not normalised. A stored "AB-12 3" matches only "AB123", so
            // callers must remove hyphens and spaces first. Take(1) returns the first vehicle when
            // plates repeat.
            return Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.Placa.Replace("-","").Replace(" ","") == placa).Take(1).SingleOrDefault();
        }

        public List<APL_VeiculoDTO> RetornaListaPorResponsavel(int pCodigoPessoa)
        {
            return Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.SCondPessoa == pCodigoPessoa).List().ToList();
        }
    }
}
