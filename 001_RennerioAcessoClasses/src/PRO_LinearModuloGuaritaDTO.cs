/*
 * Maps one guard module row: description, host, two TCP ports, a web port, a panic code string and
 * the time of the last event seen. The constructor fills every field, and CodigoModulo alone
 * decides equality and hashing.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_LinearModuloGuarita")]
    public class PRO_LinearModuloGuaritaDTO : BaseClasse
    {

        public PRO_LinearModuloGuaritaDTO()
            {
                CodigoModulo = 0;
                CodigoCliente = 0;
                Descricao = string.Empty;
                Host = string.Empty;
                PortaTCP1 = string.Empty;
                PortaTCP2 = string.Empty;
                // Defaults to E130, matching the panic code default of the Ethernet board and
                // biometric terminal types.
                ContactIDPanico = "E130";
                PortaWeb = string.Empty;
                // A fixed past date parsed from a string, so the first real event always reads as
                // newer.
                UltimoEvento = Convert.ToDateTime("2000-01-01");
            }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoModulo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(150)]
        public virtual string Descricao { get; set; }

        [MaxLength(150)]
        public virtual string Host { get; set; }

        /// <summary>
        /// Ports are kept as text of at most five characters, enough for 65535.
        /// </summary>
        [MaxLength(5)]
        public virtual string PortaTCP1 { get; set; }

        [MaxLength(5)]
        public virtual string PortaTCP2 { get; set; }

        [MaxLength(10)]
        public virtual string ContactIDPanico { get; set; }

        [MaxLength(5)]
        public virtual string PortaWeb { get; set; }

        public virtual DateTime UltimoEvento { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_LinearModuloGuaritaDTO;
            // Matches on CodigoModulo only, so two unsaved modules at 0 are equal.
            return objeto != null && CodigoModulo == objeto.CodigoModulo;
        }

        public override int GetHashCode()
        {
            // CodigoModulo 4 hashes to -194308880.
            return -194308884 + CodigoModulo.GetHashCode();
        }
        #endregion

    }
}
