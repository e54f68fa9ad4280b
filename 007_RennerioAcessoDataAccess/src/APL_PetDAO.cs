/*
 * Lists the APL_PetDTO rows of one APL_UnidadeDTO.
 */
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_PetDAO: Base.DataObject<APL_PetDTO>
    {
        public List<APL_PetDTO> retornaListaPorUnidade(APL_UnidadeDTO unidade)
        {
            // The block is matched by its IDScondBloco id, but the unit is matched by its Unidade
            // text, not by IDScond.
            return Sessao.QueryOver<APL_PetDTO>().Where(w => w.IDScondBloco == unidade.IDScondBloco).And(a => a.Unidade == unidade.Unidade).List().ToList();
        }
    }
}
