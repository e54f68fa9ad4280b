/*
 * Fetches one virtual key by client and key code, returning null when none matches. Take(1) stops
 * duplicates of the same pair from raising an error, and other failures propagate.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_ChaveVirtualDAO : DataObject<APT_ChaveVirtualDTO>
    {
        public APT_ChaveVirtualDTO RetornaChaveVirtual(int pCodigoCliente, int pCodigo)
        {
            try
            {
                return Sessao.QueryOver<APT_ChaveVirtualDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Codigo == pCodigo)
                    .Take(1)
                    .SingleOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
