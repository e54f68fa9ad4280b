/*
 * Describes one turnstile as a row of table PRO_Catraca: brand, model, host, port, login, panic
 * code, serial, idle setting, firmware, last event time, collection point state with two stored
 * templates, entry direction, operating mode, an anti-passback flag and the code of the last
 * person. The constructor sets strings to empty, ContactIDPanico to "E130", TempoOcioso to "24",
 * SentidoEntrada to "HORARIO" and ModoOperacao to "Ambas Controladas". It also sets AntiPassback
 * to false and UltimoEvento to a fixed early date parsed from a string. Equality and hashing use
 * only CodigoCatraca.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_Catraca")]
    public class PRO_CatracaDTO : BaseClasse
    {
        public PRO_CatracaDTO()
        {
            this.CodigoCatraca = 0;
            this.CodigoCliente = 0;
            this.CodigoPessoaUltima = 0;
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
            this.TempoOcioso = "24";
            this.UltimoEvento = Convert.ToDateTime("2000-01-01");
            this.SentidoEntrada = "HORARIO";
            this.ModoOperacao = "Ambas Controladas";
            this.AntiPassback = false;
        }

        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoCatraca { get; set; }

        public virtual int CodigoCliente { get; set; }
        [MaxLength(100)]
        public virtual string Marca { get; set; }
        [MaxLength(100)]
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
        [MaxLength(50)]
        public virtual string VersaoFirmware { get; set; }
        public virtual DateTime UltimoEvento { get; set; }

        /// <summary>
        /// PontoDeColeta, StatusColeta and the two template properties are not set by the
        /// constructor, so they start as false and null.
        /// </summary>
        public virtual bool PontoDeColeta { get; set; }
        [MaxLength(50)]
        public virtual string StatusColeta { get; set; }
        /// <summary>
        /// The template columns are typed varchar(MAX), so no MaxLength bounds them as it does the
        /// other strings.
        /// </summary>
        [Column(TypeName = "varchar(MAX)")]
        public virtual string TemplateColetado1 { get; set; }
        [Column(TypeName = "varchar(MAX)")]
        public virtual string TemplateColetado2 { get; set; }

        /// <summary>
        /// SentidoEntrada and ModoOperacao are free text of up to 50 characters. "HORARIO" and
        /// "Ambas Controladas" from the constructor are the only values this class itself assigns.
        /// </summary>
        [MaxLength(50)]
        public virtual string SentidoEntrada { get; set; }
        [MaxLength(50)]
        public virtual string ModoOperacao { get; set; }
        public virtual bool AntiPassback { get; set; }

        public virtual int CodigoPessoaUltima { get; set; }

        /// <summary>
        /// Turnstiles with the same key are equal. A null or another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as PRO_CatracaDTO;

            return item != null &&
                   CodigoCatraca == item.CodigoCatraca;
        }

        public override int GetHashCode()
        {
            return 313240235 + CodigoCatraca.GetHashCode();
        }
    }
}
