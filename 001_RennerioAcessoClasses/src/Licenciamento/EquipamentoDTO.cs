/*
 * Describes one licensed machine, tied to a client and an integrator by plain integer codes and
 * identified by motherboard and processor serials, an endpoint string and a description.
 */
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Acesso.Classes.Licenciamento
{
    public class EquipamentoDTO
    {
        /// <summary>
        /// Zero codes and empty strings mark a record not yet filled in, and CodigoEquipamento
        /// stays 0 until someone assigns it.
        /// </summary>
        public EquipamentoDTO()
        {
            CodigoEquipamento = 0;
            CodigoCliente = 0;
            CodigoIntegrador = 0;
            SerialPlacaMae = "";
            SerialProcessador = "";
            IPEndPoint = "";
            Descricao = "";
         
        }

        [Key]
        public int CodigoEquipamento { get; set; }

        public int CodigoCliente { get; set; }

        public int CodigoIntegrador { get; set; }

        [MaxLength(200)]
        public string SerialPlacaMae { get; set; }

        [MaxLength(200)]
        public string SerialProcessador { get; set; }

        /// <summary>
        /// Kept to 50 characters, a quarter of the other text limits.
        /// </summary>
        [MaxLength(50)]
        public string IPEndPoint { get; set; }

        [MaxLength(200)]
        public string Descricao { get; set; }
        
    }
}
