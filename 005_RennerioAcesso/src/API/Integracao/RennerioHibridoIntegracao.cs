/*
 * Sends the local client record and lists of triggers, people, units and vehicles, plus WhatsApp
 * notifications, to a remote hybrid gate service as JSON POSTs. The constructor normalizes the
 * host URL once and builds a single RestClient whose base path and default headers apply to every
 * call. Each send method builds a fresh request on the shared field, executes it synchronously,
 * prints the status description to the console and returns whether the call succeeded, so callers
 * get a bool and never the response body.
 */
using Rennerio.Acesso.Classes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Integracao
{
    public class RennerioHibridoIntegracao : IIntegracao
    {
        private readonly RestClient _restClient;
        private readonly ADM_ParametroDTO _parametroDTO;
        /// <summary>
        /// Overwritten by every send method, so after a call it holds the last request built; no
        /// method reads it back.
        /// </summary>
        RestRequest restRequest;

        /// <summary>
        /// The DTO is kept by reference, and its HostPortariaHibrida is rewritten in place, so the
        /// caller's object sees the normalized URL afterwards.
        /// </summary>
        public RennerioHibridoIntegracao(ADM_ParametroDTO parametroDTO)
        {
            _parametroDTO = parametroDTO;
            if (!parametroDTO.HostPortariaHibrida.Contains("http"))
            {
                parametroDTO.HostPortariaHibrida = "http://" + parametroDTO.HostPortariaHibrida;
            }
            if (!parametroDTO.HostPortariaHibrida.EndsWith("/"))
            {
                parametroDTO.HostPortariaHibrida += "/";
            }
            // The trailing slash added above matters: relative resources such as "cliente" or
            // "pessoa/list" resolve under ".../api/v3/acesso/" only when the base ends in "/".
            _restClient = new RestClient(parametroDTO.HostPortariaHibrida + "api/v3/acesso/");
            _restClient.AddDefaultHeader("token", "<hybrid-token>");
            // Sent as a header on every request, and also put in the body by enviarCliente and
            // enviarNotificacao.
            _restClient.AddDefaultHeader("codigoCliente", parametroDTO.CodigoCliente.ToString());
        }

        public bool enviarCliente()
        {
            // NomeCliente.ToString() throws when NomeCliente is null, so the send fails before any
            // HTTP call is made.
            var request = new
            {
                codigoCliente = _parametroDTO.CodigoCliente,
                nomeCliente = _parametroDTO.NomeCliente.ToString(),
                endereco = _parametroDTO.Endereco,
                cidade = _parametroDTO.Cidade,
                bairro = _parametroDTO.Bairro,
                cep = _parametroDTO.Cep,
                numero = _parametroDTO.Numero,
                uf = _parametroDTO.UF,
                longitude = _parametroDTO.Longitude,
                latitude = _parametroDTO.Latitude,
                urlDdnsLocal = _parametroDTO.UrlDdnsLocal,
                portaDdnsLocal = _parametroDTO.PortaDdnsLocal
            };
            restRequest = new RestRequest("cliente", Method.POST);
            restRequest.AddJsonBody(request);
            var response = _restClient.Execute(restRequest);
            Console.WriteLine(response.StatusDescription);

            // IsSuccessful needs both a completed transport and a 2xx status; timeouts and 4xx/5xx
            // responses come back as false without an exception.
            return response.IsSuccessful;
        }

        public bool enviarAcionadores(List<APL_AcionadorDTO> acionadores)
        {
            restRequest = new RestRequest("acionador/list", Method.POST);
            restRequest.AddJsonBody(acionadores);
            var response = _restClient.Execute(restRequest);
            Console.WriteLine(response.StatusDescription);

            return response.IsSuccessful;
        }

        public bool enviarPessoas(List<APL_PessoaDTO> pessoas)
        {
            restRequest = new RestRequest("pessoa/list", Method.POST);
            restRequest.AddJsonBody(pessoas);
            var response = _restClient.Execute(restRequest);
            Console.WriteLine(response.StatusDescription);

            return response.IsSuccessful;
        }

        public bool enviarUnidades(List<APL_UnidadeDTO> unidades)
        {
            restRequest = new RestRequest("unidade/list", Method.POST);
            restRequest.AddJsonBody(unidades);
            var response = _restClient.Execute(restRequest);
            Console.WriteLine(response.StatusDescription);

            return response.IsSuccessful;
        }

        public bool enviarNotificacao(NotificacaoRequest request)
        {
            // The caller builds the request without the client code, and this fills it from the
            // parameters. The passed object is changed in place.
            request.setCodigoCliente(_parametroDTO.CodigoCliente);
            restRequest = new RestRequest("notificacao/whatsapp", Method.POST);
            restRequest.AddJsonBody(request);
            var response = _restClient.Execute(restRequest);
            Console.WriteLine(response.StatusDescription);

            return response.IsSuccessful;
        }

        public bool enviarVeiculos(List<APL_VeiculoDTO> veiculos)
        {
            restRequest = new RestRequest("veiculo/list", Method.POST);
            restRequest.AddJsonBody(veiculos);
            var response = _restClient.Execute(restRequest);
            Console.WriteLine(response.StatusDescription);

            return response.IsSuccessful;
        }
    }

    /// <summary>
    /// JSON body for "notificacao/whatsapp"; property names are lower-case as declared so they go
    /// out under those names. codigoCliente stays 0 until setCodigoCliente runs.
    /// </summary>
    public class NotificacaoRequest
    {
        public int codigoCliente { get; set; }
        public int codigoIntegracao { get; set; }
        public string mensagem { get; set; }

        public NotificacaoRequest(int codigoIntegracao, string mensagem)
        {
            this.codigoIntegracao = codigoIntegracao;
            this.mensagem = mensagem;
        }

        public void setCodigoCliente(int codigoCliente)
        {
            this.codigoCliente = codigoCliente;
        }
    }
}
