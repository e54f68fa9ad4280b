/*
 * Looks up PRO_TerminalBiometricoDTO rows through the inherited session in four ways: by client,
 * by brand, by client and brand, and by SerialID. The list methods return lists that may be empty,
 * and the serial lookup returns one row or null.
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
    public class PRO_TerminalBiometricoDAO : DataObject<PRO_TerminalBiometricoDTO>
    {
        public List<PRO_TerminalBiometricoDTO> retornaListaPorCliente(Int32 codigoCliente)
        {
            return Sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// Unlike the other list methods, this one ignores the client and returns matching rows
        /// across all clients.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> retornaListaPorMarca(String marca)
        {
            return Sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                 .Where(w => w.Marca == marca)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// The client and brand conditions are combined with AND, so both must match.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> retornaListaPorClienteEMarca(Int32 codigoCliente, String marca)
        {
            return Sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                 .Where(w => w.CodigoCliente == codigoCliente)
                 .And(a => a.Marca == marca)
                 .List()
                 .ToList();
        }

        /// <summary>
        /// Compares against the SerialID property. Take(1) keeps SingleOrDefault from throwing when
        /// serials repeat, and no match yields null.
        /// </summary>
        public PRO_TerminalBiometricoDTO retornaPorSerial(String serial)
        {
            return Sessao.QueryOver<PRO_TerminalBiometricoDTO>()
                .Where(w => w.SerialID == serial)
                .Take(1)
                .SingleOrDefault();
        }

    }
}
