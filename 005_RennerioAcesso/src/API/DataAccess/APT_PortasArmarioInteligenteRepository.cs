/*
 * Lists the smart locker doors currently marked as occupied, besides base persistence.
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
    public class APT_PortasArmarioInteligenteRepository : BaseRepository<APT_PortasArmarioInteligenteDTO>
    {
        public APT_PortasArmarioInteligenteRepository(ISession session) : base(session) { }

        /// <summary>
        /// Matches Status exactly against the literal "OCUPADO" and returns every such door, or an
        /// empty list; doors with any other status are not returned.
        /// </summary>
        public List<APT_PortasArmarioInteligenteDTO> retornaOcupados()
        {
            return
                Sessao.QueryOver<APT_PortasArmarioInteligenteDTO>().Where(w => w.Status == "OCUPADO").List().ToList();
        }
    }
}
