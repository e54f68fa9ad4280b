/*
 * Links one user of a client to a device key and a Firebase key, as a row of table
 * APT_Usuario_Notification. The constructors set only the creation time and, in the second, the
 * key, so both key strings start as null and the client and user codes start at 0. Equality and
 * hashing use only Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APT_Usuario_Notification")]
    public class APT_Usuario_NotificationDTO : BaseClasse
    {
        int _codigo;
        int _codigoCliente;
        int _codigoUsuario;
        string _keyDispositivo;
        string _keyFirebase;
        /// <summary>
        /// A private auto-property stands in for a field as the backing store of DataCadastro.
        /// </summary>
        DateTime _dataCadastro { get; set; }

        public APT_Usuario_NotificationDTO()
        {
            this.DataCadastro = DateTime.Now;
        }

        public APT_Usuario_NotificationDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.DataCadastro = DateTime.Now;
        }


        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }


        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }


        public virtual int CodigoUsuario
        {
            get { return _codigoUsuario; }
            set { _codigoUsuario = value; }
        }


        /// <summary>
        /// The device key and the Firebase key are each limited to 255 characters by their
        /// MaxLength attributes.
        /// </summary>
        [MaxLength(255)]
        public virtual string KeyDispositivo
        {
            get { return _keyDispositivo; }
            set { _keyDispositivo = value; }
        }


        [MaxLength(255)]
        public virtual string KeyFirebase
        {
            get { return _keyFirebase; }
            set { _keyFirebase = value; }
        }


        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }


        /// <summary>
        /// Records with matching keys are equal, so all unsaved records still at Codigo 0 are equal
        /// to one another.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as APT_Usuario_NotificationDTO;

            return item != null &&
                   Codigo == item.Codigo;
        }

        /// <summary>
        /// The hash adds a fixed offset to the key's hash, keeping it consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
