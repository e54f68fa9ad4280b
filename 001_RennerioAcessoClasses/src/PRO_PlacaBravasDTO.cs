/*
 * Maps one controller board row with a host, API and HTTP ports, a device ID, credentials, and
 * registration and last-receive times. It does not derive from BaseClasse, and Codigo alone
 * decides equality and hashing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_PlacaBravas")]
    public class PRO_PlacaBravasDTO
    {
        public PRO_PlacaBravasDTO()
            {
                Codigo = 0;
                CodigoCliente = 0;
                Descricao = string.Empty;
                Host = string.Empty;
                PortaAPI = string.Empty;
                PortaHttp = string.Empty;
                DeviceID = string.Empty;
                Usuario = string.Empty;
                Senha = string.Empty;
                // Both times take the local clock at construction, so a new board looks as if it
                // has just received data.
                DataCadastro = DateTime.Now;
                UltimoRecebimento = DateTime.Now;
            }


        #region PROPRIEDADES

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(150)]
        public virtual string Descricao { get; set; }

        [MaxLength(150)]
        public virtual string Host { get; set; }

        /// <summary>
        /// API and HTTP ports are text limited to five characters, enough for 65535.
        /// </summary>
        [MaxLength(5)]

        public virtual string PortaAPI { get; set; }

        [MaxLength(5)]
        public virtual string PortaHttp { get; set; }

        /// <summary>
        /// A text ID of up to 50 characters, kept apart from the numeric Codigo key.
        /// </summary>
        [MaxLength(50)]
        public virtual string DeviceID { get; set; }

        [MaxLength(150)]
        public virtual string Usuario { get; set; }

        [MaxLength(150)]
        public virtual string Senha { get; set; }

        public virtual DateTime DataCadastro { get; set; }

        public virtual DateTime UltimoRecebimento { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_PlacaBravasDTO;
            // Only Codigo is compared; two boards sharing a DeviceID but with different keys are
            // not equal.
            return objeto != null && Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            // Codigo 3 hashes to 1745598369.
            return 1745598366 + Codigo.GetHashCode();
        }
        #endregion

    }
}
