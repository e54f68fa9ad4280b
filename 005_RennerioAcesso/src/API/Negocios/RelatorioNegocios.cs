/*
 * Builds a unit's reports for a date range: pedestrian and vehicle accesses from the access
 * repository, and visits split into visitors and service providers from the visit repository.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Negocios
{
    public class RelatorioNegocios : BaseNegocios
    {
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly APL_VisitaRepository visitaRepository;
        private readonly APL_VisitanteRepository visitanteRepository;

        public RelatorioNegocios(ISession session) : base(session)
        {
            acessosRespository = new PRO_AcessosRespository(session);
            visitaRepository = new APL_VisitaRepository(session);
            visitanteRepository = new APL_VisitanteRepository(session);
        }
        public List<PRO_AcessosDTO> retornaAcessoPedestre(string unidade, DateTime inicial, DateTime final)
        {
            // The unit text and both dates are passed to the repository unchanged.
            return acessosRespository.retornaAcessoPedestrePorDataInicialFinal(unidade, inicial, final);
        }

        public List<PRO_AcessosDTO> retornaAcessoVeiculo(string unidade, DateTime inicial, DateTime final)
        {
            return acessosRespository.retornaAcessoVeiculoPorDataInicialFinal(unidade, inicial, final);
        }

        public List<APL_VisitaDTO> retornaVisita(string unidade, DateTime inicial, DateTime final)
        {
            // Visits are selected by the motive "VISITA", the value AtendimentosService writes for
            // anyone not flagged as a provider.
            var visitantes = visitaRepository.retornaListaPorDataInicialFinalEMotivoEUnidade(inicial, final, "VISITA", unidade);
            return visitantes;
        }

        public List<APL_VisitaDTO> retornaPrestador(string unidade, DateTime inicial, DateTime final)
        {
            // "SERVIÇO" is the motive written for providers, so this report and the visitor report
            // split the visits that AtendimentosService registers.
            var prestadores = visitaRepository.retornaListaPorDataInicialFinalEMotivoEUnidade(inicial, final, "SERVIÇO", unidade);
            return prestadores;
        }

    }
}
