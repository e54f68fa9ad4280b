/*
 * Maps one row of ADM_Perfil: a database-generated CodigoPerfil, a Descricao of up to 75
 * characters and a TelasComPermissao text of up to 8000 characters. The second constructor sets
 * only CodigoPerfil, leaving both strings null.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_Perfil")]
    public class ADM_PerfilDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoPerfil { get; set; }
        [MaxLength(75)]
        public virtual string Descricao { get; set; }
        [MaxLength(8000)]
        public virtual string TelasComPermissao { get; set; }
        
        public ADM_PerfilDTO()
        {
        }

        public ADM_PerfilDTO(int codigoPerfil)
        {
            this.CodigoPerfil = codigoPerfil;
        }
    }
}
