/*
 * Reads PRO_CameraIPDTO rows by client, by client and Marca, or by Serial, through the inherited
 * Sessao.
 */
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_CameraIPDAO : Base.DataObject<PRO_CameraIPDTO>
    {
        public List<PRO_CameraIPDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<PRO_CameraIPDTO>().Where(w => w.CodigoCliente == codigoCliente).List().ToList();
        }
        public List<PRO_CameraIPDTO> retornaListaPorClienteEMarca(int codigoCliente, string marca)
        {
            return Sessao.QueryOver<PRO_CameraIPDTO>().Where(w => w.CodigoCliente == codigoCliente).And(a=>a.Marca==marca).List().ToList();
        }
        /// <summary>
        /// Take(1) keeps SingleOrDefault from throwing when several rows share a serial; it returns
        /// one of them, or null when none match.
        /// </summary>
        public PRO_CameraIPDTO retornaPorSerial(string serial)
        {
            return Sessao.QueryOver<PRO_CameraIPDTO>().Where(w => w.Serial == serial).Take(1).SingleOrDefault();

        }

    }
}
