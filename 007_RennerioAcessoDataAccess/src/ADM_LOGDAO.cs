/*
 * Reads log rows for whole days and purges rows older than two months. The purge runs a bulk HQL
 * delete inside a transaction, then writes the removed-row count and elapsed time to the Windows
 * Application event log. Failures while writing that entry are caught and printed, so they do not
 * change the result. Failures in the delete or commit make the method return false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_LOGDAO : DataObject<ADM_LOGDTO>
    {
        public List<ADM_LOGDTO> retornaEntreDatas(DateTime dataInicio, DateTime dataFim)
        {
            // Widens the range to whole days. inicio drops to midnight and fim becomes 23:59:59,
            // so 10:30 to 10:30 on one day covers 00:00:00 to 23:59:59 of that day. Entries in the
            // last fraction of a second after 23:59:59 are excluded.
            DateTime inicio = new DateTime(dataInicio.Year, dataInicio.Month, dataInicio.Day, 0, 0, 0);
            DateTime fim = new DateTime(dataFim.Year, dataFim.Month, dataFim.Day, 23, 59, 59);

            return Sessao.QueryOver<ADM_LOGDTO>()
                .Where(w => w.DataHora >= inicio)
                .And(a => a.DataHora <= fim)
                .List().ToList();
        }

        /// <summary>
        /// Returns true once the delete has committed, whether or not the event-log entry succeeds.
        /// Returns false if opening the transaction, the delete or the commit throws.
        /// </summary>
        public bool LimparLogs()
        {
            try
            {
                // The cutoff follows the local clock. AddMonths clamps to the month's last day
                // when that day does not exist.
                DateTime dataLimite = DateTime.Now.AddMonths(-2);

                DateTime inicio = DateTime.Now;

                // Iniciar uma transação
                using (var transacao = Sessao.BeginTransaction())
                {
                    // Executar um HQL (Hibernate Query Language) que remove logs antigos
                    var logsParaRemover = Sessao.CreateQuery("DELETE FROM ADM_LOGDTO WHERE DataHora < :dataLimite")
                        .SetParameter("dataLimite", dataLimite)
                        .ExecuteUpdate();

                    // Commitar a transação
                    transacao.Commit();

                    // The measured time spans opening the transaction, the delete and the commit.
                    DateTime fim = DateTime.Now;
                    TimeSpan tempoDeExec = fim - inicio;

                    try
                    {
                    // Creating an event source typically needs administrative rights. Any
                    // exception in this block is caught below, so the purge still counts as
                    // successful.
                    using (EventLog eventLog = new EventLog())
                    {

                    // Verificar se o log de eventos já existe
                    if (!EventLog.SourceExists("ServiceGerenciaDB"))
                    {
                        // Criar o log de eventos se não existir
                        EventLog.CreateEventSource("ServiceGerenciaDB", "Application");
                    }

                    // Definir o log de eventos e o nome da origem
                    eventLog.Source = "ServiceGerenciaDB";
                    eventLog.Log = "Application";

                    // Prints only the Hours, Minutes and Seconds components, unpadded. For
                    // example, 65 seconds shows as 0:1:5, and whole days are dropped.
                    eventLog.WriteEntry($"{logsParaRemover} linhas removidas da tabela ADM_Log.\n" +
                        $"\n E levou {tempoDeExec.Hours}:{tempoDeExec.Minutes}:{tempoDeExec.Seconds} horas para completar.", EventLogEntryType.Information);
                    }
                    }
                    catch (Exception exLog)
                    {
                        Console.WriteLine("Erro ao registrar no log de eventos: " + exLog.Message);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Returns false instead of rethrowing. The using block has already disposed the
                // uncommitted transaction.
                Console.WriteLine("Erro ao remover logs antigos: " + ex.Message);
                return false;
            }
        }
    }
}
