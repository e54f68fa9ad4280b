/*
 * Maps a row of APL_Ramal: a client's extension string with a description and an Ordem number,
 * compared by its identity key CodigoRamal.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Ramal")]
    public class APL_RamalDTO : BaseClasse
    {
        public APL_RamalDTO()
        {
            CodigoRamal = 0;
            CodigoCliente = 0;
            Ramal = "";
            Descricao = "";
            // New rows take Ordem 1 rather than 0 unless the caller sets another value.
            Ordem = 1;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoRamal { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(15)]
        public virtual string Ramal { get; set; }

        [MaxLength(250)]
        public virtual string Descricao { get; set; }

        public virtual int Ordem { get; set; }

        /// <summary>
        /// Two unsaved instances both have CodigoRamal 0 and therefore compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_RamalDTO;
            return dTO != null &&
                   CodigoRamal == dTO.CodigoRamal;
        }

        public override int GetHashCode()
        {
            return -1006168605 + CodigoRamal.GetHashCode();
        }
    }
}
