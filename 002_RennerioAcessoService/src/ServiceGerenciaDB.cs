/*
 * Runs the database log cleanup once a day at 02:00. OnStart creates a one-minute timer whose
 * handler calls GerenciaDBNegocios.LimparLogs when the clock reads 02:00. Any exception from the
 * cleanup is written to the Application event log and stops there.
 */
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios.Processador.Service;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;
using Timer = System.Timers.Timer;

namespace Rennerio.Acesso.Service
{
    class ServiceGerenciaDB : ServiceBase, IGenericoView
    {
        private EventLog eventLog;
        private GerenciaDBNegocios _negocios;
        private Timer tmrRelatorio = new Timer();
        private System.ComponentModel.IContainer components = null;
        public ServiceGerenciaDB()
        {
            InitializeComponent();

            eventLog = new System.Diagnostics.EventLog();

            // Registers the event source in the Application log on first run, so the error entries
            // written by the timer handler have a source.
            if (!System.Diagnostics.EventLog.SourceExists("ServiceGerenciaDB"))
            {
                System.Diagnostics.EventLog.CreateEventSource(
                "ServiceGerenciaDB", "Application");
            }
            eventLog.Source = "ServiceGerenciaDB";
            eventLog.Log = "Application";

            _negocios = new GerenciaDBNegocios(this);

        }
        protected override void OnStart(string[] args)
        {
            // A new timer is built on every start because OnStop disposes the previous one and
            // sets it to null.
            tmrRelatorio = new System.Timers.Timer();
            this.tmrRelatorio.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds; // Verifica a cada minuto
            this.tmrRelatorio.Elapsed += new System.Timers.ElapsedEventHandler(this.TmrRelatorio_Elapsed);
            this.tmrRelatorio.Start();
        }

        protected override void OnStop()
        {
            if(tmrRelatorio != null)
            {
                tmrRelatorio.Stop();
                tmrRelatorio.Dispose();
                tmrRelatorio = null;
            }
        }        

        private void TmrRelatorio_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var hora = DateTime.Now;
                // Matching hour and minute on a one-minute timer runs the cleanup during the 02:00
                // minute; seconds are ignored.
                if (hora.Hour == 2 && hora.Minute ==0)
                { 
                    _negocios.LimparLogs();                    
                }
            }
            catch(Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, EventLogEntryType.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "ServiceGerenciaDB";
        }
    }
}
