/*
 * Lists device-trigger profile rows for one client, either all of them or only those whose Perfil
 * equals the given type. Exceptions are rethrown to the caller.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_AcionadorPerfilDAO : DataObject<APT_AcionadorPerfilDTO>
    {
        public  List<APT_AcionadorPerfilDTO> RetornaListaPorCliente(int pCodigoCliente, string pTipo)
        {
            try
            {
                // Both conditions must hold. A client with no profile of the given type yields an
                // empty list, never null.
                return Sessao.QueryOver<APT_AcionadorPerfilDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Perfil == pTipo)
                    .List().ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<APT_AcionadorPerfilDTO> RetornaTodosPorCliente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<APT_AcionadorPerfilDTO>()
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
