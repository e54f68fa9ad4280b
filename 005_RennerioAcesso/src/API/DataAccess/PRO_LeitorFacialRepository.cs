/*
 * Finds a face reader by serial or by host. Each query fetches at most one row, so duplicates
 * yield the first returned row and no match yields null.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_LeitorFacialRepository : BaseRepository<PRO_LeitorFacialDTO>
    {
        public PRO_LeitorFacialRepository(ISession session) : base(session)
        {
        }

        public PRO_LeitorFacialDTO retornaPorSerial(string serial)
        {
            return this.Sessao.QueryOver<PRO_LeitorFacialDTO>().Where(w => w.Serial == serial).Take(1).List().SingleOrDefault();
        }

        /// <summary>
        /// Host is compared by exact string equality, so the same address written another way will
        /// not match.
        /// </summary>
        public PRO_LeitorFacialDTO retornaPorHost(string host)
        {
            return this.Sessao.QueryOver<PRO_LeitorFacialDTO>().Where(w => w.Host == host).Take(1).List().SingleOrDefault();
        }
    }
}
