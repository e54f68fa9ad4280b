/*
 * Reads PRO_CatracaDTO rows by client, by Marca with or without a client, or by SerialID,
 * returning lists, or one record for the serial lookup.
 */
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_CatracaDAO : Base.DataObject<PRO_CatracaDTO>
    {
        public List<PRO_CatracaDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<PRO_CatracaDTO>().Where(w => w.CodigoCliente == codigoCliente).List().ToList();
        }
        public List<PRO_CatracaDTO> retornaListaPorClienteEMarca(int codigoCliente, string marca)
        {
            return Sessao.QueryOver<PRO_CatracaDTO>().Where(w => w.CodigoCliente == codigoCliente).And(a=>a.Marca==marca).List().ToList();
        }
        /// <summary>
        /// Filters on Marca alone, so rows from every client with that Marca are returned.
        /// </summary>
        public List<PRO_CatracaDTO> retornaListaPorMarca( string marca)
        {
            return Sessao.QueryOver<PRO_CatracaDTO>().Where(w =>  w.Marca == marca).List().ToList();
        }
        /// <summary>
        /// Take(1) makes SingleOrDefault return one row or null even when several rows share the
        /// serial.
        /// </summary>
        public PRO_CatracaDTO retornaPorSerial(string serial)
        {
            return Sessao.QueryOver<PRO_CatracaDTO>().Where(w => w.SerialID == serial).Take(1).SingleOrDefault();

        }

    }
}
