/*
 * Loads the rows of the mapped entity whose CodigoCliente matches a given client, using an
 * NHibernate QueryOver on the Sessao inherited from Base.DataObject.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_PortasArmarioInteligenteDAO : Base.DataObject<APT_PortasArmarioInteligenteDTO>
    {

        /// <summary>
        /// A client with no rows gives an empty list, but any exception during the query is only
        /// written to the debug output and then becomes a null return, so callers must check for
        /// null as well as for an empty list.
        /// </summary>
        public List<APT_PortasArmarioInteligenteDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<APT_PortasArmarioInteligenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();


            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }
            return null;
        }
        #region construtor
        public APT_PortasArmarioInteligenteDAO()
        {

        }
        #endregion

    }
}
