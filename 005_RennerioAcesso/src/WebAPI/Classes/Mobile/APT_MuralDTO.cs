/*
 * Turns a notice-board post into the app's form, copying its code, client, title and message. A
 * parameterless constructor also exists, so deserializers can build an empty post and fill it
 * through setters.
 */
using Rennerio.Acesso.Classes;
using System;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{
    public class APT_MuralDTO
    {

        public APT_MuralDTO()
        {
        }

        public APT_MuralDTO(Rennerio.Acesso.Classes.APT_MuralDTO pMural)
        {
            this.Codigo = pMural.Codigo;
            this.CodigoCliente = pMural.CodigoCliente;
            this.Titulo = pMural.Titulo;
            this.Mensagem = pMural.Mensagem;
            // Neither date comes from pMural: both are DateTime.MinValue for every post. Ativo is
            // always true, so any post that passes through this constructor is presented as
            // active.
            this.DataHora = DateTime.MinValue;
            this.Ativo = true;
            this.DataExpiracao = DateTime.MinValue;
        }

        /// <summary>
        /// Column and JSON key are both CodigoMural, not Codigo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Column("CodigoMural")]
        [Newtonsoft.Json.JsonProperty("CodigoMural")]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Titulo { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(8000)]
        public virtual string Mensagem { get; set; }
        public virtual DateTime DataHora { get; set; }
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.ComponentModel.DataAnnotations.Schema.Column("Ativo")]
        [Newtonsoft.Json.JsonIgnore]
        private string AtivoTMP { get; set; }

        public virtual bool Ativo { get; set; }
        public virtual DateTime DataExpiracao { get; set; }
    }
}
