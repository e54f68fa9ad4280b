/*
 * Reads hand templates for a person, either all of them or one for a given side stored in Tipo.
 * The person can be passed as an entity or as a numeric code.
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
    public class APL_TemplateMaoDAO : DataObject<APL_TemplateMaoDTO>
    {
        public List<APL_TemplateMaoDTO> retornaListaPorPessoa(APL_PessoaDTO pessoa)
        {
            return Sessao.QueryOver<APL_TemplateMaoDTO>().Where(w => w.CodigoPessoa == pessoa.CodigoPessoa).List().ToList();
        }
        public List<APL_TemplateMaoDTO> retornaListaPorPessoa(Int32 codigoPessoa)
        {
            return Sessao.QueryOver<APL_TemplateMaoDTO>().Where(w => w.CodigoPessoa == codigoPessoa).List().ToList();
        }

        /// <summary>
        /// Despite the method name, this returns a single template: Take(1) yields the first row
        /// for that person and side, and null when none exist.
        /// </summary>
        public APL_TemplateMaoDTO retornaListaPorPessoaELado(APL_PessoaDTO pessoa, String lado)
        {
            return Sessao.QueryOver<APL_TemplateMaoDTO>().Where(w => w.CodigoPessoa == pessoa.CodigoPessoa).And(a => a.Tipo == lado).Take(1).SingleOrDefault();
        }
    }
     
}
