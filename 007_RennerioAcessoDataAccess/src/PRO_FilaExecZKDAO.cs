/*
 * Looks up one PRO_FilaExecZKDTO row by code and status through the session inherited from
 * DataObject.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using System;
using System.Linq;
using System.Web;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_FilaExecZKDAO : DataObject<PRO_FilaExecZKDTO>
    {
        /// <summary>
        /// Take(1) caps the query at one row, so SingleOrDefault cannot throw on duplicates; with
        /// no match it returns null.
        /// </summary>
        public PRO_FilaExecZKDTO retornaPorCodigoStatus(Int32 codigo, String status)
        {
            return Sessao.QueryOver<PRO_FilaExecZKDTO>()
                .Where(w => w.Codigo == codigo)
                .And(a => a.Status == status)
                .Take(1)
                .SingleOrDefault();
        }
    }
}
