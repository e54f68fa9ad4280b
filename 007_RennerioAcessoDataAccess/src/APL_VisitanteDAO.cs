/*
 * Looks up visitor rows by document, by a set of codes, or by having a name.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VisitanteDAO : DataObject<APL_VisitanteDTO>
    {
        public APL_VisitanteDTO retornaPorDocumento(string documento)
        {
            // Take(1) means a document shared by several visitors yields one of them instead of an
            // error, and no match yields null.
            return Sessao.QueryOver<APL_VisitanteDTO>()
                .Where(w => w.Documento == documento)
                .Take(1)
                .SingleOrDefault();

        }
        public List<APL_VisitanteDTO> retornaListaPorListaCodigo(int[] codigos)
        {
            return Sessao.QueryOver<APL_VisitanteDTO>().WhereRestrictionOn(w => w.CodigoVisitante)
                .IsIn(codigos).List<APL_VisitanteDTO>().ToList();

        }
        public List<APL_VisitanteDTO> retornaTodosNotNull()
        {
            // The property is named by string, so renaming Nome on the DTO still compiles but
            // fails when this query runs.
            return Sessao.QueryOver<APL_VisitanteDTO>()
                .Where(Restrictions.IsNotNull("Nome")).List<APL_VisitanteDTO>().ToList();

        }




    }
}
