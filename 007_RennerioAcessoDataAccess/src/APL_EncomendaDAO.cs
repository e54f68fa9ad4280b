/*
 * Reads parcel records for a block and unit, either with one exact status or with every status
 * except "F". It also loads a single parcel that is detached from the session.
 */
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Classes;


using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_EncomendaDAO : DataObject<APL_EncomendaDTO>
    {
        public override APL_EncomendaDTO retornaPorCodigo(object id)
        {
            // The id is unboxed with (int), so it must be a boxed int; a long or string id throws
            // InvalidCastException.
            var enco = Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.CodigoEncomenda == (int)id).SingleOrDefault();
            // Evicting detaches the loaded parcel, so this session does not track or flush later
            // changes to it unless it is reattached.
            Sessao.Evict(enco);
            return enco;
        }
        public List<APL_EncomendaDTO> retornaListaPorBlocoEUnidadeStatus(string unidade, string bloco, string status)
        {
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade).And(w => w.Bloco == bloco).And(w => w.Status == status).List().ToList();
        }
        /// <summary>
        /// Takes Unidade and Bloco from the unit object; otherwise the same as the string overload.
        /// </summary>
        public List<APL_EncomendaDTO> retornaListaPorBlocoEUnidadeStatus(APL_UnidadeDTO unidade, string status)
        {
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade.Unidade).And(w => w.Bloco == unidade.Bloco).And(w => w.Status == status).List().ToList();
        }
        public List<APL_EncomendaDTO> retornaListaDiferenteDeFechadosPorBlocoEUnidade(string unidade, string bloco)
        {            
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade).And(w => w.Bloco == bloco).And(w => w.Status != "F").List().ToList();
        }
        public List<APL_EncomendaDTO> retornaListaDiferenteDeFechadosPorBlocoEUnidade(APL_UnidadeDTO unidade)
        {
            return Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade.Unidade).And(w => w.Bloco == unidade.Bloco).And(w => w.Status != "F").List().ToList();
        }
    }
}
