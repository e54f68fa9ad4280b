/*
 * Picks the registration-status rows that count as active for a given month. A person is counted
 * when registered before the period or in its month, and when not excluded or excluded in that
 * month or later.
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
   public class APL_SituacaoCadastralDAO : DataObject<APL_SituacaoCadastralDTO>
    {
       public List<APL_SituacaoCadastralDTO> RetornaPessoasExcluidasPorData(DateTime pPeriodo)
       {
           // Exclusion months are compared as year*100+month keys. For year 2023, month 7 the key
           // is 202307. An exclusion in month 6 gives 202306 and drops the row, while one in month
           // 7 or later keeps it.
           return Sessao.QueryOver<APL_SituacaoCadastralDTO>()
                   .Where(w => (w.DataCadastroPessoa < pPeriodo || (w.DataCadastroPessoa.Year == pPeriodo.Year && w.DataCadastroPessoa.Month == pPeriodo.Month))
                        && (w.DataExclusao == null || w.DataExclusao.Year *100+ w.DataExclusao.Month >= (pPeriodo.Year * 100 + pPeriodo.Month))).List().ToList();
       }
    }
}
