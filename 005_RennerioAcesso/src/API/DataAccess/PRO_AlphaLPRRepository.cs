/*
 * Looks up one plate reader of this type by its serial number. It returns the first matching row,
 * or null when none exists, and relies on the base repository for everything else.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_AlphaLPRRepository : BaseRepository<PRO_AlphaLPRDTO>
    {
        public PRO_AlphaLPRRepository(ISession session) : base(session)
        {
        }

        public PRO_AlphaLPRDTO retornaPorSerial(string serial)
        {
            return this.Sessao.QueryOver<PRO_AlphaLPRDTO>().Where(w => w.Serial == serial).List().FirstOrDefault();
        }
    }
}
