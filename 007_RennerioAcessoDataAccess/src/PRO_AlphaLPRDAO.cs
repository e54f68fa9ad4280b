/*
 * Loads the PRO_AlphaLPRDTO rows of one client by CodigoCliente through the inherited Sessao.
 */
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_AlphaLPRDAO : Base.DataObject<PRO_AlphaLPRDTO>
    {

        #region construtor
        public PRO_AlphaLPRDAO()
        {

        }
        #endregion

        /// <summary>
        /// A client with no rows gives an empty list, and query exceptions are not caught here.
        /// </summary>
        public List<PRO_AlphaLPRDTO> retornaListaPorCliente(int codigoCliente)
        {
            return Sessao.QueryOver<PRO_AlphaLPRDTO>().Where(w => w.CodigoCliente == codigoCliente).List().ToList();
        }

    }
}
