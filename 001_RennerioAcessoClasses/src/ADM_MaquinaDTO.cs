/*
 * Maps one row of ADM_Maquina: machine name, IP, an ID and password pair, two version strings, a
 * disk serial, and client and company data. The constructor gives every string an empty value and
 * every int zero, so nothing is null after construction. Equality and hashing read only
 * CodigoMaquina, so two unsaved machines, both at 0, compare equal.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_Maquina")]
    public class ADM_MaquinaDTO: BaseClasse
    {
        public ADM_MaquinaDTO()
        {
            CodigoMaquina = 0;
            IDAnyDesk = string.Empty;
            SenhaAnyDesk = string.Empty;
            NomeMaquina = string.Empty;
            IPMaquina = string.Empty;
            AcessoVersao = string.Empty;
            ProcessadorVersao = string.Empty;
            SerialHD = string.Empty;
            CodigoCliente = 0;
            NomeCliente = string.Empty;
            CodigoEmpresa = 0;
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoMaquina { get; set; }
        public virtual int CodigoCliente { get; set; }
        public virtual int CodigoEmpresa { get; set; }
        public virtual string NomeCliente { get; set; }
        /// <summary>
        /// None of these strings carries MaxLength, so this class declares no column size for them.
        /// </summary>
        public virtual string NomeMaquina { get; set; }
        public virtual string IPMaquina { get; set; }
        public virtual string IDAnyDesk { get; set; }
        public virtual string SenhaAnyDesk { get; set; }
        public virtual string AcessoVersao { get; set; }
        public virtual string ProcessadorVersao { get; set; }
        public virtual string SerialHD { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_MaquinaDTO;
            return dTO != null &&
                   CodigoMaquina == dTO.CodigoMaquina;
        }

        public override int GetHashCode()
        {
            // Code 3 hashes to -212946849.
            return -212946852 + CodigoMaquina.GetHashCode();
        }
    }
}
