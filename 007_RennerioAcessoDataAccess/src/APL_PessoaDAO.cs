/*
 * Queries and updates APL_PessoaDTO rows through the inherited Sessao. Lookups work by code, RG,
 * Senha or a code list, and filters work by unit and block, either as text or as IDScond ids.
 * Other queries do substring matches on TipoPessoa or TipoCadastro, check for a duplicate email,
 * and return counts. One bulk HQL update reassigns many rows to another unit at once.
 */
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using System;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_PessoaDAO : Base.DataObject<APL_PessoaDTO>
    {
        /// <summary>
        /// Unboxing with (int) throws if id is not a boxed int. SingleOrDefault throws when more
        /// than one row matches and returns null when none does.
        /// </summary>
        public override APL_PessoaDTO retornaPorCodigo(object id)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.CodigoPessoa == (int)id).SingleOrDefault<APL_PessoaDTO>();
        }

        /// <summary>
        /// Retorna uma pessoa atraves do RG do documento
        /// </summary>
        public APL_PessoaDTO retornaPorDocumento(string RG)
        {
            // List followed by FirstOrDefault means duplicate RG values return whichever row the
            // database yields first, instead of throwing.
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.RG == RG).List().FirstOrDefault<APL_PessoaDTO>();
        }

        public IList<APL_PessoaDTO> retornaListaPorUnidadeEBlocoComCelularOuEmail(string unidade, string bloco)
        {
            // Keeps a row only when Celular or Email holds a non-empty value. Under SQL comparison
            // a null field does not pass != "", so null and empty both count as missing.
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade && w.Bloco == bloco && (w.Celular != "" || w.Email != "")).List();

        }

        /// <summary>
        /// Applies the same contact filter, taking the unit and block text from the
        /// APL_EncomendaDTO.
        /// </summary>
        public IList<APL_PessoaDTO> retornaListaPorUnidadeEBlocoComCelularOuEmail(APL_EncomendaDTO encomenda)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == encomenda.Unidade && w.Bloco == encomenda.Bloco && (w.Celular != "" || w.Email != "")).List();

        }

        public IList<APL_PessoaDTO> retornaListaPorUnidadeEBloco(string unidade, string bloco)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade && w.Bloco == bloco).List();
        }

        /// <summary>
        /// Mixes two kinds of matching: the unit is matched by text and the block by its
        /// IDScondBloco id.
        /// </summary>
        public IList<APL_PessoaDTO> retornaListaPorUnidadeEBloco(string unidade, int blocoId)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade && w.IDScondBloco == blocoId).List();
        }

        /// <summary>
        /// Matches on ids only: IDScondUnidade against the unit's IDScond, plus IDScondBloco.
        /// </summary>
        public IList<APL_PessoaDTO> retornaListaPorUnidadeEBloco(APL_UnidadeDTO unidade)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.IDScondUnidade == unidade.IDScond && w.IDScondBloco == unidade.IDScondBloco).List();
        }

        public List<APL_PessoaDTO> retornaListaPorTipoPessoa(string tipo)
        {
            // MatchMode.Anywhere makes this a LIKE '%tipo%' substring match. For example, tipo
            // "ADM" also matches any longer value containing it, and an empty tipo matches every
            // non-null value.
            return Sessao.QueryOver<APL_PessoaDTO>().WhereRestrictionOn(w => w.TipoPessoa).IsLike(tipo, MatchMode.Anywhere).List().ToList<APL_PessoaDTO>();
        }

        public List<APL_PessoaDTO> retornaListaPorTipoCadastro(string tipo)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().WhereRestrictionOn(w => w.TipoCadastro).IsLike(tipo, MatchMode.Anywhere).List().ToList<APL_PessoaDTO>();
        }

        public List<APL_PessoaDTO> retornaListaPorUnidadeETipoCadastro(APL_UnidadeDTO unidade, string tipo)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.IDScondBloco == unidade.IDScondBloco).And(a => a.IDScondUnidade == unidade.IDScond).AndRestrictionOn(ar => ar.TipoCadastro).IsLike(tipo, MatchMode.Anywhere).List().ToList<APL_PessoaDTO>();
        }

        /// <summary>
        /// Applies the same substring match on TipoCadastro as retornaListaPorTipoCadastro, with
        /// the caller supplying the tipo.
        /// </summary>
        public List<APL_PessoaDTO> retornaListaAdministradores(string tipo)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().AndRestrictionOn(ar => ar.TipoCadastro).IsLike(tipo, MatchMode.Anywhere).List().ToList<APL_PessoaDTO>();
        }

        /// <summary>
        /// True when a row with a different CodigoPessoa and the same TipoCadastro already uses
        /// this Email. The person's own row never counts against them.
        /// </summary>
        public bool validaEmailJaCadastrado(APL_PessoaDTO pessoa)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.TipoCadastro == pessoa.TipoCadastro).And(a => a.Email == pessoa.Email).And(a => a.CodigoPessoa != pessoa.CodigoPessoa).RowCount() > 0;
        }

        /// <summary>
        /// Método para alteração de unidades em massa
        /// </summary>
        public bool alterarUnidade(APL_UnidadeDTO unidade, int[] codigosPessoas)
        {
            // The bulk HQL update runs directly in the database, so entities already loaded in
            // this session keep their old Unidade and Bloco values. The codes are boxed into
            // object[] for SetParameterList.
            Sessao.CreateQuery("UPDATE APL_PessoaDTO SET Unidade = :unidade, IDScondUnidade = :IdUnidade, Bloco = :bloco, IDScondBloco = :IdBloco WHERE CodigoPessoa IN (:listaCodigos)")
                .SetParameter("unidade", unidade.Unidade)
                 .SetParameter("IdUnidade", unidade.IDScond)
                .SetParameter("bloco", unidade.Bloco)
                 .SetParameter("IdBloco", unidade.IDScondBloco)
              .SetParameterList("listaCodigos", Array.ConvertAll(codigosPessoas, x => (object)x)).ExecuteUpdate();

            // Flush also writes any other pending session changes. The method returns true
            // whenever no exception is thrown.
            Sessao.Flush();
            return true;
        }

        public List<APL_PessoaDTO> retornaListaSemVisitante()
        {
            // Excludes any TipoCadastro containing VISITANTE. Under SQL rules a null TipoCadastro
            // also fails NOT LIKE, so those rows are left out as well.
            return Sessao.QueryOver<APL_PessoaDTO>().WhereRestrictionOn(w => w.TipoCadastro).Not.IsLike("VISITANTE", MatchMode.Anywhere).List().ToList<APL_PessoaDTO>();
        }

        public List<APL_PessoaDTO> retornaListaPessoasTotal()
        {
            return Sessao.QueryOver<APL_PessoaDTO>().List().ToList<APL_PessoaDTO>();
        }  

        public APL_PessoaDTO retornaPorSenha(string senha)
        {
            // Take(1) stops duplicate Senha values from making SingleOrDefault throw. Returns null
            // when nothing matches.
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Senha == senha).Take(1).SingleOrDefault<APL_PessoaDTO>();
        }

        public int quantidadePessoaSemRota()
        {
            // Counts rows with a zero or negative CodigoRota.
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.CodigoRota <= 0).RowCount();
        }

        public List<APL_PessoaDTO> RetornaListaPessoasPorData(DateTime pPeriodo)
        {
            // For example, pPeriodo 15 March returns rows registered before that instant plus all
            // of March, including dates after the 15th.
            return Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.DataCadastro < pPeriodo || (w.DataCadastro.Year == pPeriodo.Year && w.DataCadastro.Month == pPeriodo.Month)).List().ToList();
        }

        public List<APL_PessoaDTO> retornaListaPorListaCodigo(int[] codigos)
        {
            return Sessao.QueryOver<APL_PessoaDTO>().WhereRestrictionOn(w => w.CodigoPessoa).IsIn(codigos).List().ToList();
        }
    }
}
