/*
 * Maps one Ethernet controller board row: host, two TCP and two UDP ports, a web port, a panic
 * code string, four reader descriptions, a bus address, four boolean safe flags and the time of
 * the last event seen. The constructor fills every field so nothing is null, and CodigoPlaca
 * drives both Equals and GetHashCode.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{

    [Table("PRO_LinearEthernet")]
    public class PRO_LinearEthernetDTO : BaseClasse
    {

        public PRO_LinearEthernetDTO()
            {
                CodigoPlaca = 0;
                CodigoCliente = 0;
                Descricao = string.Empty;
                Host = string.Empty;
                PortaTCP1 = string.Empty;
                PortaTCP2 = string.Empty;
                PortaUDP1 = string.Empty;
                PortaUDP2 = string.Empty;
                PortaWeb = string.Empty;
                // Defaults to E130, the same panic code string the guard module and biometric
                // terminal types start with.
                ContactIDPanico = "E130";
                DescLeitor1 = string.Empty;
                DescLeitor2 = string.Empty;
                DescLeitor3 = string.Empty;
                DescLeitor4 = string.Empty;
                // Starts at 1 rather than 0, so a new board gets the first address unless changed.
                Endereco = 1;
                Cofre1 = false;
                Cofre2 = false;
                Cofre3 = false;
                Cofre4 = false;
                // Parses a fixed past date from a string as the baseline, so any real event time
                // compares later.
                UltimoEvento = Convert.ToDateTime("2000-01-01");
            }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoPlaca { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(150)]

        public virtual string Descricao { get; set; }

        [MaxLength(150)]

        public virtual string Host { get; set; }

        /// <summary>
        /// Ports are strings capped at five characters, enough for any TCP or UDP port number up to
        /// 65535.
        /// </summary>
        [MaxLength(5)]

        public virtual string PortaTCP1 { get; set; }

        [MaxLength(5)]

        public virtual string PortaTCP2 { get; set; }

        [MaxLength(5)]

        public virtual string PortaUDP1 { get; set; }

        [MaxLength(5)]

        public virtual string PortaUDP2 { get; set; }

        [MaxLength(5)]

        public virtual string PortaWeb { get; set; }

        [MaxLength(10)]

        public virtual string ContactIDPanico { get; set; }

        /// <summary>
        /// The four description fields line up with the four reader positions on the board, one
        /// text per position.
        /// </summary>
        [MaxLength(150)]
        public virtual string DescLeitor1 { get; set; }

        [MaxLength(150)]

        public virtual string DescLeitor2 { get; set; }

        [MaxLength(150)]

        public virtual string DescLeitor3 { get; set; }

        [MaxLength(150)]

        public virtual string DescLeitor4 { get; set; }

        public virtual int Endereco { get; set; }

        public virtual DateTime UltimoEvento { get; set; }

        /// <summary>
        /// Each flag pairs with the reader of the same number, and all start false.
        /// </summary>
        public virtual bool Cofre1 { get; set; }

        public virtual bool Cofre2 { get; set; }

        public virtual bool Cofre3 { get; set; }

        public virtual bool Cofre4 { get; set; }

        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_LinearEthernetDTO;
            // Equality uses CodigoPlaca only; other fields are ignored.
            return objeto != null && CodigoPlaca == objeto.CodigoPlaca;
        }

        public override int GetHashCode()
        {
            // CodigoPlaca 2 hashes to 1950737991.
            return 1950737989 + CodigoPlaca.GetHashCode();
        }
        #endregion

    }
}
