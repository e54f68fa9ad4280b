/*
 * Maps one network camera row: description, brand, model, host, port, credentials, a required
 * serial, a direction string and a last-access time, with Codigo as the database identity key.
 * Equality and hashing use Codigo only.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_IntelbrasLPR")]
    public class PRO_IntelbrasLPRDTO : BaseClasse
    {
        public PRO_IntelbrasLPRDTO()
            {
                Codigo = 0;
                CodigoCliente = 0;
                Descricao = string.Empty;
                Marca = string.Empty;
                // New instances get a fixed model string and the ENTRADA direction, while the
                // other text fields start empty.
                Modelo = "VIP 7250";
                Host = string.Empty;
                Porta = string.Empty;
                Usuario = string.Empty;
                Senha = string.Empty;
                Serial = string.Empty;
                Direcao = "ENTRADA";
                // Starts at the local time of construction, not at an access actually seen.
                UltimoAcesso =  DateTime.Now;
            }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(50)]
        public virtual string Marca { get; set; }

        [MaxLength(50)]
        public virtual string Modelo { get; set; }

        [MaxLength(50)]
        public virtual string Descricao { get; set; }

        [MaxLength(5)]
        public virtual string Porta { get; set; }

        [MaxLength(50)]
        public virtual string Usuario { get; set; }

        [MaxLength(50)]
        public virtual string Senha { get; set; }

        [MaxLength(200)]
        public virtual string Host { get; set; }

        [MaxLength(50)]
        public virtual string Direcao { get; set; }

        /// <summary>
        /// Required with no length limit; because the validation attribute rejects empty strings by
        /// default, a fresh instance fails validation until Serial is given a value.
        /// </summary>
        [Required]
        public virtual string Serial { get; set; }

        public virtual DateTime UltimoAcesso { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_IntelbrasLPRDTO;
            // Two unsaved instances both at key 0 compare equal regardless of their other fields.
            return objeto != null && Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            // Codigo 10 hashes to 1745598376, since an int's hash is its own value.
            return 1745598366 + Codigo.GetHashCode();
        }
        #endregion

    }

}
