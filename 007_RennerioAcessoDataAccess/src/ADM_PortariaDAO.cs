/*
 * Finds the ADM_PortariaDTO record bound to a given PC name.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_PortariaDAO : DataObject<ADM_PortariaDTO>
    {
        /// <summary>
        /// Matches NomePC exactly. SingleOrDefault returns null with no match and throws when two
        /// rows share the name.
        /// </summary>
        public ADM_PortariaDTO retornaPorNomeMaquina(string nomeMaquina)
        {
            return Sessao.QueryOver<ADM_PortariaDTO>()
                .Where(w => w.NomePC == nomeMaquina)
                .SingleOrDefault();
        }
    }
}
