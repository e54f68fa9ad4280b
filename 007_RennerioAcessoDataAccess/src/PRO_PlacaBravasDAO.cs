/*
 * Reads the PRO_PlacaBravasDTO rows of one client through the DataObject session and returns them
 * as a list, which is empty when the client has none.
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
    public class PRO_PlacaBravasDAO : DataObject<PRO_PlacaBravasDTO>
    {
        public List<PRO_PlacaBravasDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_PlacaBravasDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }
    }
}
