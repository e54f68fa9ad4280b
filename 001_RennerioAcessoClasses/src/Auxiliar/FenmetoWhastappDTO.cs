/*
 * Holds one phone contact row linking a person and a client code to a block, unit, name, type and
 * phone number, with a database-generated identity key and a length limit on every string.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes.Auxiliar
{
    public class FenmetoWhastappDTO
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Codigo { get; set; }

        public int CodigoPessoa { get; set; }

        public int CodigoCliente { get; set; }

        [MaxLength(50)]
        public string Bloco { get; set; }

        [MaxLength(20)]
        public string Unidade { get; set; }

        [MaxLength(200)]
        public string Nome { get; set; }

        [MaxLength(50)]
        public string Tipo { get; set; }

        [MaxLength(50)]
        public string NumeroTelefone { get; set; }
    }
}
