/*
 * Serves report screens by passing queries to data-access objects and returning their results as
 * lists. Most methods wrap one DAO call in a try/catch that prints the exception message to the
 * debug output and returns null, so callers must check for null. The two visit-report methods
 * rethrow instead, and the facial-status lookup has no handler at all. Date-range queries usually
 * widen their bounds to whole days, from 00:00:00 on the first day to 23:59:59 on the last.
 * RetornaAcessosPorPeriodo builds on RetornaAcessosPorData to filter accesses by weekday names and
 * a daily hour window.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios
{
    /// <summary>
    /// Receives the view through the Base constructor. The methods shown only read data and never
    /// call the view.
    /// </summary>
    public class RelatorioNegocios : Base<IRelatorioView>
    {
        /// <summary>
        /// These readonly DAOs are created in the constructor. The DAOs declared further down use
        /// field initializers, which run before the constructor body.
        /// </summary>
        private readonly ADM_LOGDAO logDAO;
        private readonly APL_RotaDAO rotaDAO;
        private readonly APL_SituacaoCadastralDAO situacaoCadastralDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipDao;
        private readonly APL_VisitanteFacialStatusDAO visitanteFacialStatusDAO;

        /// <summary>
        /// Also assigns histoDAO, which is declared further down next to RetornaHistoricoPorData.
        /// Because it is readonly, it can only be set here.
        /// </summary>
        public RelatorioNegocios(IRelatorioView view) : base(view)
        {
            logDAO = new ADM_LOGDAO();
            rotaDAO = new APL_RotaDAO();
            situacaoCadastralDAO = new APL_SituacaoCadastralDAO();
            rotaEquipDao = new APL_RotaEquipamentoDAO();
            histoDAO = new ADM_HistoricoBloqueioDAO();
            visitanteFacialStatusDAO = new APL_VisitanteFacialStatusDAO();
        }

        /// <summary>
        /// Created by field initializers for each instance, so every RelatorioNegocios has its own
        /// set of DAOs.
        /// </summary>
        APL_UnidadeDAO unidadeDAO = new APL_UnidadeDAO();
        APL_PessoaDAO pessoaDAO = new APL_PessoaDAO();
        APL_VisitaDAO visitaDAO = new APL_VisitaDAO();
        APL_VisitanteDAO visitanteDAO = new APL_VisitanteDAO();
        PRO_AcessosDAO acessosDAO = new PRO_AcessosDAO();
        /// <summary>
        /// Passes the dates to the DAO unchanged, without widening them to whole days. It has no
        /// try/catch, so DAO exceptions reach the caller.
        /// </summary>
        public List<APL_VisitanteFacialStatusDTO> RetornaListaStatusFacialVisitante(int pCodigoVisitanteFacial, DateTime pDataInicio, DateTime pDataFim)
        {
            return visitanteFacialStatusDAO.RetornaListaStatusPorCodigoVisitante(pCodigoVisitanteFacial, pDataInicio, pDataFim);
        }
        /// <summary>
        /// Materialises the DAO result with ToList. On failure it returns null rather than an empty
        /// list.
        /// </summary>
        public List<APL_UnidadeDTO> RetornaListaUnidades()
        {
            try
            {
                return unidadeDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        public List<APL_PessoaDTO> RetornaListaPessoas()
        {
            try
            {
                return pessoaDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Filters people by a registration type and returns the DAO's list as is. On failure it
        /// returns null.
        /// </summary>
        public List<APL_PessoaDTO> RetornaListaPessoas(string pTipoCadastro)
        {
            try
            {
                return pessoaDAO.retornaListaPorTipoCadastro(pTipoCadastro);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Any time of day on the inputs is discarded. For example, 5 Mar 14:30 to 7 Mar 09:00
        /// becomes 5 Mar 00:00:00 to 7 Mar 23:59:59.
        /// </summary>
        public List<APL_VisitaDTO> RetornaVisitasPorData(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                var dataInicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                var dataFinal = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);
                return visitaDAO.retornaPorListaEntreData(dataInicial, dataFinal);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Uses the same whole-day widening as RetornaVisitasPorData, but rethrows after logging,
        /// so a caller never gets null from a failure here.
        /// </summary>
        public List<APL_VisitaRelatorioDTO> RetornaVisitasRelatorioPorData(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                var dataInicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                var dataFinal = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);
                return visitaDAO.retornaPorListaEntreDataRelatorio(dataInicial, dataFinal);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Carona visits use the same whole-day bounds and the same rethrow behaviour as the visit
        /// report above.
        /// </summary>
        public List<APL_VisitaRelatorioDTO> retornaPorListaCaronaEntreDataRelatorio(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                var dataInicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                var dataFinal = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);
                return visitaDAO.retornaPorListaCaronaEntreDataRelatorio(dataInicial, dataFinal);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Null means all visitors. Any non-null array, even an empty one, goes to the lookup by
        /// codes instead.
        /// </summary>
        public List<APL_VisitanteDTO> RetornaListaVisitante(int[] pListaCodigo = null)
        {

            try
            {
                if (pListaCodigo != null)
                    return visitanteDAO.retornaListaPorListaCodigo(pListaCodigo);

                return visitanteDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Widens the bounds to whole days before querying. RetornaAcessosPorPeriodo also calls it
        /// for single days, and a null from here makes that caller's AddRange throw.
        /// </summary>
        public List<PRO_AcessosDTO> RetornaAcessosPorData(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                var dataInicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                var dataFinal = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);
                return acessosDAO.retornaListaPorDataHoraBetween(dataInicial, dataFinal);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Instance state that holds the result of RetornaAcessosPorPeriodo. It is shared by all
        /// calls on the same object.
        /// </summary>
        List<PRO_AcessosDTO> listaAcessos = new List<PRO_AcessosDTO>();
        /// <summary>
        /// Hours are strings in "HH:mm" form, and day names are Portuguese weekday names. Returns
        /// null if anything throws, including a badly formatted hour.
        /// </summary>
        public List<PRO_AcessosDTO> RetornaAcessosPorPeriodo(DateTime? pDTInicial, DateTime? pDTFinal, string pHRInicial, string pHRFinal, List<string> DiasEscolhidos)
        {
            try
            {
                // Reset on every call so that accesses from an earlier call do not build up in the
                // result.
                listaAcessos = new List<PRO_AcessosDTO>();

                // With no start date given, it uses the date of the earliest stored access at
                // midnight, or today if there are none. A date that is given keeps its time of
                // day.
                DateTime dataInicial = pDTInicial ?? (acessosDAO.Sessao.QueryOver<PRO_AcessosDTO>().OrderBy(o => o.DataHora).Asc.Take(1).SingleOrDefault()?.DataHora ?? DateTime.Today).Date;
                // With no end date given, it uses the last second (23:59:59) of the latest stored
                // access's day, or of today. The parentheses make the .Date/AddDays/AddSeconds
                // chain apply only to this fallback.
                DateTime dataFinal = pDTFinal ?? (acessosDAO.Sessao.QueryOver<PRO_AcessosDTO>().OrderBy(o => o.DataHora).Desc.Take(1).SingleOrDefault()?.DataHora ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);

                List<DateTime> diasFiltrados = new List<DateTime>();

                // Collects each date in the range that falls on one of the chosen weekdays. The
                // dates keep the time of day of dataInicial because the walk starts from it.
                if (DiasEscolhidos != null && DiasEscolhidos.Count > 0)
                {
                    foreach (string dia in DiasEscolhidos)
                    {
                        DayOfWeek diaDaSemana;

                        // Matching ignores case but not accents, so "sabado" without the accent
                        // does not match "sábado".
                        switch (dia.ToLower())
                        {
                            case "segunda-feira":
                                diaDaSemana = DayOfWeek.Monday;
                                break;
                            case "terça-feira":
                                diaDaSemana = DayOfWeek.Tuesday;
                                break;
                            case "quarta-feira":
                                diaDaSemana = DayOfWeek.Wednesday;
                                break;
                            case "quinta-feira":
                                diaDaSemana = DayOfWeek.Thursday;
                                break;
                            case "sexta-feira":
                                diaDaSemana = DayOfWeek.Friday;
                                break;
                            case "sábado":
                                diaDaSemana = DayOfWeek.Saturday;
                                break;
                            case "domingo":
                                diaDaSemana = DayOfWeek.Sunday;
                                break;
                            // An unrecognised name maps to Monday rather than being skipped.
                            default:
                                diaDaSemana = DayOfWeek.Monday;
                                break;
                        }

                        // Example: a range from Mon 1st 00:00 to Sun 14th 23:59:59 with "Sábado"
                        // chosen yields the 6th and the 13th.
                        for (DateTime date = dataInicial; date <= dataFinal; date = date.AddDays(1))
                        {
                            if (date.DayOfWeek == diaDaSemana && date >= dataInicial && date <= dataFinal)
                            {
                                // Two names for the same weekday, such as "Domingo" and "domingo",
                                // would otherwise add each date twice.
                                if (!diasFiltrados.Contains(date))
                                {
                                    diasFiltrados.Add(date);
                                }
                            }
                        }
                    }
                }

                // The hour window applies only when both hours are given. If only one is given,
                // both are ignored and whole days are queried.
                if (!string.IsNullOrEmpty(pHRInicial) && !string.IsNullOrEmpty(pHRFinal))
                {
                    // ParseExact with "HH:mm:ss" needs two-digit hours, so "8:30" throws and the
                    // method returns null.
                    if (diasFiltrados.Count > 0)
                    {
                        DateTime horaInicial = DateTime.ParseExact(pHRInicial + ":00", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        DateTime horaFinal = DateTime.ParseExact(pHRFinal + ":00", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                        List<DateTime> diasFiltradosComHoras = new List<DateTime>();

                        foreach (DateTime dia in diasFiltrados)
                        {
                            DateTime dataHoraAcesso = new DateTime(dia.Year, dia.Month, dia.Day, horaInicial.Hour, horaInicial.Minute, horaInicial.Second);

                            // The built time always equals horaInicial, so this test keeps every
                            // weekday date when the start hour is not later than the end hour. If
                            // the start is later, for example 22:00 to 06:00, it drops them all
                            // and the method returns an empty list.
                            if (dataHoraAcesso.TimeOfDay >= horaInicial.TimeOfDay && dataHoraAcesso.TimeOfDay <= horaFinal.TimeOfDay)
                            {
                                diasFiltradosComHoras.Add(dia);
                            }
                        }

                        diasFiltrados = diasFiltradosComHoras;
                    }
                    else
                    {
                        DateTime horaInicial = DateTime.ParseExact(pHRInicial + ":00", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        DateTime horaFinal = DateTime.ParseExact(pHRFinal + ":00", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                        // With no weekday filter, it keeps each day in the range whose hour window
                        // fits inside the overall bounds. For 1st 09:00 to 3rd 23:59:59 with
                        // 08:00–18:00, the 1st is dropped because 08:00 is earlier than 09:00, and
                        // the 2nd and 3rd are kept.
                        for (DateTime date = dataInicial; date <= dataFinal; date = date.AddDays(1))
                        {
                            DateTime dataHoraInicial = new DateTime(date.Year, date.Month, date.Day, horaInicial.Hour, horaInicial.Minute, horaInicial.Second);
                            DateTime dataHoraFinal = new DateTime(date.Year, date.Month, date.Day, horaFinal.Hour, horaFinal.Minute, horaFinal.Second);

                            if (dataHoraInicial >= dataInicial && dataHoraFinal <= dataFinal)
                            {
                                diasFiltrados.Add(date);
                            }
                        }
                    }
                }
                // Runs one DAO query per selected day and appends the results in day order.
                foreach (DateTime diaFiltrado in diasFiltrados)
                {
                    if (!string.IsNullOrEmpty(pHRInicial) && !string.IsNullOrEmpty(pHRFinal))
                    {
                        DateTime horaInicial = DateTime.ParseExact(pHRInicial + ":00", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        DateTime horaFinal = DateTime.ParseExact(pHRFinal + ":00", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                        DateTime dataHoraInicial = new DateTime(diaFiltrado.Year, diaFiltrado.Month, diaFiltrado.Day, horaInicial.Hour, horaInicial.Minute, horaInicial.Second);
                        DateTime dataHoraFinal = new DateTime(diaFiltrado.Year, diaFiltrado.Month, diaFiltrado.Day, horaFinal.Hour, horaFinal.Minute, horaFinal.Second);

                        // Queries only that day's window, for example 13th 08:00:00 to 13th
                        // 18:00:00.
                        List<PRO_AcessosDTO> acessos = acessosDAO.retornaListaPorDataHoraBetween(dataHoraInicial, dataHoraFinal);

                        listaAcessos.AddRange(acessos);
                    }
                    else
                    {
                        DateTime dataInicialDia = new DateTime(diaFiltrado.Year, diaFiltrado.Month, diaFiltrado.Day, 0, 0, 0);
                        DateTime dataFinalDia = new DateTime(diaFiltrado.Year, diaFiltrado.Month, diaFiltrado.Day, 23, 59, 59);

                        // Without hours, it queries the whole day through RetornaAcessosPorData. A
                        // null from there makes AddRange throw, which sends control to the catch.
                        List<PRO_AcessosDTO> acessos = RetornaAcessosPorData(dataInicialDia, dataFinalDia);

                        listaAcessos.AddRange(acessos);
                    }
                }
                // When no weekday names were given and no day was selected, it falls back to the
                // whole range. This includes the case where hours were given but no day's window
                // fit, and then the hours are ignored.
                if (diasFiltrados.Count <= 0 && (DiasEscolhidos == null || DiasEscolhidos.Count <= 0))
                    listaAcessos = RetornaAcessosPorData(dataInicial, dataFinal);
                return listaAcessos;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
        ADM_NotificacaoDAO notificacaoDAO = new ADM_NotificacaoDAO();
        /// <summary>
        /// Returns notifications for whole days, with the same 00:00:00 to 23:59:59 widening as the
        /// access queries.
        /// </summary>
        public List<ADM_NotificacaoDTO> RetornaNotificacoesPorData(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                var dataInicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                var dataFinal = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);
                return notificacaoDAO.retornaListaPorDataHoraBetween(dataInicial, dataFinal);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        APL_VeiculoDAO veiculoDAO = new APL_VeiculoDAO();
        APL_PetDAO petDAO = new APL_PetDAO();
        APL_ImagemDAO imagemDAO = new APL_ImagemDAO();
        APL_VagaDAO vagaDAO = new APL_VagaDAO();
        APL_BicicletaDAO bicicletaDAO = new APL_BicicletaDAO();
        APL_RamalDAO ramalDAO = new APL_RamalDAO();
        APL_RecadoDAO recadoDAO = new APL_RecadoDAO();
        APL_LoteDAO loteDAO = new APL_LoteDAO();
        APL_EncomendaDAO encomendaDAO = new APL_EncomendaDAO();
        APL_DispositivoDAO dispositivoDAO = new APL_DispositivoDAO();
        APL_BlocoDAO blocoDAO = new APL_BlocoDAO();

        public List<APL_VeiculoDTO> RetornaListaVeiculos()
        {
            try
            {
                return veiculoDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        public List<APL_PetDTO> RetornaListaPets()
        {
            try
            {
                return petDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Passes the array of codes straight to the DAO. Returns null on failure.
        /// </summary>
        public List<APL_ImagemDTO> RetornaListaImagensPorCodigo(int[] pCodigoImagem)
        {
            try
            {
                return imagemDAO.retornaListaPorListaCodigo(pCodigoImagem);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        public List<APL_VagaDTO> RetornaListaVagas()
        {
            try
            {
                return vagaDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Gives the same result as RetornaListaVisitante called with no codes.
        /// </summary>
        public List<APL_VisitanteDTO> RetornaListaVisitantes()
        {
            try
            {
                return visitanteDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        public List<APL_BicicletaDTO> RetornaListaBicicletas()
        {
            try
            {
                return bicicletaDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        public List<APL_RamalDTO> RetornaListaRamais()
        {
            try
            {
                return ramalDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        public List<APL_RecadoDTO> RetornaListaRecados()
        {
            try
            {
                return recadoDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        public List<APL_LoteDTO> RetornaListaLotes()
        {
            try
            {
                return loteDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        public List<APL_EncomendaDTO> RetornaListaEncomendas()
        {
            try
            {
                return encomendaDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        public List<APL_DispositivoDTO> RetornaListaDispositivos()
        {
            try
            {
                return dispositivoDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        public List<APL_BlocoDTO> RetornaListaBlocos()
        {
            try
            {
                return blocoDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Unlike most date queries here, it passes the bounds unchanged, so callers must supply
        /// the exact start and end times they want.
        /// </summary>
        public List<ADM_LOGDTO> RetornaLogs(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                return logDAO.retornaEntreDatas(pInicial, pFinal);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns the DAO's IList without copying it into a new List.
        /// </summary>
        public IList<APL_RotaDTO> RetornaRotas()
        {
            try
            {
                return rotaDAO.retornaTodos();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        public IList<APL_RotaEquipamentoDTO> RetornaTodosRotaEquipamento()
        {
            try
            {
                return rotaEquipDao.retornaTodos();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Takes a single date, which is passed straight to the DAO.
        /// </summary>
        public IList<APL_PessoaDTO> RetornaListaPessoasPorData(DateTime pPeriodo)
        {
            try
            {
                return pessoaDAO.RetornaListaPessoasPorData(pPeriodo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Gets people removed from the register for the given date from the registration-status
        /// DAO.
        /// </summary>
        public IList<APL_SituacaoCadastralDTO> RetornaPessoasExcluidasPorData(DateTime pPeriodo)
        {
            try
            {
                return situacaoCadastralDAO.RetornaPessoasExcluidasPorData(pPeriodo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns null both when the lookup fails and for whatever the DAO returns for an unknown
        /// code.
        /// </summary>
        public APL_RotaDTO RetornaRotaPorCodigo(int pCodigo)
        {
            try
            {
                return rotaDAO.retornaPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
        private readonly ADM_HistoricoBloqueioDAO histoDAO;
        /// <summary>
        /// Widens the dates to whole days before reading block history.
        /// </summary>
        public List<ADM_HistoricoBloqueioDTO> RetornaHistoricoPorData(DateTime pInicial, DateTime pFinal)
        {
            try
            {
                var dataInicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                var dataFinal = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);
                return histoDAO.retornaHistoricoPorData(dataInicial, dataFinal);
            }
            catch (Exception ex)
            {

                Debug.Print(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Converts a Portuguese month name to 1–12. For example, "Março" becomes "março" and
        /// returns 3. It has no try/catch, so a null name throws at ToLower.
        /// </summary>
        public int ObterNumeroDoMes(string nomeDoMes)
        {
            // ToLower uses the current culture, and accented names such as "março" must keep their
            // accent to match.
            string nomeDoMesMinusculo = nomeDoMes.ToLower();

            switch (nomeDoMesMinusculo)
            {
                case "janeiro":
                    return 1;
                case "fevereiro":
                    return 2;
                case "março":
                    return 3;
                case "abril":
                    return 4;
                case "maio":
                    return 5;
                case "junho":
                    return 6;
                case "julho":
                    return 7;
                case "agosto":
                    return 8;
                case "setembro":
                    return 9;
                case "outubro":
                    return 10;
                case "novembro":
                    return 11;
                case "dezembro":
                    return 12;
                // Unknown names return -1 after writing a message to the console, so callers must
                // check for -1 before using the result as a month.
                default:
                    Console.WriteLine("Nome do mês inválido: " + nomeDoMes);
                    return -1;
            }
        }
    }


}
