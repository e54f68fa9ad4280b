/*
 * Looks up visitor records through Sessao: one by exact document, a set by a list of visitor
 * codes, or all visitors whose Nome is not null.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VisitanteDAO : DataObject<APL_VisitanteDTO>
    {
        public APL_VisitanteDTO retornaPorDocumento(String documento)
        {
            // Take(1) keeps SingleOrDefault from throwing when several visitors share a document.
            // Null means no visitor matched.
            return Sessao.QueryOver<APL_VisitanteDTO>().Where(w => w.Documento == documento).Take(1).SingleOrDefault();
        }

        public List<APL_VisitanteDTO> retornaListaPorListaCodigo(int[] codigos)
        {
            return Sessao.QueryOver<APL_VisitanteDTO>().WhereRestrictionOn(w => w.CodigoVisitante).IsIn(codigos).List().ToList();
        }

        public List<APL_VisitanteDTO> retornaTodosNotNull()
        {
            // Names the property by string, so renaming Nome in the mapping also requires changing
            // this literal.
            return Sessao.QueryOver<APL_VisitanteDTO>().Where(NHibernate.Criterion.Restrictions.IsNotNull("Nome")).List().ToList();
        }
    }
}
