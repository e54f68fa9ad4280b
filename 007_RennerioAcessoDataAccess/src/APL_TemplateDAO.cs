/*
 * Reads biometric templates for a person, matching the person's code against the IDBiometria
 * column, optionally narrowed by Tipo or by template id.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_TemplateDAO : DataObject<APL_TemplateDTO>
    {
        /// <summary>
        /// Needs a non-null pessoa and gives the same rows as the int overload called with
        /// pessoa.CodigoPessoa.
        /// </summary>
        public List<APL_TemplateDTO> retornaListaPorPessoaETipo(APL_PessoaDTO pessoa, string tipo)
        {
            return Sessao.QueryOver<APL_TemplateDTO>()
                .Where(w => w.IDBiometria == pessoa.CodigoPessoa)
                .And(a => a.Tipo == tipo)
                .List()
                .ToList();
        }

        public List<APL_TemplateDTO> retornaListaPorPessoa(int pCodigoPessoa)
        {
            return Sessao.QueryOver<APL_TemplateDTO>().Where(w => w.IDBiometria == pCodigoPessoa).List().ToList();
        }

        public List<APL_TemplateDTO> retornaListaPorPessoaETipo(int codigoPessoa, string tipo)
        {
            return Sessao.QueryOver<APL_TemplateDTO>().Where(w => w.IDBiometria == codigoPessoa).And(a => a.Tipo == tipo).List().ToList();
        }

        /// <summary>
        /// Takes long codes where the other lookups take int, and Take(1) returns a single template
        /// even if the pair is stored more than once.
        /// </summary>
        public APL_TemplateDTO retornaPorPessoaETemplateId(long codigoPessoa, long templateId)
        {
            return Sessao.QueryOver<APL_TemplateDTO>().Where(w => w.IDBiometria == codigoPessoa).And(a => a.IDTemplate == templateId).Take(1).SingleOrDefault();
        }

    }
}
