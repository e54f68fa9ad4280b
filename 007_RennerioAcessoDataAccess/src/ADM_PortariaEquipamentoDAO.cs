/*
 * Lists equipment rows linked to one ADM_PortariaDTO record through its code.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_PortariaEquipamentoDAO : DataObject<ADM_PortariaEquipamentoDTO>
    {
        /// <summary>
        /// Returns every row whose CodigoPortaria equals the given code as a List, which is empty
        /// when the code has none.
        /// </summary>
        public List<ADM_PortariaEquipamentoDTO> retornaPorPortaria(int codigoPortaria)
        {
            return Sessao.QueryOver<ADM_PortariaEquipamentoDTO>()
                .Where(w => w.CodigoPortaria == codigoPortaria)
                .List().ToList();
        }
    }
}
