/*
 * Reads a person's hand templates, either all of them or one per side.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_TemplateMaoDAO : DataObject<APL_TemplateMaoDTO>
    {
        /// <summary>
        /// pessoa must not be null, because its CodigoPessoa is read when the query is built.
        /// </summary>
        public List<APL_TemplateMaoDTO> retornaListaPorPessoa(APL_PessoaDTO pessoa)
        {
            return Sessao.QueryOver<APL_TemplateMaoDTO>().Where(w => w.CodigoPessoa == pessoa.CodigoPessoa).List().ToList();
        }

        public List<APL_TemplateMaoDTO> retornaListaPorPessoa(int codigoPessoa)
        {
            return Sessao.QueryOver<APL_TemplateMaoDTO>().Where(w => w.CodigoPessoa == codigoPessoa).List().ToList();
        }

        /// <summary>
        /// Returns a single row; Take(1) keeps several templates with the same Tipo from failing
        /// the lookup.
        /// </summary>
        public APL_TemplateMaoDTO retornaPorPessoaELado(APL_PessoaDTO pessoa, string lado)
        {
            return Sessao.QueryOver<APL_TemplateMaoDTO>().Where(w => w.CodigoPessoa == pessoa.CodigoPessoa).And(a => a.Tipo == lado).Take(1).SingleOrDefault();
        }

    }
}
