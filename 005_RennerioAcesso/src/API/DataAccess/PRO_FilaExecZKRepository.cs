/*
 * Fetches the open queue entry for one reader: Status must be exactly "ABERTO" and
 * CodigoEquipamento must match. If several are open, the first row the database returns is used;
 * if none are, the result is null.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_FilaExecZKRepository : BaseRepository<PRO_FilaExecZKDTO>
    {
        public PRO_FilaExecZKRepository(ISession session) : base(session)
        {
        }

        public PRO_FilaExecZKDTO retornaAbertoPorEquipamento(int codigoLeitor)
        {
            return Sessao.QueryOver<PRO_FilaExecZKDTO>().Where(w => w.Status == "ABERTO" && w.CodigoEquipamento == codigoLeitor).List().FirstOrDefault();
        }
    }
}
