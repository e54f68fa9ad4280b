/*
 * Reads APL_EncomendaDTO rows through the inherited Sessao, either by code or by Unidade and Bloco
 * combined with a Status condition. The overloads that take an APL_UnidadeDTO read Unidade and
 * Bloco from that object.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_EncomendaDAO : DataObject<APL_EncomendaDTO>
    {
        public override APL_EncomendaDTO retornaPorCodigo(object id)
        {
            // The (int) cast unboxes id, so id must hold an int, and any other boxed type throws
            // InvalidCastException. The result is null when no row matches.
            var m = Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.CodigoEncomenda == (int)id).SingleOrDefault();
            // Detaches the loaded object so this session no longer tracks or flushes later edits
            // to it.
            Sessao.Evict(m);
            return m;
        }
        public List<APL_EncomendaDTO> retornaListaPorBlocoEUnidadeStatus(string unidade, string bloco, string status) 
        {
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade).And(w => w.Bloco == bloco).And(w => w.Status == status).List().ToList();
        }

        public List<APL_EncomendaDTO> retornaListaPorBlocoEUnidadeStatus(APL_UnidadeDTO unidade, string status) 
        {
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade.Unidade).And(w => w.Bloco == unidade.Bloco).And(w => w.Status == status).List().ToList();
        }

        public List<APL_EncomendaDTO> retornaListaDiferenteDeFechadosPorBlocoEUnidade(string unidade, string bloco) 
        {
            // Status != "F" excludes that status and, under SQL comparison rules, any rows with a
            // null Status.
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade).And(w => w.Bloco == bloco).And(w => w.Status != "F").List().ToList();
        }

        public List<APL_EncomendaDTO> retornaListaDiferenteDeFechadosPorBlocoEUnidade(APL_UnidadeDTO unidade) 
        {
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade.Unidade).And(w => w.Bloco == unidade.Bloco).And(w => w.Status != "F").List().ToList();
        }
    }
}
