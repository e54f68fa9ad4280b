/*
 * CEP: the address answer of the CEP (Brazilian postcode) lookup service and the URL that asks it
 * (frmConfiguracaoInicial.btnBuscaCEP_Click). The service's base address is the appSettings key
 * "UrlConsultaCEP" when the exe's config names one (a run points it at a local stand-in), else ViaCEP.
 */
using System.Configuration;

namespace Rennerio.Acesso.Framework.SDK
{
    public class CEP
    {
        public string cep { get; set; }
        public string logradouro { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string localidade { get; set; }
        public string uf { get; set; }

        public static string RetornaURLConsulta(string pCEP)
        {
            string url = ConfigurationManager.AppSettings["UrlConsultaCEP"] ?? "https://viacep.com.br/ws/";
            return url.TrimEnd('/') + "/" + pCEP.Replace("-", "").Trim() + "/json/";
        }
    }
}
