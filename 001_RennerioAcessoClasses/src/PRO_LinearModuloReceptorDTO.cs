/*
 * Maps one receptor row attached to a module by the plain integer CodigoModulo, with a bus
 * address, a type string, a description and four reader descriptions. The constructor leaves no
 * string null, and CodigoReceptor alone drives equality and hashing.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{

    [Table("PRO_LinearModuloReceptor")]
    public class PRO_LinearModuloReceptorDTO : BaseClasse
    {

        public PRO_LinearModuloReceptorDTO()
            {
                CodigoReceptor = 0;
                CodigoCliente = 0;
                // Stays 0, which matches no saved module, until the receptor is attached to one.
                CodigoModulo = 0;
                // The address starts at 1 and the type at TX4, so a bare instance already names a
                // usable default kind.
                Endereco = 1;
                Tipo = "TX4";
                Descricao = string.Empty;
                DescLeitor1 = string.Empty;
                DescLeitor2 = string.Empty;
                DescLeitor3 = string.Empty;
                DescLeitor4 = string.Empty;
            }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoReceptor { get; set; }

        public virtual int CodigoCliente { get; set; }

        /// <summary>
        /// A plain int with no foreign key attribute, so nothing in this type checks that the
        /// module exists.
        /// </summary>
        public virtual int CodigoModulo { get; set; }

        public virtual int Endereco { get; set; }

        [MaxLength(20)]
        public virtual string Tipo { get; set; }

        [MaxLength(150)]
        public virtual string Descricao { get; set; }

        /// <summary>
        /// The four description fields follow the four reader positions, like those on the Ethernet
        /// board type.
        /// </summary>
        [MaxLength(150)]
        public virtual string DescLeitor1 { get; set; }

        [MaxLength(150)]

        public virtual string DescLeitor2 { get; set; }

        [MaxLength(150)]

        public virtual string DescLeitor3 { get; set; }

        [MaxLength(150)]

        public virtual string DescLeitor4 { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_LinearModuloReceptorDTO;
            // Only CodigoReceptor is compared; two receptors under the same module with different
            // keys stay distinct.
            return objeto != null && CodigoReceptor == objeto.CodigoReceptor;
        }

        public override int GetHashCode()
        {
            // CodigoReceptor 1 hashes to -422797333.
            return -422797334 + CodigoReceptor.GetHashCode();
        }
        #endregion

    }
}
