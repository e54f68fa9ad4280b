/*
 * Filters APL_RecadoDTO rows by exact Unidade, Bloco and Status text. It can either list the
 * matching rows or only test whether any exist.
 */
using System.Linq;
using System.Collections.Generic;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_RecadoDAO : Base.DataObject<APL_RecadoDTO>
    {
        /// <summary>
        /// Bloco is not filtered here, so units with the same name in different blocks are all
        /// returned.
        /// </summary>
        public List<APL_RecadoDTO> retornaListaPorUnidadeEStatus(string unidade, string status)
        {
            return Sessao.QueryOver<APL_RecadoDTO>().Where(w => w.Unidade == unidade).And(a => a.Status == status).List().ToList();
        }

        public List<APL_RecadoDTO> retornaListaPorBlocoEUnidadeEStatus(string bloco, string unidade, string status)
        {
            return Sessao.QueryOver<APL_RecadoDTO>().Where(w => w.Unidade == unidade).And(a => a.Bloco == bloco).And(a => a.Status == status).List().ToList();
        }

        public bool existePorBlocoEUnidadeEStatus(string bloco, string unidade, string status)
        {
            // RowCount runs a COUNT query, so no rows are loaded just to test whether any exist.
            return Sessao.QueryOver<APL_RecadoDTO>().Where(w => w.Unidade == unidade).And(a => a.Bloco == bloco).And(a => a.Status == status).RowCount() > 0;
        }
    }
}
