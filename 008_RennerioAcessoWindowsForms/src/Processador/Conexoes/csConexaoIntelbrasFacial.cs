/*
 * Sends HTTP requests through RestSharp to a facial reader, using the host, port and network
 * credentials from PRO_LeitorFacialDTO. Acionar opens door channel 1 with a PUT.
 * EnviarServidorEventos writes the reader's picture-upload settings with two setConfig POSTs.
 * Nothing stays open between calls.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using System.Net;
using RestSharp;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoIntelbrasFacial : IDisposable
    {
        /// <summary>
        /// Only EnviarServidorEventos reads it; Acionar uses its own argument.
        /// </summary>
        PRO_LeitorFacialDTO leitor { get; set; } = null;    //Guarda os dados de host, porta, usuario e senha do leitor

        public csConexaoIntelbrasFacial(PRO_LeitorFacialDTO pLeitor)
        {
            leitor = pLeitor;
        }

        /// <summary>
        /// Uses the reader passed in, not the one stored by the constructor. Only an HTTP 200 reply
        /// gives true; any other status, a transport failure or an exception gives false.
        /// </summary>
        public bool Acionar(PRO_LeitorFacialDTO pLeitor)
        {
            try
            {
                string url = $"http://{pLeitor.Host}:{pLeitor.Porta}/";
                var client = new RestClient($"{url}cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote");
                var request = new RestRequest(Method.PUT);
                request.Credentials = new NetworkCredential(pLeitor.Usuario, pLeitor.Senha);

                var response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// The second request is sent only if the first succeeds, and the method returns the result
        /// of the second. A failure of either request, or an exception, gives false.
        /// </summary>
        public bool EnviarServidorEventos(ADM_ParametroDTO parametroDTO)
        {
            try
            {
                string url = $"http://{leitor.Host}:{leitor.Porta}/";
                RestClient cliente = new RestClient($"{url}");

                RestRequest request = new RestRequest("cgi-bin/configManager.cgi", Method.POST);
                request.Credentials = new NetworkCredential(leitor.Usuario, leitor.Senha);

                request.AddParameter("action", "setConfig", ParameterType.QueryString);
                request.AddParameter("PictureHttpUpload.Enable", "true", ParameterType.QueryString);
                request.AddParameter("PictureHttpUpload.UploadServerList[0].Address", parametroDTO.UsuarioAPI, ParameterType.QueryString);
                request.AddParameter("PictureHttpUpload.UploadServerList[0].Port", parametroDTO.SenhaAPI, ParameterType.QueryString);
                request.AddParameter("PictureHttpUpload.UploadServerList[0].Uploadpath", "/Intelbras/Facial", ParameterType.QueryString);
                IRestResponse response = cliente.Execute(request);

                if (response.IsSuccessful == true)
                {
                    request = new RestRequest("cgi-bin/configManager.cgi", Method.POST);
                    request.Credentials = new NetworkCredential(leitor.Usuario, leitor.Senha);

                    request.AddParameter("action", "setConfig", ParameterType.QueryString);
                    request.AddParameter("HTTPUploadPic.Enable", "false", ParameterType.QueryString);
                    response = cliente.Execute(request);

                    return response.IsSuccessful;
                }
            }
            catch (Exception ex)
            {
                // Debug.Fail raises an assertion in debug builds before the method returns false;
                // in release builds the call is removed.
                Debug.Fail(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Nothing is held between calls, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
