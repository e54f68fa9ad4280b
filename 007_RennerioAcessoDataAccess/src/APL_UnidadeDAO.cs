/*
 * Finds residential units by their IDScond and IDScondBloco ids or by unit and block names, and
 * checks whether a block has any units.
 */
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_UnidadeDAO : DataObject<APL_UnidadeDTO>
    {
        /// <summary>
        /// Overrides the inherited lookup to match IDScond instead of the mapped key. id must be a
        /// boxed int: a long or string fails the cast, and that error, a non-unique result or any
        /// database failure are all caught and returned as null.
        /// </summary>
        public override APL_UnidadeDTO retornaPorCodigo(object id)
        {
            try
            {
                return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScond == (int)id).SingleOrDefault();
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Counts rows in the database instead of loading them.
        /// </summary>
        public bool existeCadastroParaBloco(int codigoBloco)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScondBloco == codigoBloco).RowCount() > 0;
        }

        public List<APL_UnidadeDTO> retornaListaPorBloco(string bloco)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.Bloco == bloco).List().ToList();
        }

        public List<APL_UnidadeDTO> retornaListaPorIdBloco(int bloco)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScondBloco == bloco).List().ToList();
        }

        public APL_UnidadeDTO retornaPorUnidadeIdEBlocoId(int unidadeId, int blocoId)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.IDScondBloco == blocoId)
                .And(a => a.IDScond == unidadeId).Take(1).SingleOrDefault();
        }

        public APL_UnidadeDTO retornaPorUnidadeEBloco(string unidade, string bloco)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.Bloco == bloco)
                .And(a => a.Unidade == unidade).Take(1).SingleOrDefault();
        }

        /// <summary>
        /// Ignores the block, so when two blocks share a unit name Take(1) returns whichever row
        /// comes first.
        /// </summary>
        public APL_UnidadeDTO retornaPorUnidade(string unidade)
        {
            return Sessao.QueryOver<APL_UnidadeDTO>().Where(w => w.Unidade == unidade).Take(1).SingleOrDefault();
        }
    }
}
