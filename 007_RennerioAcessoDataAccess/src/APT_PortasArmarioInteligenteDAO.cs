/*
 * Lists smart-locker door rows for one client.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_PortasArmarioInteligenteDAO : DataObject<APT_PortasArmarioInteligenteDTO>
    {
        public List<APT_PortasArmarioInteligenteDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<APT_PortasArmarioInteligenteDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                    
            }
            catch (Exception)
            {
            }
            // Any query exception is swallowed and null is returned. Callers must therefore tell
            // null (failure) apart from an empty list (a client with no doors).
            return null;
        }
        public APT_PortasArmarioInteligenteDAO()
        {
        }
    }
}
