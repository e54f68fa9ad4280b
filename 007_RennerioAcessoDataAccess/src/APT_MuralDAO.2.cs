/*
 * Lists mural records, either those marked active or all of one client's. Query errors are thrown
 * again to the caller.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using NHibernate.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_MuralDAO : DataObject<APT_MuralDTO>
    {
        public List<APT_MuralDTO> RetornaListaMuralAtivos()
        {
            try
            {
                // Filters by the property named AtivoTMP as a string and keeps only rows whose
                // value is exactly "S". Any other value, including null, is excluded.
                return Sessao.QueryOver<APT_MuralDTO>().Where(NHibernate.Criterion.Restrictions.Eq("AtivoTMP", "S")).List().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<APT_MuralDTO> RetornaListaMuralPorCliente(int pCodigoCliente)
        {
            List<APT_MuralDTO> lista;

            try
            {
                // Unlike the active listing, returns every mural of the client whatever its
                // AtivoTMP value.
                lista = Sessao.QueryOver<APT_MuralDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lista;
        }
    }
}
