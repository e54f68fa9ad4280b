/*
 * Returns one client's common-area records in a new list, empty when none match. Query failures
 * are passed on to the caller.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_AreaComumDAO : DataObject<APT_AreaComumDTO>
    {
        public List<APT_AreaComumDTO> RetornaListaPorCliente(int pCodigoCliente)
        {            
            List<APT_AreaComumDTO> lista;

            try
            {
                lista = Sessao.QueryOver<APT_AreaComumDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lista;
        }
    }
}
