/*
 * Queries delivery records by block, unit, status or a list of codes. Each method builds one
 * QueryOver filter on the inherited session and returns the matches as a new List, which is empty
 * when nothing matches. Most filters come in pairs: one takes unit and block as strings, the other
 * reads them from an APL_UnidadeDTO.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_EncomendaRepository : BaseRepository<APL_EncomendaDTO>
    {
        public APL_EncomendaRepository(ISession session) : base(session)
        {
        }

        public List<APL_EncomendaDTO> retornaListaPorBlocoUnidade(string bloco, string unidade)
        {
            return this.Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Bloco == bloco)
                .And(a => a.Unidade == unidade)
                .List().ToList();
        }

        public List<APL_EncomendaDTO> retornaListaPorListaCodigoEUnidade(int[] codigos, string unidade)
        {
            // The property is named by the string CodigoEncomenda, so it must match the mapped
            // property name, and a rename is not caught at compile time. Only codes that also
            // belong to the given unit are returned.
            return this.Sessao.QueryOver<APL_EncomendaDTO>().Where(Restrictions.In("CodigoEncomenda", codigos))
                .And(a => a.Unidade == unidade)
                .List().ToList();
        }

        /// <summary>
        /// Despite the method name, the first argument is the unit and the second is the block.
        /// </summary>
        public List<APL_EncomendaDTO> retornaListaPorBlocoEUnidadeStatus(string unidade, string bloco, string status)
        {
            return this.Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade)
                .And(w => w.Bloco == bloco)
                .And(w => w.Status == status).List().ToList();
        }

        public List<APL_EncomendaDTO> retornaListaPorBlocoEUnidadeStatus(APL_UnidadeDTO unidade, string status)
        {
            // unidade must not be null, because its Unidade and Bloco are read while the filter is
            // built.
            return this.Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade.Unidade)
                .And(w => w.Bloco == unidade.Bloco)
                .And(w => w.Status == status).List().ToList();
        }

        public List<APL_EncomendaDTO> retornaListaDiferenteDeFechadosPorBlocoEUnidade(string unidade, string bloco)
        {
            // Keeps records of the given unit and block whose status is anything other than the
            // literal "F".
            return this.Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade)
                .And(w => w.Bloco == bloco)
                .And(w => w.Status != "F").List().ToList();
        }

        public List<APL_EncomendaDTO> retornaListaDiferenteDeFechadosPorBlocoEUnidade(APL_UnidadeDTO unidade)
        {
            return this.Sessao.QueryOver<APL_EncomendaDTO>().Where(w => w.Unidade == unidade.Unidade)
                .And(w => w.Bloco == unidade.Bloco)
                .And(w => w.Status != "F").List().ToList();
        }
    }
}
