/*
 * Converts a package record into the mobile app's delivery shape. It renames fields (Unidade
 * becomes NumeroApartamento, TipoVolume becomes TipoEncomenda) and derives the recipient text and
 * the delivered flag. The constructor sets every property, several to fixed values rather than
 * source data, so the app always receives a complete object.
 */
using Rennerio.Acesso.Classes;
using System;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{
    public class APT_EncomendaDTO
    {
        public APT_EncomendaDTO(Rennerio.Acesso.Classes.APL_EncomendaDTO pEncomenda)
        {
            this.Codigo = pEncomenda.CodigoEncomenda;
            this.CodigoCliente = pEncomenda.CodigoCliente;
            this.NumeroApartamento = pEncomenda.Unidade;
            this.TipoEncomenda = pEncomenda.TipoVolume;
            this.DescricaoEncomenda = pEncomenda.Descricao;
            // DateTime.MinValue for every package, whatever the source record holds.
            this.DataHoraPrevistaEntrega = DateTime.MinValue;
            // String concatenation treats a null Unidade as empty. Unidade "204" gives "Morador da
            // Unidade: 204", and null gives "Morador da Unidade: " with nothing after the colon.
            this.NomeDestinatario = "Morador da Unidade: " + pEncomenda.Unidade;
            // Only the exact, case-sensitive status "F" counts as delivered. "F" gives true, while
            // "f", any other letter or a null Status gives false.
            this.Entregue = (pEncomenda.Status == "F" ? true : false);
            this.DataHoraRetirada = pEncomenda.DataRetirada;
            this.DataHoraRecebido = pEncomenda.DataEntrada;
            this.CodigoPorta = 0;
            this.CodigoImagem = pEncomenda.CodigoImagem;
            this.DataCadastro = pEncomenda.DataCadastro;
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Column("CodigoEncomenda")]
        [Newtonsoft.Json.JsonProperty("CodigoEncomenda")]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        /// <summary>
        /// Unidade is copied without trimming, so a value longer than five characters is kept;
        /// MaxLength only matters when something validates the object.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public virtual string NumeroApartamento { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(150)]
        public virtual string TipoEncomenda { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(1150)]
        public virtual string DescricaoEncomenda { get; set; }

        public virtual DateTime DataHoraPrevistaEntrega { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(150)]
        public virtual string NomeDestinatario { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Entregue")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [Newtonsoft.Json.JsonIgnore]
        private string EntregueTMP { get; set; }

        public virtual bool Entregue { get; set; }

        public virtual DateTime DataHoraRetirada { get; set; }

        public virtual DateTime DataHoraRecebido { get; set; }

        public virtual int CodigoPorta { get; set; }

        public virtual DateTime DataCadastro { get; set; }
        public virtual int CodigoImagem { get; set; }
    }
}
