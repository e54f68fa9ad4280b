/*
 * Holds a client's message entry: title, message text, posting time, active flag and expiry time.
 * The active flag is stored as a one-character string in the Ativo column through the private
 * AtivoTMP. Callers use the bool Ativo, which UtilClasses helpers convert in both directions. The
 * key is persisted and serialized as CodigoMural, and equality and hashing use it.
 */
using Rennerio.Acesso.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    /// <summary>
    /// Unlike the other types here, this class has no Table attribute naming its table.
    /// </summary>
    public class APT_MuralDTO : BaseClasse
    {
        /// <summary>
        /// Ativo = true goes through the bool setter, so AtivoTMP receives
        /// TransformaBooleanString(true); both dates start at UtilClasses.DataHoraMinima.
        /// </summary>
        public APT_MuralDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Titulo = string.Empty;
            Mensagem = string.Empty;
            DataHora = UtilClasses.DataHoraMinima;
            Ativo = true;
            DataExpiracao = UtilClasses.DataHoraMinima;
        }

        public APT_MuralDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Titulo = string.Empty;
            Mensagem = string.Empty;
            DataHora = UtilClasses.DataHoraMinima;
            Ativo = true;
            DataExpiracao = UtilClasses.DataHoraMinima;
        }

        private int _codigo { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoMural")]
        [JsonProperty("CodigoMural")]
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

        private string _titulo { get; set; }
        [MaxLength(50)]
        public virtual string Titulo 
        {
            get 
            {
                return this._titulo;
            }

            set 
            {
                this._titulo = value;
            }
        }

        /// <summary>
        /// Mensagem reads and writes _descricao and is capped at 8000 characters.
        /// </summary>
        private string _descricao { get; set; }
        [MaxLength(8000)]
        public virtual string Mensagem 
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

        private System.DateTime _dataHora { get; set; }
        public virtual DateTime DataHora 
        {
            get 
            {
                return this._dataHora;
            }

            set 
            {
                this._dataHora = value;
            }
        }

        /// <summary>
        /// The raw stored character behind Ativo. It is private and excluded from JSON, so the
        /// value appears only through the bool.
        /// </summary>
        private string _ativo { get; set; }
        [MaxLength(1)]
        [Column("Ativo")]
        [JsonIgnore]
        private string AtivoTMP
        {
            get
            {
                return this._ativo;
            }

            set        
            {
                this._ativo = value;
            }
        }

        /// <summary>
        /// Converts on every access, so Ativo always reflects the current AtivoTMP string rather
        /// than a cached bool.
        /// </summary>
        public virtual bool Ativo
        {
            get
            {
                return UtilClasses.TransformaBoolean(this.AtivoTMP);
            }

            set
            {
                this.AtivoTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        /// <summary>
        /// The expiry starts at DataHoraMinima; this type compares it neither with DataHora nor
        /// with the current time.
        /// </summary>
        private System.DateTime _dataHoraExpiracao { get; set; }
        public virtual DateTime DataExpiracao 
        {
            get 
            {
                return this._dataHoraExpiracao;
            }

            set 
            {
                this._dataHoraExpiracao=value;
            }
        }

        /// <summary>
        /// Compares only Codigo, so two new entries with Codigo 0 are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            APT_MuralDTO objeto = obj as APT_MuralDTO;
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
