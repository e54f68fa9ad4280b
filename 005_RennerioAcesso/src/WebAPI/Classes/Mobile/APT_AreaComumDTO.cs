/*
 * Reshapes a common-area record from Rennerio.Acesso.Classes into the object the mobile app
 * receives. The constructor copies nine values one to one. Properties it does not touch keep their
 * defaults, so UtilizaReserva and Bloqueado are false and LimiteTempoReserva is TimeSpan.Zero.
 * Newtonsoft.Json attributes decide the JSON names, and the data-annotation attributes give column
 * names and length limits.
 */
using Rennerio.Acesso.Classes;
using System;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{
    public class APT_AreaComumDTO
    {

        /// <summary>
        /// The parameter type is written in full because, inside this class, the short name
        /// APT_AreaComumDTO means this class itself. A null pArea throws NullReferenceException on
        /// the first copy.
        /// </summary>
        public APT_AreaComumDTO(Rennerio.Acesso.Classes.APT_AreaComumDTO pArea)
        {
            this.Codigo = pArea.Codigo;
            this.CodigoCliente = pArea.CodigoCliente;
            this.Descricao = pArea.Descricao;
            this.FormaReserva = pArea.FormaReserva;
            this.DataCadastro = pArea.DataCadastro;
            this.HorarioInicial = pArea.HorarioInicial;
            this.HorarioFinal = pArea.HorarioFinal;
            this.ValorReserva = pArea.ValorReserva;
            this.Orientacoes = pArea.Orientacoes;
        }

        /// <summary>
        /// Stored as column CodigoAreaComum and written to JSON as CodigoAreaComum, so the app gets
        /// that key rather than Codigo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Column("CodigoAreaComum")]
        [Newtonsoft.Json.JsonProperty("CodigoAreaComum")]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(150)]
        public virtual string Descricao { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("UtilizaReserva")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaReservaTMP { get; set; }

        public virtual bool UtilizaReserva { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string FormaReserva { get; set; }

        public virtual TimeSpan LimiteTempoReserva { get; set; }

        public virtual bool Bloqueado { get; set; }

        public virtual DateTime DataCadastro { get; set; }

        public virtual string Orientacoes { get; set; }
        public virtual string HorarioInicial { get; set; }

        public virtual string HorarioFinal { get; set; }

        public virtual string ValorReserva { get; set; }
    }
}
