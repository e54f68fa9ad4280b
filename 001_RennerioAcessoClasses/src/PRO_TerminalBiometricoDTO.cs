/*
 * Maps one biometric terminal row: brand and model, network address and credentials, a panic code
 * string, serial, firmware, an idle time kept as text, the last event time, an access type, and
 * collection fields for a status and two template texts. One constructor leaves brand and model
 * empty, while the other fills them from a brand enum. CodigoTerminal alone decides equality and
 * hashing.
 */
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.Classes.Enum;
using static Rennerio.Acesso.Framework.Util;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_TerminalBiometrico")]
    public class PRO_TerminalBiometricoDTO : BaseClasse
    {

        /// <summary>
        /// Leaves Marca and Modelo empty; StatusColeta and both template fields are never set here,
        /// so they start as null.
        /// </summary>
        public PRO_TerminalBiometricoDTO()
        {
            CodigoTerminal = 0;
            CodigoCliente = 0;
            Marca = string.Empty;
            Modelo = string.Empty;
            Descricao = string.Empty;
            Host = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            ContactIDPanico = "E130";
            SerialID = string.Empty;
            VersaoFirmware = string.Empty;
            // The idle time is a string holding 24, not a number, so any code that reads it has to
            // parse it.
            TempoOcioso = "24";
            // Parses a fixed past date from a string as a baseline that any real event time will
            // pass.
            UltimoEvento = Convert.ToDateTime("2000-01-01");
            TipoAcesso = TipoAcesso.Indeterminado;
        }

        /// <summary>
        /// Sets the brand name and a fixed default model for each of the four enum members handled;
        /// any other value hits no case, so Marca and Modelo stay null.
        /// </summary>
        public PRO_TerminalBiometricoDTO(MarcasTermBiometrico pMarca)
        {
            switch (pMarca)
            {
                case MarcasTermBiometrico.ANVIZ: Marca = "ANVIZ";
                    Modelo = "LN30 ID";
                    break;

                case MarcasTermBiometrico.VIRDI: Marca = "VIRDI";
                    Modelo = "AC 2200";
                    break;

                case MarcasTermBiometrico.CONTROLID: Marca = "CONTROLID";
                    Modelo = "ID FLEX";
                    break;
                case MarcasTermBiometrico.ZKTECO: Marca = "ZKTECO";
                    Modelo = "MA 300 (BIO INOX)";
                    break;
            }
            // The remaining fields are set after the switch to the same defaults as the
            // parameterless constructor, plus PontoDeColeta set to false.
            CodigoTerminal = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            Host = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            ContactIDPanico = "E130";
            SerialID = string.Empty;
            VersaoFirmware = string.Empty;
            PontoDeColeta = false;
            TempoOcioso = "24";
            UltimoEvento = Convert.ToDateTime("2000-01-01");
            TipoAcesso = TipoAcesso.Indeterminado;
        }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoTerminal { get; set; }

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

        /// <summary>
        /// Up to 50 characters even though the default is a two-digit number.
        /// </summary>
        [MaxLength(50)]
        public virtual string TempoOcioso { get; set; }

        [MaxLength(50)]
        public virtual string VersaoFirmware { get; set; }

        public virtual DateTime UltimoEvento { get; set; }

        /// <summary>
        /// Marks the terminal as a collection point; it starts false in both constructors.
        /// </summary>
        public virtual bool PontoDeColeta { get; set; }

        public virtual TipoAcesso TipoAcesso { get; set; }

        /// <summary>
        /// No constructor sets this, so it is null until a collection is recorded.
        /// </summary>
        [MaxLength(50)]
        public virtual string StatusColeta { get; set; }

        /// <summary>
        /// Forces a varchar(MAX) column so long template texts are not cut to a fixed size.
        /// </summary>
        [Column(TypeName = "varchar(MAX)")]
        public virtual string TemplateColetado1 { get; set; }

        [Column(TypeName = "varchar(MAX)")]
        public virtual string TemplateColetado2 { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_TerminalBiometricoDTO;
            // Compares CodigoTerminal only; the brand and the collected templates do not count.
            return objeto != null && CodigoTerminal == objeto.CodigoTerminal;
        }

        public override int GetHashCode()
        {
            // CodigoTerminal 8 hashes to -635927226.
            return -635927234 + CodigoTerminal.GetHashCode();
        }
        #endregion

    }
}
