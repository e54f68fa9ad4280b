/*
 * Reads the PRO_IdemiaMorphoDTO rows belonging to one client through the session supplied by the
 * DataObject base.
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
    public class PRO_IdemiaMorphoDAO : DataObject<PRO_IdemiaMorphoDTO>
    {
        /// <summary>
        /// List() runs the query at once, and ToList copies the rows into a List that is empty, not
        /// null, when nothing matches.
        /// </summary>
        public List<PRO_IdemiaMorphoDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_IdemiaMorphoDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }
    }
}
