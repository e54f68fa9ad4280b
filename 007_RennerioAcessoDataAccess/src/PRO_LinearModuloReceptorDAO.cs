/*
 * Manages PRO_LinearModuloReceptorDTO rows: it lists them by client or by module, and it deletes
 * all rows of one module in a single HQL statement.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_LinearModuloReceptorDAO : DataObject<PRO_LinearModuloReceptorDTO>
    {
        public List<PRO_LinearModuloReceptorDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_LinearModuloReceptorDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// Filters on CodigoModulo alone, so rows of every client attached to that module are
        /// returned.
        /// </summary>
        public List<PRO_LinearModuloReceptorDTO> retornaListaPorModulo(Int32 codigoModulo)
        {
            return Sessao.QueryOver<PRO_LinearModuloReceptorDTO>()
                 .Where(w => w.CodigoModulo == codigoModulo)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// The bulk HQL delete removes the rows without loading them. Cascades and entities already
        /// in the session are not updated, and nothing is flushed here.
        /// </summary>
        public void excluirAssociacaoReceptores(Int32 pCodigo)
        {
            IQuery stmt = Sessao.CreateQuery("delete PRO_LinearModuloReceptorDTO where CodigoModulo = :pCodigo");

            stmt.SetParameter("pCodigo", pCodigo);
            stmt.ExecuteUpdate();
        }
    }
}
