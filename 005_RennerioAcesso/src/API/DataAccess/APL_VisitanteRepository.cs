/*
 * Finds a visitor by document or by person code.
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
    public class APL_VisitanteRepository : BaseRepository<APL_VisitanteDTO>
    {
        public APL_VisitanteRepository(ISession session) : base(session) { }

        public APL_VisitanteDTO retornaPorDoc(string doc)
        {
            // There is no Take(1), so a document shared by several rows makes NHibernate's
            // SingleOrDefault throw; no match gives null.
            return
                Sessao.QueryOver<APL_VisitanteDTO>().Where(w => w.Documento == doc).SingleOrDefault();

        }

        public APL_VisitanteDTO RetornaPorCodigoPessoa(int pCodigo)
        {
            // Loads every row for the person code and keeps the first, so duplicates do not throw.
            return
                Sessao.QueryOver<APL_VisitanteDTO>().Where(w => w.CodigoPessoa == pCodigo).List().FirstOrDefault();

        }

    }
}
