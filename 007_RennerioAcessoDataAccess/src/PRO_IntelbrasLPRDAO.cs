/*
 * Queries PRO_IntelbrasLPRDTO rows for one client, optionally narrowed to one brand. Each call
 * runs a QueryOver on the inherited session and returns a fully loaded list that may be empty.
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
    public class PRO_IntelbrasLPRDAO : DataObject<PRO_IntelbrasLPRDTO>
    {
        public List<PRO_IntelbrasLPRDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_IntelbrasLPRDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// Both conditions are combined with AND, and the brand must be equal. The database
        /// collation decides whether that match is case sensitive.
        /// </summary>
        public List<PRO_IntelbrasLPRDTO> retornaListaPorClienteEMarca(Int32 codigoCliente, String marca)
        {
            return Sessao.QueryOver<PRO_IntelbrasLPRDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .And(a => a.Marca == marca)
                 .List()
                 .ToList();
        }
    }
}
