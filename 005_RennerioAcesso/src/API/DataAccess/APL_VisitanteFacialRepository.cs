/*
 * Finds a visitor's facial-recognition record by the facial visitor code, optionally narrowed to
 * one visit.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_VisitanteFacialRepository : BaseRepository<APL_VisitanteFacialDTO>
    {
        public APL_VisitanteFacialRepository(ISession session) : base(session) { }

        public APL_VisitanteFacialDTO retornaPorCodigoVisitante(string codigoVisitante)
        {
            // Take(1) keeps the query to one row, so if the code appears on several visits one
            // record is returned instead of an error; no match gives null.
            return
                Sessao.QueryOver<APL_VisitanteFacialDTO>().Where(w => w.CodigoFacialVisitante == codigoVisitante).Take(1).SingleOrDefault();
        }

        public APL_VisitanteFacialDTO retornaPorCodigoVisitanteEVisita(string codigoVisitante, int codigoVisita)
        {
            // Both the code and the visit must match.
            return
                Sessao.QueryOver<APL_VisitanteFacialDTO>().Where(w => w.CodigoFacialVisitante == codigoVisitante)
                                                          .And(a => a.CodigoVisita == codigoVisita).Take(1).SingleOrDefault();
        }

    }
}
