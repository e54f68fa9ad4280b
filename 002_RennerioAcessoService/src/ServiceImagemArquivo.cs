/*
 * Runs a daily image cleanup at 02:00 when the UtilizaImagemArquivo parameter is on. A one-minute
 * timer created in OnStart checks the clock. During the 02:00 minute it builds a fresh
 * ImagemArquivoNegocios, reads its parameters and awaits LimparBanco. The start time, end time and
 * any error are written to the Application event log.
 */
using Rennerio.Acesso.Interfaces;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Negocios.Processador.Service;
using Timer = System.Timers.Timer;

namespace Rennerio.Acesso.Service
{
    class ServiceImagemArquivo : ServiceBase, IGenericoView
    {
        private EventLog eventLog;
        private ImagemArquivoNegocios _negocios;
        private Timer tmr = new Timer();
        private System.ComponentModel.IContainer components = null;
        public ServiceImagemArquivo()
        {
            InitializeComponent();
            eventLog = new System.Diagnostics.EventLog();
            if (!System.Diagnostics.EventLog.SourceExists("ServiceImagemArquivo"))
            {
                System.Diagnostics.EventLog.CreateEventSource(
                    "ServiceImagemArquivo", "Application");
            }
            eventLog.Source = "ServiceImagemArquivo";
            eventLog.Log = "Application";
        }
        protected override void OnStart(string[] args)
        {
            // A new timer replaces the one that OnStop disposed, so the service can be started
            // again.
            tmr = new System.Timers.Timer();
            this.tmr.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds; // Verifica a cada minuto
            this.tmr.Elapsed += new System.Timers.ElapsedEventHandler(this.Tmr_Elapsed);
            this.tmr.Start();
        }

        protected override void OnStop()
        {
            this.tmr.Stop();
            this.tmr.Dispose();
        }

        /// <summary>
        /// The handler is async void, so its try block is the only place where an error from
        /// LimparBanco, before or after the await, is caught and logged.
        /// </summary>
        private async void Tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                var dataHora = DateTime.Now;
                if (dataHora.Hour == 2 && dataHora.Minute == 0)
                {
                    // The business object is created for each run, so every run reads the current
                    // UtilizaImagemArquivo value. It is set back to null after a completed
                    // cleanup.
                    _negocios = new ImagemArquivoNegocios(this);
                    if (_negocios.ParametroDTO.UtilizaImagemArquivo)
                    {
                        eventLog.WriteEntry("Inicio da limpeza ás " + dataHora.ToString(), EventLogEntryType.Information);
                        await _negocios.LimparBanco();
                        eventLog.WriteEntry("Fim da limpeza ás " + DateTime.Now.ToString(), EventLogEntryType.Information);
                        _negocios = null;
                    }
                }
            }
            catch (Exception ex)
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
            this.ServiceName = "ServiceImagemArquivo";
        }
    }
}
