/*
 * Describes one camera as a row of table PRO_Camera, with a client code, a DVR code, a camera
 * number and a description. There is no constructor, so Descricao starts as null and the numbers
 * at 0. Equality and hashing use only CodigoCamera.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_Camera")]
    public class PRO_CameraDTO : BaseClasse
    {
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoCamera { get; set; }

        public virtual int CodigoCliente { get; set; }

        public virtual int CodigoDVR { get; set; }
        public virtual int NumeroCamera { get; set; }
        [MaxLength(200)]
        public virtual string Descricao { get; set; }

        /// <summary>
        /// Cameras with the same key are equal, whatever their DVR code or camera number.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as PRO_CameraDTO;

            return item != null &&
                   CodigoCamera == item.CodigoCamera;
        }

        public override int GetHashCode()
        {
            return -1944459323 + CodigoCamera.GetHashCode();
        }
    }
}
