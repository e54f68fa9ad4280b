/*
 * Describes one IP camera as a row of table PRO_CameraIP, with brand, model, host, port, login,
 * serial, direction, function and an actuator code. It declares no constructor, so every string
 * starts as null and every number at 0. Equality and hashing use only CodigoCamera.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_CameraIP")]
    public class PRO_CameraIPDTO : BaseClasse
    {

        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoCamera { get; set; }

        public virtual int CodigoCliente { get; set; }

        public virtual int NumeroCamera { get; set; }
        [MaxLength(100)]
        public virtual string Marca { get; set; }
        [MaxLength(100)]
        public virtual string Modelo { get; set; }
        [MaxLength(150)]
        public virtual string Descricao { get; set; }
        [MaxLength(150)]
        public virtual string Host { get; set; }
        [MaxLength(5)]
        public virtual string Porta { get; set; }
        [MaxLength(20)]
        public virtual string Usuario { get; set; }
        [MaxLength(50)]
        public virtual string Senha { get; set; }

        /// <summary>
        /// Serial, Direcao and Funcao carry no MaxLength, unlike the other strings here.
        /// </summary>
        public virtual string Serial { get; set; }

        public virtual string Direcao { get; set; }

        public virtual int CodigoAcionador { get; set; }

        public virtual string Funcao { get; set; }

        public override bool Equals(object obj)
        {
            var item = obj as PRO_CameraIPDTO;

            return item != null &&
                   CodigoCamera == item.CodigoCamera;
        }

        /// <summary>
        /// The hash uses the same offset as PRO_CameraDTO. The types differ, so Equals between an
        /// object of each type is false even when their keys and hashes match.
        /// </summary>
        public override int GetHashCode()
        {
            return -1944459323 + CodigoCamera.GetHashCode();
        }
    }
}
