/*
 * Looks up device records through the session inherited from the base repository: by code, by
 * facility plus code, or by unit. Single lookups return null when nothing matches.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_DispositivoRepository : BaseRepository<APL_DispositivoDTO>
    {
        public APL_DispositivoRepository(ISession session) : base(session)
        {
        }

        /// <summary>
        /// Loads every row with this code and keeps the first one in memory, so if codes are
        /// duplicated, which record is returned depends on the order the database gives.
        /// </summary>
        public APL_DispositivoDTO retornaPorCode(string code)
        {
            return this.Sessao.QueryOver<APL_DispositivoDTO>()                               
                .Where(w => w.Code == code).List().FirstOrDefault();
        }

        public APL_DispositivoDTO retornaPorFacilityECode(string facility, string code)
        {
            return this.Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Facility == facility)
                .And(w => w.Code == code).List().FirstOrDefault();
        }

        public List<APL_DispositivoDTO> retornaPorUnidade(string unidade)
        {
            return this.Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Unidade == unidade).List().ToList();
        }
    }
}
