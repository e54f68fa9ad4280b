/*
 * Reads PRO_LinearModuloGuaritaDTO rows either for one client or for a given set of module codes,
 * using QueryOver on the inherited session.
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
    public class PRO_LinearModuloGuaritaDAO : DataObject<PRO_LinearModuloGuaritaDTO>
    {
        public List<PRO_LinearModuloGuaritaDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_LinearModuloGuaritaDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// IsIn turns the array into an SQL IN list. For example, {3, 7} selects rows whose
        /// CodigoModulo is 3 or 7, and codes with no row are simply absent from the result.
        /// </summary>
        public List<PRO_LinearModuloGuaritaDTO> retornaListaPorListaCodigo(Int32[] codigos)
        {
            return Sessao.QueryOver<PRO_LinearModuloGuaritaDTO>()
                 .WhereRestrictionOn(w => w.CodigoModulo).IsIn(codigos)
                 .List()
                 .ToList();
        }
    }
}
