/*
 * Sends visitor face-recognition changes to an HTTP endpoint once a day at a configured time. A
 * one-second timer compares the current time with HoraRelatorio, and when that time of day has
 * just been crossed it calls Sincronizar. Sincronizar posts a DELETE request for each visitor to
 * remove and then an INSERT request for each visitor to add.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Negocios.Processador.Movimentacoes;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Timers;

namespace Rennerio.Acesso.Service
{
    partial class ServiceSincronismoVFacial : ServiceBase, IGenericoView
    {
        SincronismoVFacialNegocios _negocios;
        System.Timers.Timer tmrSincronismo = new System.Timers.Timer();
        ADM_ParametroDTO _parametro;
        /// <summary>
        /// Time of the previous check; because it starts at construction time, a target time
        /// already passed that day does not run until the next day.
        /// </summary>
        DateTime _ultimaVerificacao = DateTime.Now;
        readonly object _lockVerificacao = new object();

        public ServiceSincronismoVFacial()
        {
            InitializeComponent();
            _negocios = new SincronismoVFacialNegocios(this);
            _parametro = _negocios.ParametroDTO;
        }

        private void TmrSincronismo_Elapsed(object sender, ElapsedEventArgs e)
        {
            var horaAtual = DateTime.Now;
            var horaAlvo = horaAtual.Date + new TimeSpan(_parametro.HoraRelatorio.Hour,
                _parametro.HoraRelatorio.Minute, _parametro.HoraRelatorio.Second);
            bool executar;
            // Ticks can run in parallel on thread-pool threads, so reading and updating the
            // previous check under the lock lets only one tick claim a crossing. Example: with a
            // target of 08:00:00, a previous tick at 07:59:59.5 and a current one at 08:00:00.4
            // give true; the next tick sees a previous time after the target and gives false.
            lock (_lockVerificacao)
            {
                // After a pause spanning the target time, the first tick on resume the same day
                // still runs it, because the previous check is older than the target.
                executar = _ultimaVerificacao < horaAlvo && horaAlvo <= horaAtual;
                _ultimaVerificacao = horaAtual;
            }
            if (executar)
                {
                    // Runs on the timer thread outside the lock; _ultimaVerificacao is already
                    // updated, so a slow run does not trigger a repeat.
                    Sincronizar();
                }
            
        }

        protected override void OnStart(string[] args)
        {
            tmrSincronismo.Interval = TimeSpan.FromSeconds(1).TotalMilliseconds;
            tmrSincronismo.Elapsed += TmrSincronismo_Elapsed;
            tmrSincronismo.Start();
        }

        protected override void OnStop()
        {
            tmrSincronismo.Stop();
        }

        protected override void OnPause()
        {
            tmrSincronismo.Stop();
        }

        protected override void OnContinue()
        {
            tmrSincronismo.Start();
        }

        /// <summary>
        /// Deletes are sent before inserts, one POST per visitor, with the visit code, a client
        /// code of "0" and the action in headers; the URL is built from UsuarioAPI and SenhaAPI.
        /// Any exception leaves the method and stops the remaining requests.
        /// </summary>
        private void Sincronizar()
        {
            try
            {
                #region API
                List<APL_VisitanteFacialDTO> listaExcluir = _negocios.RetornaListaVisitantesExcluir();
                List<APL_VisitanteFacialDTO> listaIncluir = _negocios.RetornaListaVisitantesIncluir();

                foreach (var v in listaExcluir)
                {
                    var client = new RestClient("http://" + _parametro.UsuarioAPI + ":" + _parametro.SenhaAPI + "/SincronizaFacialVisitante");
                    var request = new RestRequest(Method.POST);

                    request.AddHeader("pCodVisita", v.CodigoVisita.ToString());
                    request.AddHeader("pCodCliente", "0");
                    request.AddHeader("action", "DELETE");

                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Deu certo
                    }
                }

                foreach (var v in listaIncluir)
                {
                    var client = new RestClient("http://" + _parametro.UsuarioAPI + ":" + _parametro.SenhaAPI + "/SincronizaFacialVisitante");
                    var request = new RestRequest(Method.POST);

                    request.AddHeader("pCodVisita", v.CodigoVisita.ToString());
                    request.AddHeader("pCodCliente", "0");
                    request.AddHeader("action", "INSERT");

                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Deu certo
                    }
                }

                #endregion
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
