/*
 * Describes a licensed computer: client and integrator codes, motherboard and processor serials,
 * an IP endpoint string, a description, licensing and activation times and a bool status. No keys
 * or length limits are declared.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Acesso.Classes.Licenciamento
{
  public class LIC_ComputadorDTO
  {
        
        public int CodigoComputador { get; set; }
        
        public int CodigoCliente { get; set; }
        public int CodigoIntegrador { get; set; }

        public string SerialPlacaMae { get; set; }
        public string SerialProcessador { get; set; }
        public string IPEndPoint { get; set; }

        public string Descricao { get; set; }
        
        public DateTime DataLicenciamento { get; set; }
      
        public DateTime DataAtivacao { get; set; }
        
        public bool Status { get; set; }
  }
}
