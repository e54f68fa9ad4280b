/*
 * Describes a client's common area in APT_AreaComum: description, reservation mode, hours, fee
 * text, guidance, a time limit and a block flag. The reservation flag is stored as a one-character
 * string in the UtilizaReserva column through the private UtilizaReservaTMP. Callers use the bool
 * UtilizaReserva, which converts in both directions through UtilClasses helpers. The key is
 * persisted and serialized as CodigoAreaComum, and equality and hashing use it.
 */
using Rennerio.Acesso.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APT_AreaComum")]
    public class APT_AreaComumDTO : BaseClasse
    {
        /// <summary>
        /// Writes "N" straight to UtilizaReservaTMP instead of going through UtilizaReserva. It
        /// also sets the reservation limit to one hour: TimeSpan.Parse("01:00:00") gives 60
        /// minutes.
        /// </summary>
        public APT_AreaComumDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            FormaReserva = "DIA INTEIRO";
            DataCadastro = DateTime.Now;
            HorarioInicial = "";
            HorarioFinal = "";
            ValorReserva = "";
            Orientacoes = "";
            UtilizaReservaTMP = "N";
            LimiteTempoReserva = TimeSpan.Parse("01:00:00");
            Bloqueado = false;
        }

        /// <summary>
        /// Uses the same defaults as the parameterless constructor plus the given key.
        /// UtilizaReserva = false runs first, then UtilizaReservaTMP = "N" overwrites the stored
        /// string, so the later assignment decides the value.
        /// </summary>
        public APT_AreaComumDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = string.Empty;
            UtilizaReserva = false;
            FormaReserva = "DIA INTEIRO";
            DataCadastro = DateTime.Now;
            HorarioInicial = "";
            HorarioFinal = "";
            ValorReserva = "";
            Orientacoes = "";
            UtilizaReservaTMP = "N";
            LimiteTempoReserva = TimeSpan.Parse("01:00:00");
            Bloqueado = false;
        }

        private int _codigo { get; set; }
        /// <summary>
        /// Named Codigo in code, but CodigoAreaComum both in the table and in JSON read or written
        /// by Newtonsoft.Json.
        /// </summary>
        [Key]
        [Column("CodigoAreaComum")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoAreaComum")]
        public virtual int Codigo 
        {
            get 
            {
                return this._codigo;
            }

            set 
            {
                this._codigo = value;
            }
        }

        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente 
        {
            get 
            {
                return this._codigoCliente;
            }

            set 
            {
                this._codigoCliente = value;
            }
        }
        
        private string _descricao { get; set; }     
        [MaxLength(150)]
        public virtual string Descricao 
        {
            get 
            {
                return this._descricao;
            }

            set 
            {
                this._descricao = value;
            }
        }

        /// <summary>
        /// Holds the raw stored character for the reservation flag; nothing here limits it to the
        /// values the converters produce.
        /// </summary>
        private string _utilizaReserva { get; set; }
        /// <summary>
        /// Private and excluded from JSON, so serialized output carries the flag only through the
        /// bool UtilizaReserva.
        /// </summary>
        [Column("UtilizaReserva")]
        [MaxLength(1)]
        [JsonIgnore]
        private string UtilizaReservaTMP
        {
            get
            {
                return this._utilizaReserva;
            }

            set
            {
                this._utilizaReserva = value;
            }
        }


        /// <summary>
        /// Each read converts the stored string with TransformaBoolean, and each write stores the
        /// result of TransformaBooleanString. No bool is cached, so this property always reflects
        /// UtilizaReservaTMP.
        /// </summary>
        public virtual bool UtilizaReserva
        {
            get
            {
                return UtilClasses.TransformaBoolean(this.UtilizaReservaTMP);
            }

            set
            {
                this.UtilizaReservaTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        private string _formaReserva { get; set;}
        [MaxLength(50)]
        public virtual string FormaReserva 
        {
            get 
            {
                return this._formaReserva;
            }

            set 
            {
                this._formaReserva = value;
            }
        }

        /// <summary>
        /// Defaults to one hour in both constructors; the setter accepts any TimeSpan, including
        /// zero or a negative value.
        /// </summary>
        private TimeSpan _limiteTempoReserva { get; set; }
        public virtual TimeSpan LimiteTempoReserva 
        {
            get 
            {
                return this._limiteTempoReserva;
            }

            set 
            {
                this._limiteTempoReserva = value;
            }
        }

        private bool _bloqueado { get; set; }
        public virtual bool Bloqueado 
        {
            get 
            {
                return this._bloqueado;
            }

            set 
            {
                this._bloqueado = value;
            }
        }

        private string _orientacoes { get; set; }
        public virtual string Orientacoes 
        {
            get 
            {
                return this._orientacoes;
            }

            set 
            {
                this._orientacoes = value;
            }
        }

        /// <summary>
        /// Start and end hours are free text of up to 50 characters, not times, so they are not
        /// parsed or compared here.
        /// </summary>
        private string _horarioInicial { get; set; }
        [MaxLength(50)]
        public virtual string HorarioInicial 
        {
            get 
            {
                return this._horarioInicial;
            }

            set 
            {
                this._horarioInicial = value;
            }
        }

        private string _horarioFinal { get; set; }
        [MaxLength(50)]
        public virtual string HorarioFinal 
        {
            get 
            {
                return this._horarioFinal;
            }

            set 
            {
                this._horarioFinal = value;
            }
        }

        /// <summary>
        /// The fee is kept as text with no length attribute, so no number format is enforced.
        /// </summary>
        private string _valorReserva { get; set; }
        public virtual string ValorReserva 
        {
            get 
            {
                return this._valorReserva;
            }

            set 
            {
                this._valorReserva = value;
            }
        }


        /// <summary>
        /// Compares only the key: new APT_AreaComumDTO(3) equals any instance whose Codigo is 3,
        /// whatever its other fields hold.
        /// </summary>
        public override bool Equals(object obj)
        {
            APT_AreaComumDTO objeto = obj as APT_AreaComumDTO;
            if (objeto == null)
                return false;

            return this.Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + this.Codigo.GetHashCode();
        }
    }
}
