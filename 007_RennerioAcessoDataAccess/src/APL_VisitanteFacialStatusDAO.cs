/*
 * Reads face-recognition status rows by visit, or by visitor within an inclusive registration
 * window, and purges old rows. LimparLogs runs a bulk HQL delete inside its own transaction and
 * commits it. It then writes the removed row count and the elapsed time to the Windows Application
 * event log. Any exception is caught, printed to the console and reported as false.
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
    public class APL_VisitanteFacialStatusDAO : DataObject<APL_VisitanteFacialStatusDTO>
    {

        public List<APL_VisitanteFacialStatusDTO> RetornaListaStatusPorCodigoVisita(int pCodigoVisita)
        {
            return Sessao.QueryOver<APL_VisitanteFacialStatusDTO>()
                .Where(w => w.CodigoVisita == pCodigoVisita)
                .List().ToList();
        }

        public List<APL_VisitanteFacialStatusDTO> RetornaListaStatusPorCodigoVisitante(int pCodigoVisitante, DateTime dataInicio, DateTime dataFim)
        {
            return Sessao.QueryOver<APL_VisitanteFacialStatusDTO>()
                .Where(w => w.DataCadastro >= dataInicio && w.DataCadastro <= dataFim)
                .And(w => w.CodigoVisitante == pCodigoVisitante)
                .List().ToList();
        }
        public Boolean LimparLogs()
        {
            try
            {
                // AddMonths clamps the day, so a run on a 31st after a 30-day month sets the limit
                // to that month's 30th. Only rows strictly older than the limit are deleted.
                DateTime dataLimite = DateTime.Now.AddMonths(-1);
                var inicio = DateTime.Now;

                using (var transacao = Sessao.BeginTransaction())
                {
                    // The bulk delete goes straight to the database without loading rows, so
                    // status entities already held in this session are not updated by it.
                    var linhasRemovidas = Sessao.CreateQuery("DELETE FROM APL_VisitanteFacialStatusDTO WHERE DataCadastro < :dataLimite")
                                                    .SetParameter("dataLimite", dataLimite)
                                                    .ExecuteUpdate();

                    transacao.Commit();
                    var diff = DateTime.Now - inicio;
                    try
                    {
                    using (System.Diagnostics.EventLog log = new System.Diagnostics.EventLog())
                    {
                    // The event source is created on first use. This step runs after the commit,
                    // so if it throws, the deleted rows stay deleted: the error is only printed.
                    if (!System.Diagnostics.EventLog.SourceExists("ServiceGerenciaDB"))
                    {
                        System.Diagnostics.EventLog.CreateEventSource("ServiceGerenciaDB", "Application");
                    }
                    log.Source = "ServiceGerenciaDB";
                    log.Log = "Application";
                    log.WriteEntry($"{linhasRemovidas} linhas removidas da tabela APL_VisitanteFacialStatus.\n" +
                                                                  $"\n E levou {diff.Hours}:{diff.Minutes}:{diff.Seconds}" +
                                                                  $" horas para completar.", System.Diagnostics.EventLogEntryType.Information);
                    }
                    }
                    catch (Exception exLog)
                    {
                        Console.WriteLine($"Erro ao registrar no log de eventos: {exLog.Message}");
                    }
                }
                    
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erro ao remover logs antigos: {ex.Message}");
                return false;
            }
        }
    }
}
