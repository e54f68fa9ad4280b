/*
 * Reads biometric templates for a person, filtered by the IDBiometria column. A person can be
 * passed as an entity or as a code, with an optional template type. Each list method returns an
 * empty list when nothing matches.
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
    public class APL_TemplateDAO : DataObject<APL_TemplateDTO>
    {
        /// <summary>
        /// Uses the entity's CodigoPessoa as the IDBiometria value, so the person object must not
        /// be null.
        /// </summary>
        public List<APL_TemplateDTO> retornaListaPorPessoaETipo(APL_PessoaDTO pessoa, String tipo)
        {
            return Sessao.QueryOver<APL_TemplateDTO>().Where(w => w.IDBiometria == pessoa.CodigoPessoa).And(a => a.Tipo == tipo).List().ToList();
        }
        public List<APL_TemplateDTO> retornaListaPorPessoa(Int32 pCodigoPessoa)
        {
            return Sessao.QueryOver<APL_TemplateDTO>().Where(w => w.IDBiometria == pCodigoPessoa).List().ToList();
        }
        /// <summary>
        /// Overload that takes the person's code directly; the query is identical to the entity
        /// version.
        /// </summary>
        public List<APL_TemplateDTO> retornaListaPorPessoaETipo(Int32 codigoPessoa, String tipo)
        {
            return Sessao.QueryOver<APL_TemplateDTO>().Where(w => w.IDBiometria == codigoPessoa).And(a => a.Tipo == tipo).List().ToList();
        }
      
        /// <summary>
        /// The parameters are Int64 while the other methods take Int32. Take(1) returns the first
        /// match instead of throwing when the pair repeats.
        /// </summary>
        public APL_TemplateDTO retornaPorPessoaETemplateId(Int64 codigoPessoa, Int64 templateId)
        {
            return Sessao.QueryOver<APL_TemplateDTO>().Where(w => w.IDBiometria == codigoPessoa).And(a => a.IDTemplate == templateId).Take(1).SingleOrDefault();
        }
    }
     
}
