/*
 * Shapes shared with the porter desktop: an equipment entry and a passage with its images. Same shapes as
 * the Processador's copies in ConexaoDahuaCameraIPNegocios (009), which the API cannot reference. The UDP
 * command sent to the Processador is Framework's Util.Comando.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.WebAPI.Classes.Equipamentos
{
    public class Equipamento
    {
        public string TipoEquipamento { get; set; }
        public int CodigoEquipamento { get; set; }
        public string Descricao { get; set; }
        public object Objeto { get; set; }
    }

    public class EventoPassagem
    {
        public PRO_AcessosDTO Acesso { get; set; }
        public APL_ImagemDTO Imagem { get; set; }
        public List<APL_PessoaDTO> PessoasUnidade { get; set; }
        public List<APL_ImagemDTO> ImagensUnidade { get; set; }
    }
}
