/*
 * Holds one licensing client record keyed by CodigoCliente, with an integrator code and three text
 * fields that data annotations cap at 200 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Acesso.Classes.Licenciamento
{
    public class ClienteDTO
    {
        /// <summary>
        /// Starts codes at 0 and text at empty rather than null, so callers can read every string
        /// without a null check.
        /// </summary>
        public ClienteDTO()
        {
            CodigoCliente = 0;
            CodigoIntegrador = 0;
            NomeFantasia = "";
            Endereco = "";
            RazaoSocial = "";

        }

        [Key]
        public int CodigoCliente { get; set; }

        public int CodigoIntegrador { get; set; }

        [MaxLength(200)]
        public string NomeFantasia { get; set; }

        [MaxLength(200)]
        public string Endereco { get; set; }

        [MaxLength(200)]
        public string RazaoSocial { get; set; }
    }
}
