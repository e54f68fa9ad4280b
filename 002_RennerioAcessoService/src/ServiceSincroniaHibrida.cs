/*
 * Runs a data synchronisation through GenericoNegocios once an hour from a Windows service. Each
 * timer tick starts a new thread that calls syncronizaDados with the parameters from Parametro(0)
 * and logs any exception to the service's event log.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using System;
using System.ServiceProcess;
using System.Threading;
using System.Timers;

namespace Rennerio.Acesso.Service
{
    partial class ServiceSincroniaHibrida : ServiceBase, IGenericoView
    {
        GenericoNegocios _negocios;
        System.Timers.Timer tmr;
        Thread thread;

        public ServiceSincroniaHibrida()
        {
            InitializeComponent();
            _negocios = new GenericoNegocios(this);
        }

        protected override void OnStart(string[] args)
        {
            tmr = new System.Timers.Timer();
            // The first run happens one hour after start.
            tmr.Interval = TimeSpan.FromMinutes(60).TotalMilliseconds;

            tmr.Elapsed += Tmr_Elapsed;
            tmr.Enabled = true;
            tmr.Start();
        }

        private void Tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each tick creates a new thread without checking for an earlier one still running, so
            // runs can overlap if one takes over an hour.
            thread = new Thread(new ParameterizedThreadStart(t =>
            {
                try { _negocios.syncronizaDados(this._negocios.Parametro(0)); }
                catch (Exception ex) { EventLog.WriteEntry(ex.ToString(), System.Diagnostics.EventLogEntryType.Error); }
            }));
            thread.Start();
        }

        protected override void OnStop()
        {
            tmr.Stop();
            tmr.Enabled = false;
            tmr.Elapsed -= Tmr_Elapsed;
            tmr.Dispose();
        }
    }
}
