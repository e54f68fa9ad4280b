/*
 * Reads parking spaces for a unit and frees or deletes spaces in bulk.
 */
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using NHibernate.Linq;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VagaDAO : DataObject<APL_VagaDTO>
    {
        /// <summary>
        /// Compares IDBloco and IDUnidade with the unit's IDScondBloco and IDScond.
        /// </summary>
        public List<APL_VagaDTO> retornaListaPorUnidade(APL_UnidadeDTO unidade)
        {
            return Sessao.QueryOver<APL_VagaDTO>().Where(w => w.IDBloco == unidade.IDScondBloco)
                .And(a => a.IDUnidade == unidade.IDScond).List().ToList();
        }

        public List<APL_VagaDTO> retornaListaPorUnidade(int unidadeId, int blocoId)
        {
            return Sessao.QueryOver<APL_VagaDTO>().Where(w => w.IDBloco == blocoId)
                .And(a => a.IDUnidade == unidadeId).List().ToList();
        }

        /// <summary>
        /// Blanks the plate and responsible person and clears EmUso only for spaces in use, then
        /// flushes the session; the result is always true, so failures arrive as exceptions.
        /// </summary>
        public bool reiniciarTodasVagas()
        {
            Sessao.CreateQuery("UPDATE APL_VagaDTO SET PlacaVeiculo = '', Responsavel = '', EmUso = false WHERE EmUso = true")
                .ExecuteUpdate();
            Sessao.Flush();
            return true;
        }

        public bool reiniciarVaga(int codigoVaga)
        {
            Sessao.CreateQuery("UPDATE APL_VagaDTO SET PlacaVeiculo = '', Responsavel = '', EmUso = false WHERE Codigo = :pCodigo")
                .SetParameter<int>("pCodigo", codigoVaga)
                .ExecuteUpdate();
            Sessao.Flush();
            return true;
        }

        public bool excluirTodasVagas()
        {
            // Deletes every space in one statement through the NHibernate LINQ Delete extension,
            // without the flush the reset methods perform.
            Sessao.Query<APL_VagaDTO>().Delete();
            return true;
        }

    }
}
