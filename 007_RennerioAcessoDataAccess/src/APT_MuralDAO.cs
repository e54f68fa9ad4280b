/*
 * Lists notice-board posts either by client or by the AtivoTMP flag, rethrowing any query error.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_MuralDAO : DataObject<APT_MuralDTO>
    {
        public List<APT_MuralDTO> RetornaListaMuralAtivos()
        {
            try
            {
                // AtivoTMP is named by string, so a rename on the DTO only fails at run time. This
                // filter ignores the client and returns matching posts from every client.
                return Sessao.QueryOver<APT_MuralDTO>()
                    .Where(Restrictions.Eq("AtivoTMP", "S"))
                    .List().ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<APT_MuralDTO> RetornaListaMuralPorCliente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<APT_MuralDTO>()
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
