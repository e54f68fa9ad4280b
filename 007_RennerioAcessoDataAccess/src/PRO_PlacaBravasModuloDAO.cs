/*
 * Lists PRO_PlacaBravasModuloDTO rows by client, optionally also by CodigoPlaca, and deletes all
 * rows tied to one CodigoPlaca.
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
    public class PRO_PlacaBravasModuloDAO : DataObject<PRO_PlacaBravasModuloDTO>
    {
        /// <summary>
        /// Both client and CodigoPlaca must match, so a CodigoPlaca used under another client
        /// returns nothing.
        /// </summary>
        public List<PRO_PlacaBravasModuloDTO> retornaListaPorClientePlaca(Int32 codigoCliente, Int32 codigoPlaca)
        {
            return Sessao.QueryOver<PRO_PlacaBravasModuloDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .And(a => a.CodigoPlaca == codigoPlaca)
                 .List()
                 .ToList();
        }

        public List<PRO_PlacaBravasModuloDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_PlacaBravasModuloDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// Deletes every PRO_PlacaBravasModuloDTO row whose CodigoPlaca equals pCodigo in one bulk
        /// HQL statement, without loading, cascading or flushing.
        /// </summary>
        public void excluirAssociacaoReceptores(Int32 pCodigo)
        {
            IQuery stmt = Sessao.CreateQuery("delete PRO_PlacaBravasModuloDTO where CodigoPlaca = :pCodigo");

            stmt.SetParameter("pCodigo", pCodigo);
            stmt.ExecuteUpdate();
        }
    }
}
