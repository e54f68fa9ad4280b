/*
 * Lists parking spaces by unit and resets or deletes them with bulk statements. The reset methods
 * run HQL updates and then flush the session. The delete method uses the NHibernate LINQ Delete
 * extension. These bulk operations run in the database without changing space objects already
 * loaded in the session.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Linq;
using NHibernate.Util;
namespace Rennerio.Acesso.DataAccess
{
    public class APL_VagaDAO:DataObject<APL_VagaDTO>
    {
        public List<APL_VagaDTO> retornaListaPorUnidade(APL_UnidadeDTO unidade)
        {
            // Matches on both block and unit ids, because a unit id by itself can repeat across
            // blocks.
            return Sessao.QueryOver<APL_VagaDTO>().Where(w => w.IDBloco == unidade.IDScondBloco).And(a =>a.IDUnidade == unidade.IDScond).List().ToList();
        }

        public List<APL_VagaDTO> retornaListaPorUnidade(int unidadeId, int blocoId)
        {
            return Sessao.QueryOver<APL_VagaDTO>().Where(w => w.IDBloco == blocoId).And(a => a.IDUnidade == unidadeId).List().ToList();
        }

        public bool reiniciarTodasVagas()
        {
            // Resets only spaces with EmUso true: plate and responsible become empty strings and
            // the flag turns false. Free spaces are left untouched.
            Sessao.CreateQuery("UPDATE APL_VagaDTO SET PlacaVeiculo = '', Responsavel = '', EmUso = false WHERE EmUso = true").ExecuteUpdate();
            Sessao.Flush();
            return true;
        }

        public bool reiniciarVaga(int codigoVaga)
        {
            Sessao.CreateQuery("UPDATE APL_VagaDTO SET PlacaVeiculo = '', Responsavel = '', EmUso = false WHERE Codigo = :pCodigo").SetParameter("pCodigo", codigoVaga).ExecuteUpdate();
            Sessao.Flush();
            // Returns true whatever the number of rows updated, including zero when the code
            // matches no space.
            return true;
        }

        public bool excluirTodasVagas()
        {
            // Issues one delete for every row in the table, without loading the entities first.
            Sessao.Query<APL_VagaDTO>().Delete();
            return true;
        }
    }
}
