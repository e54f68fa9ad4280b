/*
 * Supplies the parameter record, or an empty one when none is stored.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_ParametroDAO : DataObject<ADM_ParametroDTO>
    {
        public ADM_ParametroDTO retornaPrimeiroOrDefault()
        {
            var retorno = Sessao.QueryOver<ADM_ParametroDTO>()
                .Take(1).SingleOrDefault();

            // With no rows, a new, unsaved ADM_ParametroDTO is returned instead of null. With
            // several rows, the one returned depends on the database, since no order is set.
            if (retorno == null)
            {
                retorno = new ADM_ParametroDTO();
            }

            return retorno;
        }
    }
}
