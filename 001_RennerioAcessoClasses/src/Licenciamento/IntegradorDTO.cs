/*
 * Holds an integrator company's record keyed by CodigoIntegrador, with legal and trade names, an
 * address and two phone numbers, each capped by MaxLength.
 */
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Acesso.Classes.Licenciamento
{
    public class IntegradorDTO
    {
        /// <summary>
        /// Sets the key to 0 and every string to empty, so none is null on a new instance.
        /// </summary>
        public IntegradorDTO()
        {
            CodigoIntegrador = 0;
            RazaoSocial = "";
            NomeFantasia = "";
            Endereco = "";
            Telefone1 = "";
            Telefone2 = "";
        }


        [Key]
        public int CodigoIntegrador { get; set; }

        [MaxLength(100)]
        public string RazaoSocial { get; set; }

        [MaxLength(100)]
        public string NomeFantasia { get; set; }

        [MaxLength(100)]
        public string Endereco { get; set; }

        [MaxLength(20)]
        public string Telefone1 { get; set; }

        [MaxLength(20)]
        public string Telefone2 { get; set; }
    }
}
