/*
 * Returns every shared-area row whose client code matches, and an empty list when the client has
 * none. Query errors propagate to the caller through the rethrow.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_AreaComumDAO : DataObject<APT_AreaComumDTO>
    {
        public List<APT_AreaComumDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<APT_AreaComumDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
