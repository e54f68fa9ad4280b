/*
 * Maps one row of the ADM_AssociaPerfilTela table, pairing a CodigoPerfil with a NomeTela of up to
 * 100 characters under a database-generated key. Equality and hashing read the profile code and
 * screen name but not CodigoAssociacao, so two rows pairing the same profile and name count as
 * duplicates in sets and dictionaries.
 */
using Rennerio.Acesso.Classes.Base;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_AssociaPerfilTela")]
    public class ADM_AssociaPerfilTelaDTO : BaseClasse
    {
        public ADM_AssociaPerfilTelaDTO()
        {
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAssociacao { get; set; }
        public virtual int CodigoPerfil { get; set; }
        [MaxLength(100)]
        public virtual string NomeTela { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_AssociaPerfilTelaDTO;
            return dTO != null && CodigoPerfil == dTO.CodigoPerfil &&
                   NomeTela == dTO.NomeTela;
        }

        public override int GetHashCode()
        {
            var hashCode = -386855784;
            hashCode = hashCode * -1521134295 + CodigoPerfil.GetHashCode();
            // EqualityComparer returns 0 for a null NomeTela, so a null name hashes without
            // throwing; the multiplications wrap silently on overflow in the default unchecked
            // context.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(NomeTela);
            return hashCode;
        }
    }
}
