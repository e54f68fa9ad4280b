/*
 * Queries visit rows through the session Sessao inherited from DataObject, filtering by card code,
 * status code and arrival time. Single-visit lookups cap the result at one row, and list methods
 * load everything into a List. The two report methods build APL_VisitaRelatorioDTO rows by issuing
 * further queries per visit for the visitor or the authorized person. No method opens a
 * transaction or changes data, so results depend on the caller's session.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VisitaDAO : DataObject<APL_VisitaDTO>
    {
        /// <summary>
        /// Matches the card code against the given device code. Take(1) keeps SingleOrDefault from
        /// failing when several open visits share a card. With no ordering, the row returned among
        /// duplicates is whichever the database yields first, and the result is null when none
        /// match.
        /// </summary>
        public APL_VisitaDTO retornaPorDispositivoEStatusAberto(int codigoDispositivo)
        {
            return Sessao.QueryOver<APL_VisitaDTO>()
                .Where(w => w.CodigoCartao == codigoDispositivo)
                    .And(a => a.Status == "A")
                        .Take(1)
                        .SingleOrDefault();

        }
        public List<APL_VisitaDTO> retornaPorListaDispositivoEStatusAberto(int[] codigosDispositivo)
        {
            // Uses one IN restriction over all the card codes, so a single query covers every
            // device. Results come back in database order, not in the order of codigosDispositivo.
            return Sessao.QueryOver<APL_VisitaDTO>().WhereRestrictionOn(w => w.CodigoCartao)
                .IsIn(codigosDispositivo)
                .And(a => a.Status == "A").List<APL_VisitaDTO>().ToList();

        }
        public List<APL_VisitaDTO> retornaPorListaStatusAberto()
        {
            return Sessao.QueryOver<APL_VisitaDTO>()
                .Where(a => a.Status == "A")
                .List().ToList(); 

        }
        /// <summary>
        /// Both bounds are inclusive on arrival time, so a fim set to midnight excludes arrivals
        /// later that same day.
        /// </summary>
        public List<APL_VisitaDTO> retornaPorListaStatusFechadoEntreData(DateTime inicio, DateTime fim)
        {
            return Sessao.QueryOver<APL_VisitaDTO>()
                .Where(a => a.Status == "F")
                .And(w => w.DataHoraChegou >= inicio)
                .And(a => a.DataHoraChegou <= fim)
                .List().ToList();

        }
        public List<APL_VisitaDTO> retornaPorListaEntreData(DateTime inicio, DateTime fim)
        {
            // Uses the same inclusive arrival window as above but with no status filter, so open
            // and closed visits both come back.
            return Sessao.QueryOver<APL_VisitaDTO>()
                .And(w => w.DataHoraChegou >= inicio)
                .And(a => a.DataHoraChegou <= fim)
                .List().ToList();
        }

        public List<APL_VisitaRelatorioDTO> retornaPorListaEntreDataRelatorio(DateTime inicio, DateTime fim)
        {
            try
            {
                List<APL_VisitaRelatorioDTO> listaVisitaRelatorio = new List<APL_VisitaRelatorioDTO>();

                APL_VisitaDTO visitaAlias = null;
                APL_VisitanteDTO visitanteAlias = null;
                APL_PessoaDTO pessoaAlias = null;

                // Loads every visit in the window first. The loop below then runs one visitor
                // query per visit, plus a person query when no visitor matches, so 100 visits cost
                // between 101 and 201 queries.
                List<APL_VisitaDTO> listaVisitas = Sessao
                    .QueryOver(() => visitaAlias)
                    .Where(w => visitaAlias.DataHoraChegou >= inicio && visitaAlias.DataHoraChegou <= fim)
                    .List<APL_VisitaDTO>()
                    .ToList();

                foreach (APL_VisitaDTO visita in listaVisitas)
                {
                    APL_VisitanteDTO visitante = Sessao
                   .QueryOver(() => visitanteAlias)
                   .Where(() => visitanteAlias.CodigoVisitante == visita.CodigoVisitante)
                   .SingleOrDefault();

                    // A visit with neither a matching visitor nor a matching authorized person is
                    // left out of the report, so the result can be shorter than listaVisitas.
                    if (visitante != null)
                    {
                        listaVisitaRelatorio.Add(new APL_VisitaRelatorioDTO(visita, visitante));
                    }
                    else
                    {
                        APL_PessoaDTO pessoa = Sessao.QueryOver(() => pessoaAlias)
                            .Where(w => pessoaAlias.CodigoPessoa == visita.CodigoPessoaAutorizado).List().FirstOrDefault();

                        if (pessoa != null)
                        {
                            listaVisitaRelatorio.Add(new APL_VisitaRelatorioDTO(visita, pessoa));
                        }

                    }
                }
                return listaVisitaRelatorio;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public List<APL_VisitaRelatorioDTO> retornaPorListaCaronaEntreDataRelatorio(DateTime inicio, DateTime fim)
        {
            try
            {
                List<APL_VisitaRelatorioDTO> listaVisitaRelatorio = new List<APL_VisitaRelatorioDTO>();

                APL_VisitaDTO visitaAlias = null;
                APL_PessoaDTO pessoaAlias = null;

                List<APL_VisitaDTO> listaVisitas = Sessao
                    .QueryOver(() => visitaAlias)
                    .Where(w => visitaAlias.DataHoraChegou >= inicio && visitaAlias.DataHoraChegou <= fim)
                    .List<APL_VisitaDTO>()
                    .ToList();

                foreach (APL_VisitaDTO visita in listaVisitas)
                {
                    // The visitor record is never consulted here. Only visits whose authorized
                    // person exists and has UtilizaCarona set make it into the report.
                    APL_PessoaDTO pessoa = Sessao.QueryOver(() => pessoaAlias)
                        .Where(w => pessoaAlias.CodigoPessoa == visita.CodigoPessoaAutorizado).List().FirstOrDefault();

                    if(pessoa != null)
                    {
                        if(pessoa.UtilizaCarona)
                        {
                            listaVisitaRelatorio.Add(new APL_VisitaRelatorioDTO(visita, pessoa));
                        }
                    }
                }
                return listaVisitaRelatorio;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public List<APL_VisitaDTO> retornaListaVeiculosVisita()
        {
            return Sessao.QueryOver<APL_VisitaDTO>()
                .Where(w => w.ContemVeiculo == true).List().ToList();
        }

        public bool validaExisteVisitaVisitante(int codigoVisitante)
        {

           // RowCount issues a count query instead of loading the visits.
           return  Sessao.QueryOver<APL_VisitaDTO>()
                .Where(w => w.CodigoVisitante == codigoVisitante).RowCount() > 0 ;

        }

        public List<APL_VisitaDTO> RetornaListaVisitasMenosDataAtual(DateTime dataFormatadaCustomizada)
        {
            // Keeps visits strictly earlier than the given instant across every status, unlike the
            // two methods below, which keep only open visits.
            return Sessao.QueryOver<APL_VisitaDTO>()
                .And(w => w.DataHoraChegou < dataFormatadaCustomizada).List().ToList();
        }

        public List<APL_VisitaDTO> RetornaVisitaDataMenorQueAtual(DateTime data)
        {
            return Sessao.QueryOver<APL_VisitaDTO>()
                .Where(w=> w.Status == "A")
                .And(c => c.DataHoraChegou < data).List().ToList();
        }

        public List<APL_VisitaDTO> RetornaVisitasMuitoAntigas(DateTime data)
        {
            // Runs the same open-status, strictly-before filter as RetornaVisitaDataMenorQueAtual,
            // so both return identical lists for the same date.
            return Sessao.QueryOver<APL_VisitaDTO>()
                .Where(w => w.Status == "A")
                .And(c => c.DataHoraChegou < data).List().ToList();
        }

    }
}
