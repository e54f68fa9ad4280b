/*
 * Lists notifications, either by exact status value or by a range on their closing date.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_NotificacaoDAO : DataObject<ADM_NotificacaoDTO>
    {
        public List<ADM_NotificacaoDTO> retornaListaPorStatus(String status)
        {

            return Sessao.QueryOver<ADM_NotificacaoDTO>().Where(a => a.Status == status).List().ToList();
        }

        /// <summary>
        /// Filters on DataEncerramento with inclusive bounds taken as given. Rows whose
        /// DataEncerramento is null never satisfy the range comparisons.
        /// </summary>
        public List<ADM_NotificacaoDTO> retornaListaPorDataHoraBetween(DateTime dataInicio, DateTime dataFim)
        {
            return Sessao.QueryOver<ADM_NotificacaoDTO>()
                .Where(w => w.DataEncerramento >= dataInicio)
                .And(a => a.DataEncerramento <= dataFim)
                .List().ToList();
        }
    }
}
