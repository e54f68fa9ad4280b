/*
 * Maps one row of ADM_Parametro, a settings record that groups client identity and address, server
 * and API access, FTP, email, SMS and notification options, report and backup times, and many
 * Utiliza on/off switches. The constructor gives most properties a default, so a new record has
 * values before anyone edits it. Equality and hashing read only the database-generated Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_Parametro")]
    public class ADM_ParametroDTO : BaseClasse
    {
        /// <summary>
        /// Properties not assigned here keep type defaults: Latitude, Longitude, EmailBackup,
        /// HostOCRBigData and TokenOCRBigData stay null, and UtilizaExpiraEstendidoFacialVisitante,
        /// UtilizaControleVagasAlphaLPR, UtilizaOCRBigData, UtilizaVisitaSemExpiracao,
        /// UtilizaFotoVisitanteObrigatoria and UtilizaContraSenhaEncomenda stay false.
        /// </summary>
        public ADM_ParametroDTO()
        {
            // Codigo 0 is the int default; with the Identity option the database supplies the real
            // value on insert.
            Codigo = 0;
            CodigoCliente = 0;
            // UF and NomeCliente both start as SP; UF fills its two-character limit exactly.
            UF = "SP";
            NomeCliente = "SP";
            // TipoDocumento is assigned again further down, and that later RG assignment is the
            // value left after construction.
            TipoDocumento = "SP";
            Cep = "";
            Cidade = "";
            Bairro = "";
            Endereco = "";
            // Numero is text limited to five characters, so its default is the string 0 rather
            // than a number.
            Numero = "0";
            // Host and port are kept as strings. The largest TCP port, 65535, has five digits,
            // which matches the MaxLength of 5 on PortaServer, PortaFTP, EmailPorta and
            // PortaFenmeto.
            HostServer = "127.0.0.1";
            PortaServer = "7550";
            TipoDocumento = "RG";
            VersaoProcessador = "";
            // The API user and password start with fixed values, while the FTP host, port, user
            // and password below start empty.
            UsuarioAPI = "admin";
            SenhaAPI = "<SENHA_API>";
            HostFTP = "";    
            PortaFTP = "";
            UsuarioFTP = "";
            SenhaFTP = "";
            UtilizaFenmeto = false;
            UtilizaCartaoVisita = false;
            UtilizaSCond = false;
            // UtilizaBloco is the only switch this constructor turns on; every other flag assigned
            // here, including the Email and Modelo ones, starts false.
            UtilizaBloco = true;
            UtilizaBackupAutomatico = false;
            UtilizaNotificacaoEmail = false;
            UtilizaNotificacaoEmailTake = false;
            UtilizaNotificacaoSMSSendPulse = false;
            UtilizaNotificacaoSMSTake = false;
            UtilizaEvitaDuplicidadeEmail = false;
            UtilizaControlIDSemFoto = false;
            UtilizaFacialVisitante = false;
            UtilizaSemParar = false;
            UtilizaQrVisitante = false;
            UtilizaVisitaAutomaticaAutorizados = false;
            UtilizaCaronaPrestador = false;
            HabilitaLogWindows = false;
            // ScondAutorization starts with the HTTP Basic scheme word, so the value is kept in
            // header-value form and must fit within 200 characters.
            ScondAutorization = "Basic <SCOND_AUTORIZATION>";
            SCondTenant = "";
            SCondUsuario = "";
            SCondSenha = "";
            SCondURLPsim = "https://centerapiteste.scond.com.br/";
            ScondUrlCenter = "";
            CodigoFenmeto = "";
            HostFenmeto = "";
            PortaFenmeto = ""; 
            DDNSRespostaFenmeto = "";
            EmailHost = "";
            EmailPorta = "";
            EmailUsuario = "";
            EmailSenha = "";
            EmailHabilitaSSL = false;
            EmailUsaConfigPadrao = false;
            EmailNotifyUrlLogo = "";
            EmailNotifyEmpresa = "";
            EmailNotifyImagemRodape = "";
            EmailNotifyAssinatura = "";            
            TakeSMSHost = "";
            TakeSMSAutorization = "";                     
            SendPulseClientID = "";                        
            SendPulseClientSecret = "";                
            SendPulseURLAutomacao = "";                       
            SendPulseEmailAutomacao = "";                      
            // The four Notify...Cor fields start empty and accept at most 10 characters each.
            NotifyConviteCor = "";                          
            NotifyEncomendaCor = "";                         
            NotifyPanicoCor = "";
            NotifyPrevisaoCor = "";
            ModeloHorizontalRua = false;
            ModeloHorizontalQuadra = false;
            // HoraBackup is parsed from a date-only string, so its time of day starts at midnight;
            // HoraRelatorio further down is set the same way.
            HoraBackup = Convert.ToDateTime("2020-01-01");
            UtilizaFotoEncomenda = false;
            // UtilizaQrVisitante was already set false above, and this second assignment leaves
            // the value unchanged.
            UtilizaQrVisitante = false;
            UtilizaApp = false;
            UrlDdnsLocal = "";
            PortaDdnsLocal = "";
            UtilizaCortex = false;
            TokenCortex = "";
            HostCortex = "https://fila-cliente.example/fila/messages";
            OrdemNotificacao = "";
            HostGerenciamentoWeb = "";
            SisCodCortex = "";
            EmailRelatorios = "";
            HoraRelatorio = Convert.ToDateTime("2020-01-01");
            CabecalhoRelatorio = "";
            RodapeRelatorio = "";
            UtilizaLiberado = false;
            KeyLiberado = "";
            UtilizaPortariHibrida = false;
            HostPortariaHibrida = "";
            AutorizationPortariaHibrida = "";

            // UtilizaImagemArquivo and UtilizaAWS start false and both AWS keys start empty; each
            // key allows up to 500 characters.
            UtilizaImagemArquivo = false;
            UtilizaAWS = false;
            AWSAccessKey = "";
            AWSSecretKey = "";
        }

        /// <summary>
        /// The database fills this identity key on insert, and it is the only property that Equals
        /// and GetHashCode read.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }
        [MaxLength(200)]
        public virtual string NomeCliente { get; set; }
        [MaxLength(50)]
        public virtual string TipoDocumento { get; set; }
        [MaxLength(12)]
        public virtual string Cep { get; set; }
        [MaxLength(2)]
        public virtual string UF { get; set; }
        [MaxLength(120)]
        public virtual string Cidade { get; set; }
        [MaxLength(120)]
        public virtual string Bairro { get; set; }
        [MaxLength(250)]
        public virtual string Endereco { get; set; }
        [MaxLength(5)]
        public virtual string Numero { get; set; }
        [MaxLength(20)]
        public virtual string Latitude { get; set; }
        [MaxLength(20)]
        public virtual string Longitude { get; set; }
        public virtual bool UtilizaCartaoVisita { get; set; }
        public virtual bool UtilizaSCond { get; set; }
        public virtual bool UtilizaBloco { get; set; }
        public virtual bool UtilizaFenmeto { get; set; }
        public virtual bool UtilizaBackupAutomatico { get; set; }
        public virtual bool UtilizaNotificacaoEmail { get; set; }
        public virtual bool UtilizaNotificacaoEmailTake { get; set; }
        public virtual bool UtilizaNotificacaoSMSTake { get; set; }
        public virtual bool UtilizaNotificacaoSMSSendPulse { get; set; }
        public virtual bool UtilizaFacialVisitante { get; set; }
        public virtual bool UtilizaExpiraEstendidoFacialVisitante { get; set; }
        public virtual bool UtilizaSemParar { get; set; }
        public virtual bool UtilizaCortex { get; set; }
        public virtual bool UtilizaVisitaAutomaticaAutorizados { get; set; }
        [MaxLength(45)]
        public virtual string HostServer { get; set; }
        [MaxLength(5)]
        public virtual string PortaServer { get; set; }
        /// <summary>
        /// VersaoProcessador, like CodigoFenmeto, HostPortariaHibrida, AutorizationPortariaHibrida
        /// and KeyLiberado, has no MaxLength, so this class declares no size for those columns.
        /// </summary>
        public virtual string VersaoProcessador { get; set; }
        [MaxLength(50)]
        public virtual string UsuarioAPI { get; set; }
        [MaxLength(50)]
        public virtual string SenhaAPI { get; set; }
        public virtual string CodigoFenmeto { get; set; }
        [MaxLength(200)]
        public virtual string HostFenmeto { get; set; }
        [MaxLength(5)]
        public virtual string PortaFenmeto { get; set; }
        [MaxLength(250)]
        public virtual string DDNSRespostaFenmeto { get; set; }
        [MaxLength(45)]
        public virtual string HostFTP { get; set; }
        [MaxLength(5)]
        public virtual string PortaFTP { get; set; }
        [MaxLength(50)]
        public virtual string UsuarioFTP { get; set; }
        [MaxLength(50)]
        public virtual string SenhaFTP { get; set; }
        public virtual DateTime HoraBackup { get; set; }
        [MaxLength(250)]
        public virtual string EmailBackup { get; set; }
        [MaxLength(200)]
        public virtual string ScondAutorization { get; set; }
        [MaxLength(200)]
        public virtual string SCondTenant { get; set; }
        [MaxLength(150)]
        public virtual string SCondUsuario { get; set; }
        [MaxLength(150)]
        public virtual string SCondSenha { get; set; }
        [MaxLength(250)]
        public virtual string SCondURLPsim { get; set; }
        [MaxLength(500)]
        public virtual string ScondUrlCenter { get; set; }
        [MaxLength(250)]
        public virtual string EmailHost { get; set; }
        [MaxLength(5)]
        public virtual string EmailPorta { get; set; }
        [MaxLength(50)]
        public virtual string EmailUsuario { get; set; }
        [MaxLength(50)]
        public virtual string EmailSenha { get; set; }
        public virtual bool EmailHabilitaSSL { get; set; }
        public virtual bool EmailUsaConfigPadrao { get; set; }
        [MaxLength(350)]
        public virtual string EmailNotifyUrlLogo { get; set; }
        [MaxLength(200)]
        public virtual string EmailNotifyEmpresa { get; set; }
        [MaxLength(350)]
        public virtual string EmailNotifyImagemRodape { get; set; }
        [MaxLength(800)]
        public virtual string EmailNotifyAssinatura { get; set; }
        [MaxLength(200)]
        public virtual string TakeSMSHost { get; set; }
        [MaxLength(100)]
        public virtual string TakeSMSAutorization { get; set; }
        [MaxLength(100)]
        public virtual string SendPulseClientID { get; set; }
        [MaxLength(100)]
        public virtual string SendPulseClientSecret { get; set; }
        [MaxLength(250)]
        public virtual string SendPulseURLAutomacao { get; set; }
        [MaxLength(250)]
        public virtual string SendPulseEmailAutomacao { get; set; }
        [MaxLength(10)]
        public virtual string NotifyPrevisaoCor { get; set; }
        [MaxLength(10)]
        public virtual string NotifyConviteCor { get; set; }
        [MaxLength(10)]
        public virtual string NotifyEncomendaCor { get; set; }
        [MaxLength(10)]
        public virtual string NotifyPanicoCor { get; set; }
        [MaxLength(500)]
        public virtual string EmailRelatorios { get; set; }
        public virtual DateTime HoraRelatorio { get; set; }
        public virtual bool UtilizaImagemArquivo { get; set; }
        public virtual bool UtilizaAWS { get; set; }
        [MaxLength(500)]
        public virtual string AWSAccessKey { get; set; }
        [MaxLength(500)]
        public virtual string AWSSecretKey { get; set; }
        public virtual bool ModeloHorizontalRua { get; set; }
        public virtual bool ModeloHorizontalQuadra { get; set; }
        public virtual bool UtilizaControleVagasAlphaLPR { get; set; }
        public virtual bool UtilizaOCRBigData { get; set; }
        /// <summary>
        /// The OCRBigData host and token have limits of 550 and 1500 characters but no constructor
        /// default, so both start null.
        /// </summary>
        [MaxLength(550)]
        public virtual string HostOCRBigData { get; set; }
        [MaxLength(1500)]
        public virtual string TokenOCRBigData { get; set; }
        public virtual bool UtilizaVisitaSemExpiracao { get; set; }
        public virtual bool UtilizaEvitaDuplicidadeEmail { get; set; }
        public virtual bool UtilizaFotoVisitanteObrigatoria { get; set; }
        public virtual bool UtilizaControlIDSemFoto { get; set; }
        public virtual bool UtilizaContraSenhaEncomenda { get; set; }
        public virtual bool UtilizaFotoEncomenda { get; set; }
        public virtual bool UtilizaQrVisitante { get; set; }
        public virtual bool UtilizaCaronaPrestador { get; set; }
        public virtual bool UtilizaApp { get; set; }
        /// <summary>
        /// UrlDdnsLocal and PortaDdnsLocal allow 50 characters each, well beyond the five allowed
        /// on the other port fields.
        /// </summary>
        [MaxLength(50)]
        public virtual string UrlDdnsLocal { get; set; }
        [MaxLength(50)]
        public virtual string PortaDdnsLocal { get; set; }
        [MaxLength(1500)]
        public virtual string TokenCortex { get; set; }
        [MaxLength(500)]
        public virtual string HostCortex { get; set; }
        [MaxLength(500)]
        public virtual string HostGerenciamentoWeb { get; set; }
        [MaxLength(20)]
        public virtual string OrdemNotificacao { get; set; }
        [MaxLength(100)]
        public virtual string SisCodCortex { get; set; }
        [MaxLength(300)]
        public virtual string CabecalhoRelatorio { get; set; }
        [MaxLength(300)]
        public virtual string RodapeRelatorio { get; set; }
        public virtual bool UtilizaPortariHibrida { get; set; }
        public virtual string HostPortariaHibrida { get; set; }
        public virtual string AutorizationPortariaHibrida { get; set; }
        public virtual bool HabilitaLogWindows { get; set; }
        /// <summary>
        /// Equality compares Codigo only and ignores every setting, so an edited copy still equals
        /// the saved record it came from; two unsaved records, both at Codigo 0, are also equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_ParametroDTO;
            return dTO != null &&
                   Codigo == dTO.Codigo;
        }

        public override int GetHashCode()
        {
            // Codigo 1 hashes to 1745598367. ADM_NotificacaoDTO and ADM_PortariaDTO use the same
            // constant, so equal codes across those types share a hash, while Equals still
            // separates them because the as-cast yields null for another type.
            return 1745598366 + Codigo.GetHashCode();
        }

        /// <summary>
        /// These two are declared after the overrides, and the constructor sets them to false and
        /// empty; KeyLiberado has no declared length.
        /// </summary>
        public virtual bool UtilizaLiberado { get; set; }
        public virtual string KeyLiberado { get; set; }
    }
}
