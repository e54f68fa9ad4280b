/*
 * Describes a virtual key in PRT_ChaveVirtual. It records who may enter (name and document), the
 * date with start and end times, the entry type, QR code text, an entry-confirmation character, an
 * actuation route code and a unit. Both constructors fill the same defaults: the three date-time
 * fields get UtilClasses.DataHoraMinima and DataCadastro gets the current local time. The key is
 * persisted and serialized as CodigoChave, and equality and hashing compare it alone.
 */
using Rennerio.Acesso.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRT_ChaveVirtual")]
    public class APT_ChaveVirtualDTO : BaseClasse
    {
        /// <summary>
        /// Defaults are document type "RG", entry type "KEY" and ConfirmacaoEntrada "N", with all
        /// codes at 0 and all other text empty.
        /// </summary>
        public APT_ChaveVirtualDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            UnidadeId = 0;
            Data = UtilClasses.DataHoraMinima;
            HoraInicial = UtilClasses.DataHoraMinima;
            HoraFinal = UtilClasses.DataHoraMinima;
            Nome = "";
            TipoDocumento = "RG";
            Documento = "";
            Observacao = "";
            TipoEntrada = "KEY";
            QRCode = "";
            ConfirmacaoEntrada = "N";
            CodigoRotaAcionamento = 0;
            DataCadastro = DateTime.Now;


        }

        /// <summary>
        /// Uses the same defaults as the parameterless constructor with Codigo preset, so both
        /// lists of assignments must be kept in step.
        /// </summary>
        public APT_ChaveVirtualDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            UnidadeId = 0;
            Data = UtilClasses.DataHoraMinima;
            HoraInicial = UtilClasses.DataHoraMinima;
            HoraFinal = UtilClasses.DataHoraMinima;
            Nome = "";
            TipoDocumento = "RG";
            Documento = "";
            Observacao = "";
            TipoEntrada = "KEY";
            QRCode = "";
            ConfirmacaoEntrada = "N";
            CodigoRotaAcionamento = 0;
            DataCadastro = DateTime.Now;
        }

        
        private int _codigo { get; set; }
        /// <summary>
        /// Named Codigo in code, but CodigoChave in the table and in Newtonsoft.Json output; the
        /// database generates it on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoChave")]
        [JsonProperty("CodigoChave")]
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


        /// <summary>
        /// Data, HoraInicial and HoraFinal are three separate full DateTime values; this type
        /// neither combines them nor checks their order.
        /// </summary>
        private System.DateTime _data { get; set; }
        public virtual DateTime Data 
        {
            get 
            {
                return this._data;
            }

            set 
            {
                this._data = value;
            }
        }

        /// <summary>
        /// The start time is kept as a whole DateTime, so its date part is whatever the caller or
        /// DataHoraMinima supplies.
        /// </summary>
        private DateTime _horaInicial { get; set; }       
        public virtual DateTime HoraInicial 
        {
            get 
            {
                return this._horaInicial;
            }

            set 
            {
                this._horaInicial = value;
            }
        }

        /// <summary>
        /// Nothing keeps HoraFinal after HoraInicial. Both start at the same DataHoraMinima value,
        /// so the default span between them is zero.
        /// </summary>
        private DateTime _horaFinal { get; set; }
        public virtual DateTime HoraFinal 
        {
            get 
            {
                return this._horaFinal;
            }

            set 
            {
                this._horaFinal = value;
            }
        }

        private string _nome { get; set; }
        [MaxLength(250)]
        public virtual string Nome 
        {
            get 
            {
                return this._nome;
            }

            set 
            {
                this._nome = value;
            }
        }

        /// <summary>
        /// Free text of up to 50 characters; "RG" is only the constructor default, not an enforced
        /// value.
        /// </summary>
        private string _tipoDocumento { get; set; }
        [MaxLength(50)]
        public virtual string TipoDocumento 
        {
            get 
            {
                return this._tipoDocumento;
            }

            set 
            {
                this._tipoDocumento=value;
            }
        }

        private string _documento { get; set; }
        [MaxLength(50)]
        public virtual string Documento 
        {
            get 
            {
                return this._documento;
            }

            set 
            {
                this._documento=value;
            }
        }
        
        private string _observacao { get; set; }
        [MaxLength(250)]
        public virtual string Observacao 
        {
            get 
            {
                return this._observacao;
            }

            set 
            {
                this._observacao=value;
            }
        }
       
        /// <summary>
        /// Stored as text of up to 50 characters; the constructors preset "KEY".
        /// </summary>
        private string _tipoEntrada { get; set; }
        [MaxLength(50)]
        public virtual string TipoEntrada 
        {
            get 
            {
                return this._tipoEntrada;
            }

            set {
                this._tipoEntrada=value;
            }
        }

        /// <summary>
        /// QR code content kept as a string of at most 150 characters, empty until assigned.
        /// </summary>
        private string _qrCode { get; set; }
        [MaxLength(150)]
        public virtual string QRCode 
        {
            get 
            {
                return this._qrCode;
            }

            set 
            {
                this._qrCode=value;
            }
        }

        /// <summary>
        /// A single-character flag kept as a plain string, unlike the bool wrappers that
        /// APT_AreaComumDTO and APT_MuralDTO put over their one-character columns; it starts as
        /// "N".
        /// </summary>
        private string _confirmacaoEntrada { get; set; }
        [MaxLength(1)]
        public virtual string ConfirmacaoEntrada 
        {
            get 
            {
                return this._confirmacaoEntrada;
            }

            set 
            {
                this._confirmacaoEntrada=value;
            }
        }

        /// <summary>
        /// Starts at 0 in both constructors; no relation to another type is declared here.
        /// </summary>
        private int _codigoRotaAcionamento { get; set; }
        public virtual int CodigoRotaAcionamento 
        {
            get 
            {
                return this._codigoRotaAcionamento;
            }

            set 
            {
                this._codigoRotaAcionamento=value;
            }
        }


        /// <summary>
        /// Stamped with the local DateTime.Now when the object is built.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro 
        {
            get 
            {
                return this._dataCadastro;
            }

            set 
            {
                this._dataCadastro=value;
            }
        }

        /// <summary>
        /// Backing store for UnidadeId. The property uses expression-bodied accessors but acts like
        /// the other pass-through wrappers.
        /// </summary>
        private int _unidadeId { get; set; }

        public virtual int UnidadeId { 
            get => _unidadeId; 
            set => _unidadeId = value; 
        }

        /// <summary>
        /// Equal when Codigo matches: new APT_ChaveVirtualDTO(7) equals a loaded key with Codigo 7
        /// even if every other field differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            APT_ChaveVirtualDTO objeto = obj as APT_ChaveVirtualDTO;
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
