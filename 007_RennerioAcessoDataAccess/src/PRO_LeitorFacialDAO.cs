/*
 * Provides three lookups over PRO_LeitorFacialDTO rows, using the session from DataObject: by
 * client, by client and brand, and by serial. The list queries return lists that may be empty, and
 * the serial lookup returns one row or null.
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
    public class PRO_LeitorFacialDAO : DataObject<PRO_LeitorFacialDTO>
    {
        public List<PRO_LeitorFacialDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_LeitorFacialDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// Narrows the client filter with an AND on Marca; rows of that client with another brand
        /// are excluded.
        /// </summary>
        public List<PRO_LeitorFacialDTO> retornaListaPorClienteEMarca(Int32 codigoCliente, String marca)
        {
            return Sessao.QueryOver<PRO_LeitorFacialDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .And(a => a.Marca == marca)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// Take(1) fetches at most one row. If several rows share a serial, an unspecified one is
        /// returned instead of an exception, and with no match the result is null.
        /// </summary>
        public PRO_LeitorFacialDTO retornaPorSerial(String serial)
        {
            return Sessao.QueryOver<PRO_LeitorFacialDTO>()
                .Where(w => w.Serial == serial)
                .Take(1)
                .SingleOrDefault();
        }
    }
}
