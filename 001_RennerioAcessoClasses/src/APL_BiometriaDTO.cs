/*
 * Maps the APL_Biometria table: a biometric record that ties an ID, a type tag and a description
 * to a client's unit, a person and an image. There is no constructor, so the string columns start
 * null rather than empty. Equality goes by CodigoBiometria.
 */
using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Biometria")]
    public class APL_BiometriaDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int      CodigoBiometria     { get; set; }

        public virtual int      CodigoCliente       { get; set; }

        [MaxLength(10)]
        public virtual string   Unidade             { get; set; }

        /// <summary>
        /// ID is a separate long value, not the table key, which is CodigoBiometria.
        /// </summary>
        public virtual long     ID                  { get; set; }

        [MaxLength(150)]
        public virtual string   Descricao           { get; set; }
                
        public virtual int      CodigoPessoa        { get; set; }

        public virtual int      CodigoImagem        { get; set; }

        [MaxLength(10)]
        public virtual string Tipo { get; set; }

        public override bool Equals(object obj)
        {
            var dto = obj as APL_BiometriaDTO;
            return dto != null &&
                   CodigoBiometria == dto.CodigoBiometria;
        }

        public override int GetHashCode()
        {
            return 926763074 + CodigoBiometria.GetHashCode();
        }
    }
}
