/*
 * Queries residential units by their IDScond and IDScondBloco keys or by their Bloco and Unidade
 * text. The class overrides the inherited retornaPorCodigo so that it searches by IDScond. The
 * methods that search by unit, or by unit and block, take the first match. The others expect a
 * unique row or return lists.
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
    public class APL_UnidadeDAO : DataObject<APL_UnidadeDTO>
    {
        /// <summary>
        /// The object id is cast to int inside the query, so it must hold a boxed int. Passing a
        /// long or null fails. Because there is no Take(1), two units sharing an IDScond make
        /// SingleOrDefault throw.
        /// </summary>
        public override APL_UnidadeDTO retornaPorCodigo(object id)
        {
            APL_UnidadeDTO unidade;
            try
            {
                 unidade = Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScond == (int)id).SingleOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
            return unidade;
        }
        public bool existeCadastroParaBloco(int codigoBloco)
        {
            // RowCount issues a count query, so no unit entities are loaded just to test whether
            // the block is referenced.
            var lRetorno = Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScondBloco == codigoBloco).RowCount();
            return lRetorno > 0;
        }
        /// <summary>
        /// Filters on the block's text name, unlike retornaListaPorIdBloco, which uses the numeric
        /// IDScondBloco.
        /// </summary>
        public List<APL_UnidadeDTO> retornaListaPorBloco(string bloco)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.Bloco == bloco).List().ToList();
        }

        public List<APL_UnidadeDTO> retornaListaPorIdBloco(int bloco)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScondBloco == bloco).List().ToList();
        }

        public APL_UnidadeDTO retornaPorUnidadeIdEBlocoId(int unidadeId,int blocoId)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScondBloco == blocoId).And(a => a.IDScond == unidadeId).Take(1).SingleOrDefault();
        }

        public APL_UnidadeDTO retornaPorUnidadeEBloco(string unidade, string bloco)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>()
                .Where(w => w.Bloco == bloco)
                .And(a => a.Unidade == unidade)
                .Take(1).SingleOrDefault();
        }

        /// <summary>
        /// Searches by unit text in every block, so when several blocks share a unit name, the one
        /// returned depends on the database row order.
        /// </summary>
        public APL_UnidadeDTO retornaPorUnidade(string unidade)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>()
                .Where(w => w.Unidade == unidade)
                .Take(1).SingleOrDefault();
        }
    }
}
