/*
 * Describes one UHF antenna as a row of table PRO_AntenaUHF: brand and model, host, port and
 * login, panic code, serial, idle setting, firmware, an actuator code, a lane number and the times
 * of the last registration and the last event. A new antenna gets empty strings and zero codes, a
 * ContactIDPanico of "E130" and a TempoOcioso of "24". Both timestamps start at a fixed early date
 * parsed from a string. The second constructor first picks Marca and Modelo from a MarcasAntenaUHF
 * value and then sets the same defaults. Equality and hashing use only CodigoAntena.
 */
using Rennerio.Acesso.Classes.Base;
using static Rennerio.Acesso.Framework.Util;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_AntenaUHF")]
    public class PRO_AntenaUHFDTO : BaseClasse
    {
        public PRO_AntenaUHFDTO()
        {
            this.CodigoAntena = 0;
            this.CodigoCliente = 0;
            this.CodigoAcionador = 0;
            NumPista = 0;
            this.Marca = string.Empty;
            this.Modelo = string.Empty;
            this.Descricao = string.Empty;
            this.Host = string.Empty;
            this.Porta = string.Empty;
            this.Usuario = string.Empty;
            this.Senha = string.Empty;
            this.ContactIDPanico = "E130";
            this.SerialID = string.Empty;
            this.VersaoFirmware = string.Empty;
            this.CodigoNUC = string.Empty;
            this.CodClienteSemParar = string.Empty;
            this.TempoOcioso = "24";
            this.UltimoCadastro = Convert.ToDateTime("2000-01-01");
            this.UltimoEvento = Convert.ToDateTime("2000-01-01");
        }

        /// <summary>
        /// CONTROLID and SEMPARAR each set a fixed brand and model string. Any other enum value
        /// sets neither, so Marca stays null, and Modelo stays null until the null-coalescing line
        /// below.
        /// </summary>
        public PRO_AntenaUHFDTO(MarcasAntenaUHF pMarca)
        {
            if (pMarca == MarcasAntenaUHF.CONTROLID)
            {
                this.Marca = "CONTROLID";
                this.Modelo = "IDUHF";
            }
            else if(pMarca == MarcasAntenaUHF.SEMPARAR)
            {
                this.Marca = "SEMPARAR";
                this.Modelo = "EDGE-30R RJ PA";
            }


            // These defaults run after the brand branch and never assign Marca, so a brand chosen
            // above is kept.
            this.CodigoAntena = 0;
            this.CodigoCliente = 0;
            this.CodigoAcionador = 0;
            NumPista = 0;
            this.Descricao = string.Empty;
            // Modelo is replaced by an empty string only when no branch set it. This means Modelo,
            // which is marked Required, is never left null by this constructor.
            this.Modelo = this.Modelo ?? string.Empty;
            this.Host = string.Empty;
            this.Porta = string.Empty;
            this.Usuario = string.Empty;
            this.Senha = string.Empty;
            this.ContactIDPanico = "E130";
            this.SerialID = string.Empty;
            this.VersaoFirmware = string.Empty;
            this.CodigoNUC = string.Empty;
            this.CodClienteSemParar = string.Empty;
            this.TempoOcioso = "24";
            this.UltimoCadastro = Convert.ToDateTime("2000-01-01");
            this.UltimoEvento = Convert.ToDateTime("2000-01-01");
        }


        

        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAntena { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(100)]
        public virtual string Marca { get; set; }
        [Required]
        public virtual string Modelo { get; set; }
        [MaxLength(150)]
        public virtual string Descricao { get; set; }
        [MaxLength(150)]
        public virtual string Host { get; set; }
        [MaxLength(5)]
        public virtual string Porta { get; set; }
        [MaxLength(20)]
        public virtual string Usuario { get; set; }
        [MaxLength(50)]
        public virtual string Senha { get; set; }


        [MaxLength(10)]
        public virtual string ContactIDPanico { get; set; }
        [MaxLength(50)]
        public virtual string SerialID { get; set; }
        [MaxLength(50)]
        public virtual string TempoOcioso { get; set; }

        public virtual int CodigoAcionador { get; set; }

        /// <summary>
        /// VersaoFirmware, CodigoNUC and CodClienteSemParar carry no MaxLength, unlike most strings
        /// of this class.
        /// </summary>
        public virtual string VersaoFirmware { get; set; }

        public virtual string CodigoNUC { get; set; }
        public virtual int NumPista { get; set; }

        public virtual DateTime UltimoCadastro { get; set; }

        public virtual string CodClienteSemParar { get; set; }

        public virtual DateTime UltimoEvento { get; set; }



        /// <summary>
        /// Antennas with the same CodigoAntena are equal, whatever their brand or connection data.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as PRO_AntenaUHFDTO;

            return item != null &&
                   CodigoAntena == item.CodigoAntena;
        }

        /// <summary>
        /// The hash adds a fixed offset to the key's hash, so it agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 367266867 + CodigoAntena.GetHashCode();
        }
    }

}
