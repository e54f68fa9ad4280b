/*
 * Fetches one queue entry whose Codigo and Status both match, returning null when that code does
 * not currently have that status.
 */
using System.Linq;
using Rennerio.Acesso.Classes;
using System.Data;
using System.Web;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_FilaExecAlphaLPRDAO : Base.DataObject<PRO_FilaExecAlphaLPRDTO>
    {


        /// <summary>
        /// Take(1) keeps SingleOrDefault from throwing if duplicate entries match.
        /// </summary>
        public PRO_FilaExecAlphaLPRDTO retornaPorCodigoStatus(int codigo, string status)
        {
            return this.Sessao.QueryOver<PRO_FilaExecAlphaLPRDTO>()
                .Where(w => w.Codigo == codigo)
                .And(a => a.Status == status).Take(1).SingleOrDefault();
        }
    }
}
