/*
 * Queries visit records through the session Sessao, filtering by card code, status code "A" or
 * "F", arrival-time window, vehicle flag or visitor code. Most methods run a single query and copy
 * the rows into a new List. The two report methods work differently: they first load the visits in
 * a range, then run a further query for each visit to attach a visitor or an authorized person,
 * and build APL_VisitaRelatorioDTO rows from the pair.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VisitaDAO : DataObject<APL_VisitaDTO>
    {

        /// <summary>
        /// Compares the given number with CodigoCartao among visits with status "A". Take(1) limits
        /// the query to one row, so SingleOrDefault returns that row, or null when nothing matches.
        /// </summary>
        public APL_VisitaDTO retornaPorDispositivoEStatusAberto(int codigoDispositivo)
        {
            return Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.CodigoCartao == codigoDispositivo).And(a => a.Status == "A")
                                                            .Take(1).SingleOrDefault();
        }

        /// <summary>
        /// Batch form of the lookup above. A single IN query covers all the given card codes and
        /// returns every open visit it finds, which can be several per code.
        /// </summary>
        public List<APL_VisitaDTO> retornaPorListaDispositivoEStatusAberto(int[] codigosDispositivo)
        {
            return Sessao.QueryOver<APL_VisitaDTO>().WhereRestrictionOn(w => w.CodigoCartao).IsIn(codigosDispositivo).And(a => a.Status == "A").List().ToList();
        }
        public List<APL_VisitaDTO> retornaPorListaStatusAberto()
        {
            return Sessao.QueryOver<APL_VisitaDTO>().Where(a => a.Status == "A").List().ToList();
        }
        /// <summary>
        /// Both bounds are inclusive. Only closed visits ("F") whose arrival time falls inside the
        /// window are returned.
        /// </summary>
        public List<APL_VisitaDTO> retornaPorListaStatusFechadoEntreData(DateTime inicio, DateTime fim)
        {
            return Sessao.QueryOver<APL_VisitaDTO>().Where(a => a.Status == "F").And(w => w.DataHoraChegou >= inicio).And(a => a.DataHoraChegou <= fim).List().ToList();
        }
        /// <summary>
        /// Has no status filter, so open and closed visits in the inclusive window are both
        /// returned.
        /// </summary>
        public List<APL_VisitaDTO> retornaPorListaEntreData(DateTime inicio, DateTime fim)
        {
            // Records the moment before the query so its duration can be printed to the debug
            // output. The timing has no effect on the result.
            DateTime tempoFim = DateTime.Now;
            var result = Sessao.QueryOver<APL_VisitaDTO>().And(w => w.DataHoraChegou >= inicio).And(a => a.DataHoraChegou <= fim).List().ToList();
            TimeSpan tempoDecoroido = DateTime.Now - tempoFim;
            Debug.Print("TEMPO EXEC>.: " + tempoDecoroido);
            return result;
        }

        /// <summary>
        /// Builds one report row per visit in the inclusive window. The visitor is tried first and
        /// the authorized person is the fallback. A visit that matches neither is left out of the
        /// list.
        /// </summary>
        public List<APL_VisitaRelatorioDTO> retornaPorListaEntreDataRelatorio(DateTime inicio, DateTime fim)
        {
            try
            {
                List<APL_VisitaRelatorioDTO> lista = new List<APL_VisitaRelatorioDTO>();
                APL_VisitaDTO visitaAlias = null;
                APL_VisitanteDTO visitanteAlias = null;
                APL_PessoaDTO pessoaAlias = null;
                var listaVisitas = Sessao.QueryOver<APL_VisitaDTO>(() => visitaAlias)
                                                            .Where(w => visitaAlias.DataHoraChegou >= inicio && visitaAlias.DataHoraChegou <= fim).List();
                foreach (APL_VisitaDTO visita in listaVisitas)
                {
                    // Runs one query per visit. SingleOrDefault has no Take(1) here, so if two
                    // visitors share the same code, NHibernate throws instead of picking one.
                    var visitante = Sessao.QueryOver<APL_VisitanteDTO>(() => visitanteAlias)
                                            .Where(() => visitanteAlias.CodigoVisitante == visita.CodigoVisitante).SingleOrDefault();

                    if (visitante != null)
                    {
                        lista.Add(new APL_VisitaRelatorioDTO(visita, visitante));
                    }
                    else
                    {
                        // entra aqui para buscar quando for carona
                        var pessoa = Sessao.QueryOver<APL_PessoaDTO>(() => pessoaAlias)
                                                .Where(w => pessoaAlias.CodigoPessoa == visita.CodigoPessoaAutorizado).List().FirstOrDefault();

                        // The person lookup above uses List().FirstOrDefault(), which loads all
                        // matches and keeps the first. Duplicate person codes therefore do not
                        // throw, unlike the visitor lookup.
                        if (pessoa != null)
                            lista.Add(new APL_VisitaRelatorioDTO(visita, pessoa));
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same window as the report above. Rows come only from the authorized person, and
        /// only when that person's UtilizaCarona is true. Visitors are never looked up.
        /// </summary>
        public List<APL_VisitaRelatorioDTO> retornaPorListaCaronaEntreDataRelatorio(DateTime inicio, DateTime fim)
        {
            try
            {
                List<APL_VisitaRelatorioDTO> lista = new List<APL_VisitaRelatorioDTO>();
                APL_VisitaDTO visitaAlias = null;
                APL_PessoaDTO pessoaAlias = null;
                var listaVisitas = Sessao.QueryOver<APL_VisitaDTO>(() => visitaAlias)
                                                            .Where(w => visitaAlias.DataHoraChegou >= inicio && visitaAlias.DataHoraChegou <= fim).List();
                foreach (APL_VisitaDTO visita in listaVisitas)
                {
                    var pessoa = Sessao.QueryOver<APL_PessoaDTO>(() => pessoaAlias)
                                                .Where(w => pessoaAlias.CodigoPessoa == visita.CodigoPessoaAutorizado).List().FirstOrDefault();

                    if (pessoa != null && pessoa.UtilizaCarona == true)
                    {
                        lista.Add(new APL_VisitaRelatorioDTO(visita, pessoa));
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<APL_VisitaDTO> retornaListaVeiculosVisita()
        {
            return Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.ContemVeiculo == true).List().ToList();
        }

        /// <summary>
        /// RowCount issues a COUNT query, so existence is checked without loading any visits.
        /// </summary>
        public bool validaExisteVisitaVisitante(int codigoVisitante)
        {
            int retornoQtd = Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.CodigoVisitante == codigoVisitante).RowCount();
            return (retornoQtd > 0);
        }

        /// <summary>
        /// Returns visits of any status that arrived strictly before the given moment.
        /// </summary>
        public List<APL_VisitaDTO> RetornaListaVisitasMenosDataAtual(DateTime dataFormatadaCustomizada)
        {
            return Sessao.QueryOver<APL_VisitaDTO>().And(w => w.DataHoraChegou < dataFormatadaCustomizada).List().ToList();
        }

        /// <summary>
        /// Returns open visits that arrived strictly before the given time.
        /// </summary>
        public List<APL_VisitaDTO> RetornaVisitaDataMenorQueAtual(DateTime data)
        {
            return Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.Status == "A").And(c => c.DataHoraChegou < data).List().ToList();
        }

        /// <summary>
        /// Uses the same filter as RetornaVisitaDataMenorQueAtual, so both methods return the same
        /// rows for the same argument.
        /// </summary>
        public List<APL_VisitaDTO> RetornaVisitasMuitoAntigas(DateTime data)
        {
            return Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.Status == "A").And(c => c.DataHoraChegou < data).List().ToList();
        }
    }
}
