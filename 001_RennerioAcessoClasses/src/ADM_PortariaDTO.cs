/*
 * Maps one row of ADM_Portaria with a code, a description and a PC name. Both constructors set the
 * strings to empty, and the int overload also sets Codigo. Because equality and hashing read
 * Codigo alone, an instance built from a code matches any loaded row with that code.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_Portaria")]
    public class ADM_PortariaDTO : BaseClasse
    {
        public ADM_PortariaDTO()
        {
            Codigo = 0;
            Descricao = "";
            NomePC = "";
        }

        public ADM_PortariaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = "";
            NomePC = "";
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }
        [MaxLength(200)]
        public virtual string Descricao { get; set; }
        [MaxLength(100)]
        public virtual string NomePC { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_PortariaDTO;
            return dTO != null &&
                   Codigo == dTO.Codigo;
        }

        public override int GetHashCode()
        {
            // Code 2 hashes to 1745598368.
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
