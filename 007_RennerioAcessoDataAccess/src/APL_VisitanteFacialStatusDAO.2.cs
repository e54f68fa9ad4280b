/*
 * Reads facial status records by visit, or by visitor within a DataCadastro window. It also purges
 * records older than one month. The purge runs one HQL bulk delete inside a transaction, then
 * writes the row count and elapsed time to the Windows Application event log under the source
 * ServiceGerenciaDB.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_VisitanteFacialStatusDAO : DataObject<APL_VisitanteFacialStatusDTO>
    {
        public List<APL_VisitanteFacialStatusDTO> RetornaListaStatusPorCodigoVisita(int pCodigoVisita)
        {
            return Sessao.QueryOver<APL_VisitanteFacialStatusDTO>().Where(w => w.CodigoVisita == pCodigoVisita).List().ToList();
        }

        /// <summary>
        /// The inclusive DataCadastro window and the visitor code must both match.
        /// </summary>
        public List<APL_VisitanteFacialStatusDTO> RetornaListaStatusPorCodigoVisiante(int pCodigoVisiante, DateTime dataInicio, DateTime dataFim)
        {
            return Sessao.QueryOver<APL_VisitanteFacialStatusDTO>().Where(w => w.DataCadastro >= dataInicio && w.DataCadastro <= dataFim).And(w => w.CodigoVisitante == pCodigoVisiante).List().ToList();
        }

        /// <summary>
        /// Returns true only after the commit and the log entry both succeed. Any exception is
        /// printed to the console and yields false, including one raised by the event log after the
        /// commit. A false result therefore does not mean nothing was deleted.
        /// </summary>
        public bool LimparLogs()
        {
            try
            {
                // The cutoff is the current time moved back one month. A run on 15 March at 10:00
                // deletes rows registered before 15 February at 10:00.
                var dataBefore = DateTime.Now.AddMonths(-1);
                
                var start = DateTime.Now;

                using (var transaction = Sessao.BeginTransaction())
                {
                    // The HQL names the mapped entity rather than the table. It deletes in a
                    // single statement without loading the rows into the session.
                    var rowsAffected = Sessao.CreateQuery("DELETE FROM APL_VisitanteFacialStatusDTO WHERE DataCadastro < :dataLimite")
                        .SetParameter("dataLimite", dataBefore)
                        .ExecuteUpdate();

                    transaction.Commit();
                    var tempoDecorrido = DateTime.Now - start;

                    EventLog eventLog = new EventLog();
                    // Entries can only be written under a source that exists, so the source is
                    // registered in the Application log the first time it is missing.
                    if (!EventLog.SourceExists("ServiceGerenciaDB"))
                    {
                        EventLog.CreateEventSource("ServiceGerenciaDB", "Application");
                    }
                    eventLog.Source = "ServiceGerenciaDB";
                    eventLog.Log = "Application";

                    // Elapsed time is written as unpadded hours:minutes:seconds, so two minutes
                    // and five seconds appears as 0:2:5.
                    eventLog.WriteEntry($"{rowsAffected} linhas removidas da tabela APL_VisitanteFacialStatus.\n" + 
                        "\n E levou "+ tempoDecorrido.Hours + ":" + tempoDecorrido.Minutes + ":" + tempoDecorrido.Seconds + " horas para completar." , EventLogEntryType.Information);

                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao remover logs antigos: " + ex.Message);
                return false;
            }
        }

    }
}
