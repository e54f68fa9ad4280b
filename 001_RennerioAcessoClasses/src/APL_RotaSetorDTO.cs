/*
 * Maps a row of APL_RotaSetor that pairs a route code with a sector code. Each pair has its own
 * identity key, CodigoAssociacao, and that key alone decides equality and the hash.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_RotaSetor")]
    public class APL_RotaSetorDTO : BaseClasse
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAssociacao { get; set; }

        public virtual int CodigoRota { get; set; }

        public virtual int CodigoSetor { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_RotaSetorDTO;
            return dTO != null && CodigoAssociacao == dTO.CodigoAssociacao;
        }

        public override int GetHashCode()
        {
            return -273159464 + CodigoAssociacao.GetHashCode();
        }
    }
}
