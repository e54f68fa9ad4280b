/*
 * Closes out visits once a day after midnight. An hourly timer started in OnStart calls
 * ValidarBaixaVisita only on the tick that falls in hour 0. ValidarBaixaVisita picks visits
 * according to the UtilizaVisitaSemExpiracao parameter and passes each one to
 * BaixaVisitaNegocios.DarBaixaNaVisita.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios;
using System.Timers;

namespace Rennerio.Acesso.Service
{
    class ServiceBaixaVisita : ServiceBase, IGenericoView
    {
        private Timer tmrBaixaVisita;
        private EventLog eventLog;
        private BaixaVisitaNegocios _negocios;
        private System.ComponentModel.IContainer components = null;
        public ServiceBaixaVisita()
        {
            InitializeComponent();
            eventLog = new System.Diagnostics.EventLog();
            eventLog.Source = "ServiceBaixaVisita";
            eventLog.Log = "Application";
            tmrBaixaVisita = new Timer();
            _negocios = new BaixaVisitaNegocios(this);
        }

        protected override void OnStart(string[] args)
        {
            eventLog.WriteEntry("O serviço foi iniciado.", EventLogEntryType.Information);
            // Ticks come one hour apart, counted from the start time, so exactly one lands in the
            // midnight hour: started at 14:20, the 00:20 tick runs the close-out.
            tmrBaixaVisita.Interval = TimeSpan.FromHours(1).TotalMilliseconds;
            tmrBaixaVisita.Elapsed += tmrBaixaVisita_Elapsed;
            tmrBaixaVisita.Start();
        }

        protected override void OnStop()
        {
            eventLog.WriteEntry("O serviço foi pausado.", EventLogEntryType.Information);
            tmrBaixaVisita.Stop();
        }

        /// <summary>
        /// There is no OnPause override; OnContinue only restarts the timer.
        /// </summary>
        protected override void OnContinue()
        {
            tmrBaixaVisita.Start();
        }

        private void tmrBaixaVisita_Elapsed(object sender,ElapsedEventArgs e)
        {
            if (DateTime.Now.Hour == 0) ValidarBaixaVisita(DateTime.Now);
        }

        private void ValidarBaixaVisita(DateTime data)
        {
            List<APL_VisitaDTO> visitaDTOs = new List<APL_VisitaDTO>();
            // Visits without expiry are closed only once they are 15 days old, with the cutoff set
            // at now minus 15 days. Otherwise every visit dated before now is closed.
            if (_negocios.ParametroDTO.UtilizaVisitaSemExpiracao)
            {
                visitaDTOs = _negocios.RetornaVisitasMuitoAntigas(data.AddDays(-15));
            }
            else
            {
                visitaDTOs = _negocios.RetornaVisitasDataMenorQueAtual(data);
            }
            // A null or empty list leaves everything unchanged.
            if (visitaDTOs != null && visitaDTOs.Count > 0)
            {
                foreach (var visita in visitaDTOs)
                {
                    _negocios.DarBaixaNaVisita(visita);
                }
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
            this.ServiceName = "ServiceBaixaVisita";
        }
    }
}
