/*
 * Queries registration status records against a calendar month.
 */
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Linq;
using NHibernate.Linq;
using System;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_SituacaoCadastralDAO : DataObject<APL_SituacaoCadastralDTO>
    {
        /// <summary>
        /// Keeps records registered before pPeriodo or in its month and not removed before that
        /// month: removals compare as Year*100+Month, so with period month 5 of year Y, a removal
        /// in month 4 gives Y*100+4, below Y*100+5, and is dropped; a null removal date always
        /// passes.
        /// </summary>
        public List<APL_SituacaoCadastralDTO> RetornaPessoasExcluidasPorData(DateTime pPeriodo)
        {
            return Sessao.QueryOver<APL_SituacaoCadastralDTO>()
                .Where(w => (w.DataCadastroPessoa < pPeriodo
                        || (w.DataCadastroPessoa.Year == pPeriodo.Year && w.DataCadastroPessoa.Month == pPeriodo.Month))
                        && (w.DataExclusao == null || w.DataExclusao.Year * 100 + w.DataExclusao.Month >= pPeriodo.Year * 100 + pPeriodo.Month))
                .List()
                .ToList();
        }
    }
}
