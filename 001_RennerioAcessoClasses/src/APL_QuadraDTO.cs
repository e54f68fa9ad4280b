/*
 * Maps a row of APL_Quadra: a client-scoped name of up to 15 characters, keyed and compared by the
 * identity column CodigoQuadra.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Quadra")]
    public class APL_QuadraDTO : BaseClasse
    {
        /// <summary>
        /// The constructor sets nothing, so Quadra starts null and both codes start at 0.
        /// </summary>
        public APL_QuadraDTO()
        {
        }

        public virtual int CodigoCliente { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoQuadra { get; set; }

        [MaxLength(15)]
        public virtual string Quadra { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_QuadraDTO;
            return dTO != null &&
                   CodigoQuadra == dTO.CodigoQuadra;
        }

        public override int GetHashCode()
        {
            return 513032660 + CodigoQuadra.GetHashCode();
        }
    }
}
