/*
 * Sends data to a remote HTTP API through RestSharp: the client registration, lists of
 * acionadores, pessoas, unidades and veiculos, and WhatsApp notifications. The constructor builds
 * one RestClient from ADM_ParametroDTO.HostPortariaHibrida and gives it the token and client-code
 * headers. Each send method then builds a POST request to a path under api/v3/acesso/, adds the
 * payload as JSON and runs it synchronously. It prints the status description to the console and
 * returns whether the response succeeded. NotificacaoRequest is the notification payload, and its
 * client code is filled in at send time.
 */
using Rennerio.Acesso.Negocios.Integracao;
using RestSharp;

namespace Rennerio.Acesso.Negocios.Integracao
{
    public class RennerioHibridoIntegracao : IIntegracao
    {
        private readonly RestSharp.RestClient _restClient;
        private readonly Classes.ADM_ParametroDTO _parametroDTO;
        /// <summary>
        /// Holds only the last request, because each send method replaces it before executing.
        /// </summary>
        private RestSharp.RestRequest restRequest;

        public RennerioHibridoIntegracao(Classes.ADM_ParametroDTO parametroDTO)
        {
            _parametroDTO = parametroDTO;
            // With a null host no RestClient is made, so any later send throws
            // NullReferenceException.
            if (parametroDTO.HostPortariaHibrida != null)
            {
                if (!parametroDTO.HostPortariaHibrida.Contains("http"))
                    parametroDTO.HostPortariaHibrida = "http://" + parametroDTO.HostPortariaHibrida;

                if (!parametroDTO.HostPortariaHibrida.EndsWith("/"))
                    parametroDTO.HostPortariaHibrida += "/";

                _restClient = new RestSharp.RestClient(parametroDTO.HostPortariaHibrida + "api/v3/acesso/");
                _restClient.AddDefaultHeader("token", "<token>");
                // Default headers go on every request this client sends.
                _restClient.AddDefaultHeader("codigoCliente", $"{parametroDTO.CodigoCliente}");
            }
        }

        public bool enviarCliente()
        {
            var request = new       {
                codigo = _parametroDTO.CodigoCliente,
                cliente = _parametroDTO.NomeCliente.ToString(),
                endereco = _parametroDTO.Endereco,
                cidade = _parametroDTO.Cidade,
                bairro = _parametroDTO.Bairro,
                cep = _parametroDTO.Cep,
                numero = _parametroDTO.Numero,
                estado = _parametroDTO.UF,
                longitude = _parametroDTO.Longitude,
                latitude = _parametroDTO.Latitude,
                urlDdnsLocal = _parametroDTO.UrlDdnsLocal,
                portaDdnsLocal = _parametroDTO.PortaDdnsLocal
            };

            restRequest = new RestSharp.RestRequest("cliente", RestSharp.Method.POST);
            restRequest.AddJsonBody(request);
            // RestSharp's Execute puts transport errors in the response instead of throwing. They
            // show up as IsSuccessful false, which needs a completed call with a 2xx status.
            var response = _restClient.Execute(restRequest);
            System.Console.WriteLine(response.StatusDescription);
            return response.IsSuccessful;
        }

        public bool enviarAcionadores(System.Collections.Generic.List<Classes.APL_AcionadorDTO> acionadores)
        {
            restRequest = new RestSharp.RestRequest("acionador/list", RestSharp.Method.POST);
            restRequest.AddJsonBody(acionadores);
            var response = _restClient.Execute(restRequest);
            System.Console.WriteLine(response.StatusDescription);
            return response.IsSuccessful;
        }

        public bool enviarPessoas(System.Collections.Generic.List<Classes.APL_PessoaDTO> pessoas)
        {
            restRequest = new RestSharp.RestRequest("pessoa/list", RestSharp.Method.POST);
            restRequest.AddJsonBody(pessoas);
            var response = _restClient.Execute(restRequest);

            System.Console.WriteLine(response.StatusDescription);
            return response.IsSuccessful;
        }

        public bool enviarUnidades(System.Collections.Generic.List<Classes.APL_UnidadeDTO> unidades)
        {
            restRequest = new RestSharp.RestRequest("unidade/list", RestSharp.Method.POST);
            restRequest.AddJsonBody(unidades);
            var response = _restClient.Execute(restRequest);
            System.Console.WriteLine(response.StatusDescription);
            return response.IsSuccessful;
        }

        public bool enviarNotificacao(NotificacaoRequest request)
        {
            // Replaces any client code the caller set with the configured one.
            request.setCodigoCliente(_parametroDTO.CodigoCliente);
            restRequest = new RestSharp.RestRequest("notificacao/whatsapp", RestSharp.Method.POST);
            restRequest.AddJsonBody(request);
            var response = _restClient.Execute(restRequest);
            System.Console.WriteLine(response.StatusDescription);
            return response.IsSuccessful;
        }

        public bool enviarVeiculos(System.Collections.Generic.List<Classes.APL_VeiculoDTO> veiculos)
        {
            restRequest = new RestSharp.RestRequest("veiculo/list", RestSharp.Method.POST);
            restRequest.AddJsonBody(veiculos);
            var response = _restClient.Execute(restRequest);
            System.Console.WriteLine(response.StatusDescription);
            return response.IsSuccessful;
        }
    }

    public class NotificacaoRequest
    {
        public int codigoCliente { get; set; }
        public int codigoIntegracao { get; set; }
        public string mensagem { get; set; }

        /// <summary>
        /// codigoCliente stays 0 after construction until setCodigoCliente is called, which
        /// enviarNotificacao does.
        /// </summary>
        public NotificacaoRequest(int codigoIntegracao, string mensagem)
        {
            this.codigoIntegracao = codigoIntegracao;
            this.mensagem = mensagem;
        }

        public void setCodigoCliente(int codigoCliente) => this.codigoCliente = codigoCliente;
    }
}
