/*
 * Maps the ADM_Usuario table: a login name, a password, a display name, a profile and a
 * last-access time. The Hash flag records whether Senha holds the plain or the hashed form, and
 * convertSenhaEmHash moves it from plain to hashed. Equality and hashing go by CodigoUsuario
 * alone.
 */
using Rennerio.Acesso.Framework;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_Usuario")]
    public class ADM_UsuarioDTO : BaseClasse
    {
        public ADM_UsuarioDTO()
        {
            CodigoUsuario = 0;
            NomeUsuario = "";
            Senha = "";
            NomeCompleto = "";
            Perfil = null;
            DataHoraUltimoAcesso = Framework.UtilMap.dateTimeMin;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves CodigoUsuario at 0 and
        /// DataHoraUltimoAcesso at default(DateTime) rather than UtilMap.dateTimeMin. It takes Hash
        /// as given, so the flag must match the form of senha.
        /// </summary>
        public ADM_UsuarioDTO(string nomeUsuario, string senha, string nomeCompleto, ADM_PerfilDTO perfil, bool hash)
        {
            NomeUsuario = nomeUsuario;
            Senha = senha;
            NomeCompleto = nomeCompleto;
            Perfil = perfil;
            Hash = hash;
        }

        private int _codigoUsuario { get; set; }
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoUsuario { get { return _codigoUsuario; } set { _codigoUsuario = value; } }

        [MaxLength(50)]
        public virtual string NomeUsuario { get; set; }

        [MaxLength(200)]
        public virtual string Senha { get; set; }

        [MaxLength(200)]
        public virtual string NomeCompleto { get; set; }

        public virtual ADM_PerfilDTO Perfil { get; set; }

        public virtual DateTime DataHoraUltimoAcesso { get; set; }

        public virtual bool Hash { get; set; }

        /// <summary>
        /// Replaces Senha with Util.GetHash of its current value and sets Hash. It doesn't check
        /// Hash first, so a second call would hash the stored hash.
        /// </summary>
        public virtual void convertSenhaEmHash()
        {
            var hash = Util.GetHash(Senha);
            Senha = hash;
            Hash = true;
        }

        /// <summary>
        /// Two new users both still at CodigoUsuario 0 compare equal until their keys are assigned.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dto = obj as ADM_UsuarioDTO;
            return dto != null &&
                   CodigoUsuario == dto.CodigoUsuario;
        }

        public override int GetHashCode()
        {
            return -886141426 + CodigoUsuario.GetHashCode();
        }
    }
}
