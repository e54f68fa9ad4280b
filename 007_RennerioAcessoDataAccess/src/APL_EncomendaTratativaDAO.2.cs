/*
 * Reads APL_EncomendaTratativaDTO rows tied to one CodigoEncomenda, either as a list or as an
 * existence check.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_EncomendaTratativaDAO : DataObject<APL_EncomendaTratativaDTO>
    {
        public List<APL_EncomendaTratativaDTO> retornaListaPorEncomenda(int codigoEncomenda)
        {
            return Sessao.QueryOver<APL_EncomendaTratativaDTO>().Where(w => w.CodigoEncomenda == codigoEncomenda).List().ToList();
        }

        public bool existePorEncomenda(int codigoEncomenda)
        {
            // RowCount runs a count query, so no entities are loaded just to test existence. Any
            // count above zero means true.
            int count = Sessao.QueryOver<APL_EncomendaTratativaDTO>().Where(w => w.CodigoEncomenda == codigoEncomenda).RowCount();

            return count > 0;
        }
    }
}
