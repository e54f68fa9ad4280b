/*
 * Maps the APL_Usuario table, where each row holds a login name and Senha value for a client and
 * unit. It also stores a one-character Perfil, a linked person code, a name and an image code.
 * Equality and hashing use only the database-generated CodigoUsuario.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Usuario")]
    public class APL_UsuarioDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoUsuario { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(10)]
        public virtual string Unidade { get; set; }

        /// <summary>
        /// A MaxLength with no argument lets the column take the largest length the provider
        /// allows.
        /// </summary>
        [MaxLength]
        public virtual string Usuario { get; set; }

        [MaxLength]
        public virtual string Senha { get; set; }

        /// <summary>
        /// Perfil holds at most one character.
        /// </summary>
        [MaxLength(1)]
        public virtual string Perfil { get; set; }

        public virtual int CodigoPessoa { get; set; }

        [MaxLength]
        public virtual string Nome { get; set; }

        public virtual int CodigoImagem { get; set; }

        /// <summary>
        /// Unsaved users all hold CodigoUsuario 0 and so compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var sDTO = obj as APL_UsuarioDTO;
            return sDTO != null &&
                   CodigoUsuario == sDTO.CodigoUsuario;
        }

        public override int GetHashCode()
        {
            return -886141426 + CodigoUsuario.GetHashCode();
        }
    }
}
