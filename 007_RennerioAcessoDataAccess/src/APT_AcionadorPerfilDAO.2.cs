/*
 * Lists a client's profile actuator records, either all of them or only those whose Perfil equals
 * the given type. Query exceptions are thrown again to the caller.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_AcionadorPerfilDAO : DataObject<APT_AcionadorPerfilDTO>
    {
        public List<APT_AcionadorPerfilDTO> RetornaListaPorCliente(int pCodigoCliente, string pTipo)
        {
            List<APT_AcionadorPerfilDTO> lista;

            try
            {
                // Both conditions must hold, and pTipo must equal Perfil exactly.
                lista = Sessao.QueryOver<APT_AcionadorPerfilDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Perfil == pTipo).List().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lista;
        }

        public List<APT_AcionadorPerfilDTO> RetornaTodosPorCliente(int pCodigoCliente)
        {
            List<APT_AcionadorPerfilDTO> lista;

            try
            {
                // Applies no profile filter. The list is empty when the client has no records.
                lista = Sessao.QueryOver<APT_AcionadorPerfilDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lista;
        }
    }
}
