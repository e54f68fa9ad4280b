/*
 * Lists packages for a block and unit, either all of them or only those with a given status,
 * through a package repository on the same session.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.Negocios
{
    public class EncomendaNegocios : BaseNegocios
    {
        private readonly APL_EncomendaRepository encomendaRepository;
        public EncomendaNegocios(ISession session) : base(session)
        {
            encomendaRepository = new APL_EncomendaRepository(session);
        }

        public List<APL_EncomendaDTO> retornaListaPorBlocoEUnidadeStatus(string bloco, string unidade, string status)
        {
            // ToList copies the repository result into a new List for the caller.
            return encomendaRepository.retornaListaPorBlocoEUnidadeStatus(unidade, bloco, status).ToList();
        }

        public List<APL_EncomendaDTO> retornaListaEncomendasPorUnidadeEBloco(string bloco, string unidade)
        {
            return encomendaRepository.retornaListaPorBlocoUnidade(bloco, unidade);
        }
    }
}
