/*
 * Lists the notice-board posts that are active and not yet expired.
 */
using Rennerio.Acesso.Classes;
using System;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APT_MuralRepository : BaseRepository<APT_MuralDTO>
    {
        public APT_MuralRepository(ISession session) : base(session) { }

        public List<APT_MuralDTO> retornaListaAtiva ()
        {
            // A DataExpiracao equal to UtilClasses.DataHoraMinima counts as never expiring. Any
            // other post stays listed only while its expiry is later than DateTime.Now, read from
            // the local clock when the query is built.
            return 
                Sessao.QueryOver<APT_MuralDTO>().Where(w => w.Ativo)
                                               .And(w => w.DataExpiracao == UtilClasses.DataHoraMinima || w.DataExpiracao > DateTime.Now)
                                               .List().ToList();
        }
        


    }
}
