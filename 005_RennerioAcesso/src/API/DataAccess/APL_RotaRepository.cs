/*
 * Adds to base persistence a lookup of a route by its number.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_RotaRepository : BaseRepository<APL_RotaDTO>
    {
        public APL_RotaRepository(ISession session) : base(session) { }

        /// <summary>
        /// Take(1) limits the result to one row, so duplicate numbers return one of them rather
        /// than failing; no match gives null.
        /// </summary>
        public APL_RotaDTO retornaPorNumero (int numero)
        {
            return
                Sessao.QueryOver<APL_RotaDTO>().Where(w => w.Numero == numero).Take(1).SingleOrDefault();
        }
    }
}
