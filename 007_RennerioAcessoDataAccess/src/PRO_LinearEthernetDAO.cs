/*
 * Lists PRO_LinearEthernetDTO rows by client and records their last-event time with a bulk HQL
 * update that does not go through loaded entities.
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
    public class PRO_LinearEthernetDAO : DataObject<PRO_LinearEthernetDTO>
    {        
        public List<PRO_LinearEthernetDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_LinearEthernetDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }

        public Boolean atualizaUltimoRecebimento(Int32 codigo, DateTime dataHora)
        {
            // An HQL update writes straight to the database, so entities already loaded in this
            // session keep their old UltimoEvento value.
            IQuery sql = Sessao.CreateQuery("update PRO_LinearEthernetDTO set UltimoEvento = :dataHora " +
                "where CodigoPlaca = :codigo");

            sql.SetParameter("codigo", codigo);
            sql.SetParameter("dataHora", dataHora);
            
            sql.ExecuteUpdate();

            // Flush writes any other pending changes in the session. The method returns true
            // whenever no exception is raised, even if no row matched codigo.
            Sessao.Flush();
            return true;
        }
    }
}
