/*
 * DadosPessoa: the body posted to the Cortex service (UnidadeNegocios, MenuPrincipalNegocios.reportarCortexJustica).
 */
namespace Rennerio.Acesso.Framework.Cortex
{
    public class DadosPessoa
    {
        public string CPF { get; set; }
        public string Nome { get; set; }
        public string SisCod { get; set; }
        public string LocCamCod { get; set; }
        public string DataHora { get; set; }
        public string Base64 { get; set; }
    }
}
