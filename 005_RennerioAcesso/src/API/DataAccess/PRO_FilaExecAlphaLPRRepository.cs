/*
 * Reads the command queue for plate readers of this type. Both queries select the rows of one
 * equipment code whose Status is "A". No ordering is set, so rows come back in database order.
 * Each call returns a new List that the caller may change freely.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_FilaExecAlphaLPRRepository : BaseRepository<PRO_FilaExecAlphaLPRDTO>
    {
        public PRO_FilaExecAlphaLPRRepository(ISession session) : base(session)
        {
        }

        public List<PRO_FilaExecAlphaLPRDTO> retornaListaAbertoPorCodigoEquipamento(int codigoEquipamento)
        {
            return Sessao.QueryOver<PRO_FilaExecAlphaLPRDTO>().Where(w => w.Status == "A").And(a => a.CodigoEquipamento == codigoEquipamento).List().ToList();
        }

        public List<PRO_FilaExecAlphaLPRDTO> retornaListaEnviadoPorCodigoEquipamento(int codigoEquipamento)
        {
            return Sessao.QueryOver<PRO_FilaExecAlphaLPRDTO>().Where(w => w.Status == "A").And(a => a.CodigoEquipamento == codigoEquipamento).List().ToList();
        }
    }
}
