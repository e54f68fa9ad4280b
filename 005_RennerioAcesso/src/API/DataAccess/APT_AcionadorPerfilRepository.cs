/*
 * Lists the trigger entries linked to a profile, on top of base persistence.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APT_AcionadorPerfilRepository : BaseRepository<APT_AcionadorPerfilDTO>
    {
        public APT_AcionadorPerfilRepository(ISession session) : base(session) { }
        /// <summary>
        /// Matches the profile string exactly and returns every entry for it; an unknown profile
        /// gives an empty list.
        /// </summary>
        public List<APT_AcionadorPerfilDTO> retornaPorPerfil(string perfil)
        {
            return
                Sessao.QueryOver<APT_AcionadorPerfilDTO>().Where(w => w.Perfil == perfil).List().ToList();
        }
    }
}
