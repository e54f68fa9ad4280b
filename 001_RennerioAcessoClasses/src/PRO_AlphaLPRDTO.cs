/*
 * Describes one AlphaLPR device as a row of table PRO_AlphaLPR, holding its host, port and serial,
 * an actuator code, a direction and a flag for visitors. The constructor gives empty strings, zero
 * codes and the direction "ENTRADA". Equality and hashing use only Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_AlphaLPR")]
    public class PRO_AlphaLPRDTO : BaseClasse
    {
        public PRO_AlphaLPRDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Descricao = "";
            this.CodigoAcionador = 0;
            this.Host = "";
            this.Porta = "";
            this.Serial = "";
            this.Direcao = "ENTRADA";
        }

        /// <summary>
        /// Codigo is the key but carries no DatabaseGenerated attribute, unlike most keys in these
        /// classes.
        /// </summary>
        [Key()]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(250)]
        public virtual string Descricao { get; set; }

        public virtual int CodigoAcionador { get; set; }
        [MaxLength(150)]
        public virtual string Host { get; set; }
        /// <summary>
        /// Porta is text of at most five characters, which is enough for any TCP or UDP port number
        /// up to 65535.
        /// </summary>
        [MaxLength(5)]
        public virtual string Porta { get; set; }
        [MaxLength(50)]
        public virtual string Serial { get; set; }
        [MaxLength(50)]
        public virtual string Direcao { get; set; }
        /// <summary>
        /// PermiteVisitante is not set by the constructor and starts as false. Required adds
        /// nothing to a bool's values, since a bool always has one.
        /// </summary>
        [Required]
        public virtual bool PermiteVisitante { get; set; }

        /// <summary>
        /// Devices with the same Codigo are equal. A null or another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as PRO_AlphaLPRDTO;

            return item != null &&
                   Codigo == item.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }

}
