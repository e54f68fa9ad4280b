/*
 * Looks up PRO_AntenaUHFDTO rows by client, Marca, SerialID, or Marca together with NumPista.
 * Filters that can match many rows return lists; the serial and lane lookups return one record or
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_AntenaUHFDAO : Base.DataObject<PRO_AntenaUHFDTO>
    {
        public List<PRO_AntenaUHFDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<PRO_AntenaUHFDTO>().Where(w => w.CodigoCliente == codigoCliente).List().ToList();
        }
        public List<PRO_AntenaUHFDTO> retornaListaPorClienteEMarca(int codigoCliente, string marca)
        {
            return Sessao.QueryOver<PRO_AntenaUHFDTO>().Where(w => w.CodigoCliente == codigoCliente).And(a => a.Marca == marca).List().ToList();
        }
        public List<PRO_AntenaUHFDTO> retornaListaPorMarca( string marca)
        {
            return Sessao.QueryOver<PRO_AntenaUHFDTO>().Where(a => a.Marca == marca).List().ToList();
        }
        public PRO_AntenaUHFDTO retornaPorSerial(string serial)
        {
            // Take(1) limits the query to one row, so SingleOrDefault returns a match or null and
            // does not throw when several rows share the serial; with no ordering, which of them
            // comes back is not fixed.
            return Sessao.QueryOver<PRO_AntenaUHFDTO>().Where(w => w.SerialID == serial).Take(1).SingleOrDefault();

        }
        public PRO_AntenaUHFDTO retornaPorMarcaENumeroPista(string marca, int numeroPista)
        {
            // Same single-row pattern as retornaPorSerial, using Marca and NumPista together as
            // the key.
            return Sessao.QueryOver<PRO_AntenaUHFDTO>().Where(w => w.Marca == marca).And(a=>a.NumPista==numeroPista).Take(1).SingleOrDefault();

        }
    }
}
