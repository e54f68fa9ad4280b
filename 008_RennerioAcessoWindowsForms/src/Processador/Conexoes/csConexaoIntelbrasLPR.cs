/*
 * Sends an openStrobe command with a plate number to a camera's trafficSnap.cgi over HTTP and
 * reports whether the camera answered with HTTP 200.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using System.Net;
using RestSharp;
using System;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoIntelbrasLPR : IDisposable
    {
        PRO_IntelbrasLPRDTO _lpr = null;
        public PRO_IntelbrasLPRDTO LPR { get => _lpr; set => _lpr = value; }

        /// <summary>
        /// No connection is kept: each call sends one GET, and the parameters added to a GET go
        /// into the query string. Returns true only on a 200 reply; any other status or an
        /// exception gives false.
        /// </summary>
        public bool IniciaConexao(PRO_IntelbrasLPRDTO pLPR)
        {
            try
            {
                string url = $"http://{pLPR.Host}:{pLPR.Porta}/cgi-bin/trafficSnap.cgi";
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
     
                request.AddParameter("action", "openStrobe");
                request.AddParameter("channel", "1");
                request.AddParameter("info.openType", "Normal");
                request.AddParameter("info.plateNumber", "AAA0000");
                request.Credentials = new NetworkCredential(pLPR.Usuario, pLPR.Senha);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    PRO_AcessosDTO acessoTemp = new PRO_AcessosDTO();
                    APL_VeiculoDTO veiculoTemp = new APL_VeiculoDTO();

                    acessoTemp.CodigoCliente = pLPR.CodigoCliente;
                    acessoTemp.TipoEquipamento = "INTELBRAS - LPR";
                    acessoTemp.CodigoEquipamento = pLPR.Codigo;
                    acessoTemp.DescricaoEquipamento = pLPR.Descricao;
                    acessoTemp.NomePessoa = "Desconhecido";
                    acessoTemp.DataHora = DateTime.Now;
                    acessoTemp.Observacao = "";
                    acessoTemp.Card = "";
                    acessoTemp.DataHoraGerou = DateTime.Now;

                    return true;
                }

            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        int count = 1;
        /// <summary>
        /// Nothing is held, so disposal does nothing.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
