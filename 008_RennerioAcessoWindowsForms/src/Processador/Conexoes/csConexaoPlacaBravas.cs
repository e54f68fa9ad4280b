/*
 * Opens one door on a Bravas board by POSTing an accessCmd open command, naming the actuator by
 * its Descricao, to the board's HTTPS API at Host and PortaAPI. The constructor stores the board
 * and actuator. AcionarBravasPlaca returns true only for a 200 response, false for any other
 * status or an exception.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Diagnostics;
using System.Net;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoPlacaBravas : IDisposable
    {
        private PRO_PlacaBravasDTO _placa;
        private APL_AcionadorDTO _acionador;

        public csConexaoPlacaBravas(PRO_PlacaBravasDTO pPlaca, APL_AcionadorDTO pAcionar)
        {
            _acionador = pAcionar;
            _placa = pPlaca;
        }

        public bool AcionarBravasPlaca()
        {
            try
            {
                string url = "https://" + _placa.Host + ":" + _placa.PortaAPI + "/";

                var client = new RestClient(url + "portaria/v1/bravas/command");
                client.RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true;

                var request = new RestRequest(Method.POST);

                var con = new { command = new { type = "accessCmd", value = "open", action = new { name = _acionador.Descricao }, persistent = false } };

                request.AddJsonBody(con);
                // The board's Usuario value is sent as the JWT bearer token.
                client.Authenticator = new JwtAuthenticator(_placa.Usuario);

                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
            }

            return false;
        }
  
        /// <summary>
        /// Only drops the references; a later AcionarBravasPlaca throws inside its try and returns
        /// false.
        /// </summary>
        public void Dispose()
        {
            _acionador = null;
            _placa = null;
        }
    }
}
