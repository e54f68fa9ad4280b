/*
 * Describes a client connection record: a database-generated identity key, the client code and
 * name, a host-and-port string, and address fields, with every string length capped by MaxLength.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes.Auxiliar
{
    public class FenmetoConexaoDTO
    {
        /// <summary>
        /// Only the key, client code, HostPorta and NomeCliente get defaults; the address strings
        /// stay null until assigned.
        /// </summary>
        public FenmetoConexaoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            HostPorta = "";
            NomeCliente = "";
        }


        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Codigo { get; set; }

        public int CodigoCliente { get; set; }

        [MaxLength(200)]
        public string HostPorta { get; set; }

        [MaxLength(200)]
        public string NomeCliente { get; set; }
     
        [MaxLength(12)]
        public string Cep { get; set; }

        [MaxLength(2)]
        public string UF { get; set; }

        [MaxLength(120)]
        public string Cidade { get; set; }

        [MaxLength(120)]
        public string Bairro { get; set; }

        [MaxLength(250)]
        public string Endereco { get; set; }

        /// <summary>
        /// Numero is text capped at five characters rather than an int.
        /// </summary>
        [MaxLength(5)]
        public string Numero { get; set; }
    }
}
