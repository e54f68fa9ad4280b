/*
 * Maps one web token row: the token text, activation and expiry times, and a destination IP
 * string, keyed by CodigoToken. Only the two times get defaults, so Token and IPDestino start as
 * null.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("WEB_Token")]
    public class WEB_TokenDTO : BaseClasse
    {
        public WEB_TokenDTO()
            {
                // Both times take the same local clock reading, so a new token expires the moment
                // it is made unless DataHoraExpiracao is moved later.
                DataHoraAtivado = DateTime.Now;
                DataHoraExpiracao = DateTime.Now;
            }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoToken { get; set; }

        [MaxLength(100)]
        public virtual string Token { get; set; }

        public virtual DateTime DataHoraAtivado { get; set; }

        public virtual DateTime DataHoraExpiracao { get; set; }

        /// <summary>
        /// At most 50 characters, enough for an IPv4 or IPv6 address in text form.
        /// </summary>
        [MaxLength(50)]
        public virtual string IPDestino { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as WEB_TokenDTO;
            // Tokens are equal by CodigoToken alone, not by their token text.
            return objeto != null && CodigoToken == objeto.CodigoToken;
        }

        public override int GetHashCode()
        {
            // CodigoToken 2 hashes to 1521883253.
            return 1521883251 + CodigoToken.GetHashCode();
        }
        #endregion
    }
}
