/*
 * Maps one row of the APL_Pet table, tied to a client and a unit by plain codes, with equality on
 * CodigoPet alone. Bloco is NotMapped, so it is neither read from nor written to the table and
 * must be filled by the caller after loading.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Pet")]
    public class APL_PetDTO : BaseClasse
    {
        /// <summary>
        /// New pets default to Tipo "Cães" and Porte "Pequeno". Bloco is not set here and starts
        /// null.
        /// </summary>
        public APL_PetDTO()
        {
            CodigoPet = 0;
            CodigoCliente = 0;
            Unidade = "";
            Raca = "";
            Nome = "";
            Tipo = "Cães";
            Porte = "Pequeno";
            CodigoImagem = 0;
            IDScondBloco = 0;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoPet { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(10)]
        public virtual string Unidade { get; set; }
        
        [MaxLength(50)]
        public virtual string Raca { get; set; }

        [MaxLength(70)]
        public virtual string Nome { get; set; }

        [MaxLength(50)]
        public virtual string Tipo { get; set; }

        [MaxLength(20)]
        public virtual string Porte { get; set; }

        public virtual int CodigoImagem { get; set; }

        public virtual int IDScondBloco { get; set; }


        [NotMapped]
        public virtual string Bloco { get; set; }
       

        /// <summary>
        /// Only CodigoPet is compared, so all unsaved pets share the default 0 and are equal to one
        /// another.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dto = obj as APL_PetDTO;
            return dto != null &&
                   CodigoPet == dto.CodigoPet;
        }

        public override int GetHashCode()
        {
            return -807284589 + CodigoPet.GetHashCode();
        }
    }
}
