/*
 * Fetches one virtual key by client code and key code, and returns null when nothing matches.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_ChaveVirtualDAO : DataObject<APT_ChaveVirtualDTO>
    {
        public APT_ChaveVirtualDTO RetornaChaveVirtual(int pCodigoCliente, int pCodigo)
        {
            APT_ChaveVirtualDTO lsItem;

            try
            {
                // Because of Take(1), if several rows shared both codes, one of them would be
                // returned instead of an error.
                lsItem = Sessao.QueryOver<APT_ChaveVirtualDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Codigo == pCodigo).Take(1).SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lsItem;
        }
    }
}
