/*
 * Carries a client's numeric codes, name and a local DDNS URL and port, the port kept as text.
 */
namespace Rennerio.Acesso.Classes.Auxiliar
{
    public class ClienteApiUniversalAcesso
    {

        public ClienteApiUniversalAcesso() { 
        }

        public int Codigo { get; set; }
        public int CodigoCliente { get; set; }
        public string NomeCliente { get; set; }
        public string UrlDdnsLocal { get; set; }
        public string PortaDdnsLocal { get; set; }

        /// <summary>
        /// Codigo is not assigned here, so it stays 0 until set afterwards.
        /// </summary>
        public ClienteApiUniversalAcesso(int pCodigoCliente,string pNomeCliente,string Url,string pPorta) {
           
            CodigoCliente = pCodigoCliente;
            NomeCliente = pNomeCliente;
            UrlDdnsLocal = Url;
            PortaDdnsLocal = pPorta;

        }

    }
}
