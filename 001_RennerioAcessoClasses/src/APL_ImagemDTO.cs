/*
 * Maps the APL_Imagem table: an image held as text in Img, with its length, a type tag and the
 * flags FacialValido and AWSBackup, tied to a client's unit. Other entities refer to it by
 * CodigoImagem, and equality goes by that key.
 */
using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Imagem")]
    public class APL_ImagemDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoImagem { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(10)]
        public virtual string Unidade { get; set; }

        [MaxLength(25)]
        public virtual string Tipo { get; set; }

        /// <summary>
        /// Img is mapped to varchar(MAX), so it is not bound by the length limits the other strings
        /// carry.
        /// </summary>
        [Column(TypeName = "varchar(MAX)")]
        public virtual string Img { get; set; }

        /// <summary>
        /// Length is stored as text, not as a number.
        /// </summary>
        [MaxLength(20)]
        public virtual string Length { get; set; }

        public virtual bool FacialValido { get; set; }

        public virtual bool AWSBackup { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_ImagemDTO;
            return dTO != null &&
                   CodigoImagem == dTO.CodigoImagem;
        }

        public override int GetHashCode()
        {
            return -376760422 + CodigoImagem.GetHashCode();
        }
    }
}
