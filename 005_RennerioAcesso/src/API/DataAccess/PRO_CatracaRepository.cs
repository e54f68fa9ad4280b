/*
 * Finds a turnstile by exact SerialID and returns the first matching row or null. Listing, saving
 * and deleting come from the base repository.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_CatracaRepository : BaseRepository<PRO_CatracaDTO>
    {
        public PRO_CatracaRepository(ISession session) : base(session)
        {
        }

        public PRO_CatracaDTO retornaPorSerial(string serial)
        {
            return this.Sessao.QueryOver<PRO_CatracaDTO>().Where(w => w.SerialID == serial).List().FirstOrDefault();
        }
    }
}
