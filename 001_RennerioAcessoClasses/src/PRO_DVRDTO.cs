/*
 * Describes one DVR as a row of table PRO_DVR: brand, host, three separate ports, description,
 * login and camera count. The constructor fills empty strings, a fixed default brand and a camera
 * count of 1. Equality and hashing use only CodigoDVR.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_DVR")]
    public class PRO_DVRDTO : BaseClasse
    {
        public PRO_DVRDTO()
        {
            this.CodigoDVR = 0;
            this.CodigoCliente = 0;
            this.Marca = "Intelbras";
            this.Host = string.Empty;
            this.PortaWeb = string.Empty;
            this.PortaDados = string.Empty;
            this.PortaRTSP = string.Empty;
            this.Descricao = string.Empty;
            this.Usuario = string.Empty;
            this.Senha = string.Empty;
            this.QuantidadeCameras = 1;
        }

        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoDVR { get; set; }

        public virtual int CodigoCliente { get; set; }
        [MaxLength(100)]
        public virtual string Marca { get; set; }
        /// <summary>
        /// Host allows 200 characters, and each of the three ports is text of at most five
        /// characters.
        /// </summary>
        [MaxLength(200)]
        public virtual string Host { get; set; }
        [MaxLength(5)]
        public virtual string PortaWeb { get; set; }
        [MaxLength(5)]
        public virtual string PortaDados { get; set; }
        [MaxLength(5)]
        public virtual string PortaRTSP { get; set; }
        [MaxLength(200)]
        public virtual string Descricao { get; set; }
        [MaxLength(50)]
        public virtual string Usuario { get; set; }
        [MaxLength(50)]
        public virtual string Senha { get; set; }

        /// <summary>
        /// QuantidadeCameras starts at 1 rather than 0, so a new DVR counts one camera before any
        /// value is set.
        /// </summary>
        public virtual int QuantidadeCameras { get; set; }

        /// <summary>
        /// Two DVRs are equal when CodigoDVR matches, whatever their host or ports.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as PRO_DVRDTO;

            return item != null &&
                   CodigoDVR == item.CodigoDVR;
        }

        public override int GetHashCode()
        {
            return -286836626 + CodigoDVR.GetHashCode();
        }
    }

}
