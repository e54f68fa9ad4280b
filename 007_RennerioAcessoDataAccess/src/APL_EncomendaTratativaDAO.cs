/*
 * Queries the handling records of one parcel, either listing them or checking whether any exist.
 */
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Classes;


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
            // RowCount issues a count query, so existence is checked without loading the records.
            return Sessao.QueryOver<APL_EncomendaTratativaDTO>().Where(w => w.CodigoEncomenda == codigoEncomenda).RowCount() > 0;
        }
    }
}
