/*
 * Finds a plate reader by serial. Take(1) limits the query to one row, so SingleOrDefault cannot
 * throw on duplicate serials, and it returns null when nothing matches.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_IntelbrasLPRRepository : BaseRepository<PRO_IntelbrasLPRDTO>
    {
        public PRO_IntelbrasLPRRepository(ISession session) : base(session)
        {
        }

        public PRO_IntelbrasLPRDTO retornaPorSerial(string serial)
        {
            return this.Sessao.QueryOver<PRO_IntelbrasLPRDTO>().Where(w => w.Serial == serial).Take(1).List().SingleOrDefault();
        }
    }
}
