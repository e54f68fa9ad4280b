/*
 * Opens and closes the automatic visit of an authorised resident, keeping at most one visit per
 * person that retornaAbertoPorAutorizado returns. Opening creates a record only when no such visit
 * is found, and closing sets the exit time on the one found. Both repositories share the caller's
 * session.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;

namespace Rennerio.Acesso.API.ClassesAuxiliares
{
    public class VisitaAutorizados
    {
        private ISession session;
        private APL_VisitaRepository visitaRepository;
        private APL_VisitanteRepository visitanteRepository;

        public VisitaAutorizados(ISession session)
        {
            this.session = session;
            visitanteRepository = new APL_VisitanteRepository(session);
            visitaRepository = new APL_VisitaRepository(session);
        }

        public void SalvarVisitaAutorizado(APL_PessoaDTO autorizado)
        {
            try
            {
                // When a visit is already found for this person nothing is written, so calling
                // this again before closing creates no duplicate.
                var visita = visitaRepository.retornaAbertoPorAutorizado(autorizado.CodigoPessoa);

                if (visita == null)
                {
                    #region Cria o objeto de visita para salvar na tabela de visita

                    visita = new APL_VisitaDTO();
                    visita.Bloco = autorizado.Bloco;
                    visita.IDScondBloco = autorizado.IDScondBloco;
                    visita.IDScondUnidade = autorizado.IDScondUnidade;
                    visita.ContemVeiculo = false;
                    visita.DataHoraChegou = DateTime.Now;
                    // The exit time is set to 2000-01-01 and the status to A until
                    // BaixaVisitaAutorizado writes the real time and status F.
                    visita.DataHoraSaiu = new DateTime(2000, 01, 01, 0, 0, 0);
                    visita.CodigoCliente = autorizado.CodigoCliente;
                    visita.LiberadoPor = "VISITA AUTOMÁTICA";
                    visita.NomeVisitante = autorizado.Nome;
                    visita.Status = "A";
                    visita.UnidadeVisitada = autorizado.Unidade;
                    visita.CodigoPessoaAutorizado = autorizado.CodigoPessoa;
                    visitaRepository.salvarOuAtualizar(visita);
                    #endregion
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void BaixaVisitaAutorizado(APL_PessoaDTO autorizado)
        {
            try
            {
                var visita = visitaRepository.retornaAbertoPorAutorizado(autorizado.CodigoPessoa);

                // With no visit found the call does nothing, so a second close has no effect.
                if(visita != null)
                {
                    visita.Status = "F";
                    visita.DataHoraSaiu = DateTime.Now;
                    visitaRepository.salvarOuAtualizar(visita);
                }
            }
            catch (Exception) 
            {
                throw;
            }
        }
    }
}
