/*
 * Tells NHibernate, through its mapping-by-code API, how each property of the settings object is
 * stored in the ADM_Parametro table, so that sessions built from this mapping can load and save
 * that record. All of the work happens in the constructor. It declares the identifier first, then
 * each property with its optional column length, nullability and database default, and the table
 * name last. Each call only records metadata that NHibernate reads when the mappings are compiled,
 * so the order of the calls does not change the resulting columns. Lengths, nullability and
 * defaults shape the schema built from this mapping, and string values longer than a column's
 * length will not fit it when saved.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    /// <summary>
    /// CLASSE DE MAPEAMENTO DO OBJETO DE PARÂMETROS
    /// RESPONSÁVEL POR FAZER A RELAÇÃO ENTRE OBJETO E TABELA
    /// DO BANCO DE DADOS
    /// </summary>
    public class ADM_ParametroMap : BaseMap<ADM_ParametroDTO>
    {
        /// <summary>
        /// INICIALIZA O OBJETO DO MAPEAMENTO
        /// </summary>
        public ADM_ParametroMap()
            : base()
        {
            // The native generator lets NHibernate choose the key strategy from the dialect, such
            // as an identity column or a sequence. Codigo is therefore assigned by the database on
            // the first save, not by callers.
            Id(key => key.Codigo, key => key.Generator(Generators.Native));

            // A property mapped with no options takes NHibernate's defaults for its type, so the
            // dialect decides the column's size and nullability.
            Property(p => p.CodigoCliente);

            Property(p => p.NomeCliente, p => p.Length(200));

            Property(p => p.TipoDocumento, p => p.Length(50));

            Property(p => p.Cep, p => p.Length(12));

            Property(p => p.UF, p => p.Length(2));

            Property(p => p.Cidade, p => p.Length(120));

            Property(p => p.Bairro, p => p.Length(120));

            Property(p => p.Endereco, p => p.Length(250));

            // Numero allows only five characters: "1234A" fits, but "12345B" does not.
            Property(p => p.Numero, p => p.Length(5));

            Property(p => p.Latitude, p => p.Length(20));

            Property(p => p.Longitude, p => p.Length(20));

            // The flags mapped with no options, from here down to UtilizaFacialVisitante, declare
            // no NOT NULL constraint, unlike the flags further down that set one explicitly.
            Property(p => p.UtilizaCartaoVisita);

            Property(p => p.UtilizaSCond);

            Property(p => p.UtilizaBloco);

            Property(p => p.UtilizaFenmeto);

            Property(p => p.UtilizaBackupAutomatico);

            Property(p => p.UtilizaNotificacaoEmail);

            Property(p => p.UtilizaNotificacaoEmailTake);

            Property(p => p.UtilizaNotificacaoSMSTake);

            Property(p => p.UtilizaNotificacaoSMSSendPulse);

            Property(p => p.UtilizaFacialVisitante);

            //EXPIRA 10 MINUTOS ESTENDIDO PARA O VISITANTE NA REGRA FACIAL/QR
            Property(p => p.UtilizaExpiraEstendidoFacialVisitante, p => {
                // NOT NULL together with a database default of 0 means the column never holds
                // NULL, and 0 is the value the database uses for a row that does not supply one.
                // When NHibernate inserts, it still writes the property's own value.
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            Property(p => p.UtilizaCaronaPrestador, p => {
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            Property(p => p.UtilizaSemParar);

            Property(p => p.UtilizaVisitaAutomaticaAutorizados, p => {
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            Property(p => p.UtilizaQrVisitante, p => {
                // NOT NULL is set here without a default, so unlike its neighbours this column has
                // no database fallback value for a row that does not supply one.
                p.NotNullable(true);
            });

            Property(p => p.HostServer, p => p.Length(45));

            // Port columns hold five characters, which is enough for the largest TCP port number,
            // 65535.
            Property(p => p.PortaServer, p => p.Length(5));

            Property(p => p.UsuarioAPI, p => p.Length(50));

            Property(p => p.SenhaAPI, p => p.Length(50));

            Property(p => p.CodigoFenmeto);

            Property(p => p.HostFenmeto, p => p.Length(200));

            Property(p => p.PortaFenmeto, p => p.Length(5));

            Property(p => p.DDNSRespostaFenmeto, p => p.Length(250));

            Property(p => p.HostFTP, p => p.Length(45));

            Property(p => p.PortaFTP, p => p.Length(5));

            Property(p => p.UsuarioFTP, p => p.Length(50));

            Property(p => p.SenhaFTP, p => p.Length(50));

            Property(p => p.HoraBackup);

            Property(p => p.EmailBackup, p => p.Length(250));

            Property(p => p.ScondAutorization, p => p.Length(200));

            Property(p => p.SCondTenant, p => p.Length(200));

            Property(p => p.SCondUsuario, p => p.Length(150));

            Property(p => p.SCondSenha, p => p.Length(150));

            Property(p => p.SCondURLPsim, p => p.Length(250));

            Property(p => p.ScondUrlCenter, p => p.Length(500));

            Property(p => p.EmailHost, p => p.Length(250));

            Property(p => p.EmailPorta, p => p.Length(5));

            Property(p => p.EmailUsuario, p => p.Length(50));

            Property(p => p.EmailSenha, p => p.Length(50));

            // EmailHabilitaSSL and EmailUsaConfigPadrao use the default mapping for their type,
            // with no explicit nullability or default.
            Property(p => p.EmailHabilitaSSL);

            Property(p => p.EmailUsaConfigPadrao);

            Property(p => p.EmailNotifyUrlLogo, p => p.Length(350));

            Property(p => p.EmailNotifyEmpresa, p => p.Length(200));

            Property(p => p.EmailNotifyImagemRodape, p => p.Length(350));

            Property(p => p.EmailNotifyAssinatura, p => p.Length(800));

            Property(p => p.TakeSMSHost, p => p.Length(200));

            Property(p => p.TakeSMSAutorization, p => p.Length(100));

            Property(p => p.SendPulseClientID, p => p.Length(100));

            Property(p => p.SendPulseClientSecret, p => p.Length(100));

            Property(p => p.SendPulseURLAutomacao, p => p.Length(250));

            Property(p => p.SendPulseEmailAutomacao, p => p.Length(250));

            // Each notification colour value is limited to ten characters.
            Property(p => p.NotifyPrevisaoCor, p => p.Length(10));

            Property(p => p.NotifyConviteCor, p => p.Length(10));

            Property(p => p.NotifyEncomendaCor, p => p.Length(10));

            Property(p => p.NotifyPanicoCor, p => p.Length(10));

            // EmailRelatorios allows 500 characters, twice the size of the single-address e-mail
            // columns above, which allow 250.
            Property(p => p.EmailRelatorios, p => p.Length(500));

            Property(p => p.HoraRelatorio);

            Property(p => p.ModeloHorizontalRua);

            Property(p => p.ModeloHorizontalQuadra);

            Property(p => p.UtilizaControleVagasAlphaLPR);

            Property(p => p.UtilizaOCRBigData);

            Property(p => p.HostOCRBigData, p => p.Length(550));

            Property(p => p.TokenOCRBigData, p => p.Length(1550));

            Property(p => p.UtilizaVisitaSemExpiracao);

            Property(p => p.UtilizaEvitaDuplicidadeEmail);

            Property(p => p.UtilizaFotoVisitanteObrigatoria);

            Property(p => p.UtilizaControlIDSemFoto);

            Property(p => p.UtilizaContraSenhaEncomenda);

            Property(p => p.UtilizaFotoEncomenda);

            Property(p => p.VersaoProcessador);

            Property(p => p.TokenOCRBigData);

            //UTILIZA APP
            Property(p => p.UtilizaApp, p => p.Column(c => c.Default(0)));

            //UTILIZA CORTEX
            Property(p => p.UtilizaCortex, p => p.Column(c => c.Default(0)));

            //TOKEN DO CORTEX
            Property(p => p.TokenCortex, p => p.Length(1550));

            Property(p => p.UrlDdnsLocal, p => p.Length(50));

            Property(p => p.PortaDdnsLocal, p => p.Length(50));

            // OrdemNotificacao is stored as a string of at most 20 characters.
            Property(p => p.OrdemNotificacao, p => p.Length(20));

            //SERVIDOR
            Property(p => p.HostCortex, p =>
            {
                // NotNullable(false) explicitly allows NULL, so a record with no host value is
                // stored with an empty column.
                p.Length(500);
                p.NotNullable(false);
            });

            Property(p => p.HostGerenciamentoWeb, p =>
            {
                p.Length(500);
                p.NotNullable(false);
            });

            //SIS COD
            Property(p => p.SisCodCortex, p =>
            {
                // SisCodCortex is nullable and limited to 100 characters.
                p.Length(100);
                p.NotNullable(false);
            });

            //CABECALHO RELATORIO
            Property(p => p.CabecalhoRelatorio, p =>
            {
                // The report header and footer each allow 300 characters and may be NULL.
                p.Length(300);
                p.NotNullable(false);
            });

            //RODAPE RELATORIO
            Property(p => p.RodapeRelatorio, p =>
            {
                p.Length(300);
                p.NotNullable(false);
            });

            //CONTROLE LIBERADO RONDA E RELATORIOS
            Property(p => p.UtilizaLiberado, p =>
            {
                // Same pattern as the other required flags: NOT NULL with a database default of 0.
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            //CHAVE PARA CONTROLE LIBERADO RONDA E RELATORIOS
            Property(p => p.KeyLiberado, p =>
            {
                // KeyLiberado is nullable, so the record can be saved while this key is unset.
                p.Length(300);
                p.NotNullable(false);
            });

            //PORTARIA HIBRIDA
            Property(p => p.UtilizaPortariHibrida, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            //HOST/URL PORTARIA HIBRIDA
            Property(p => p.HostPortariaHibrida, p =>
            {
                // The host or URL for this feature allows 1500 characters and may be NULL.
                p.Length(1500);
                p.NotNullable(false);
            });

            //AUTHORIZATION
            Property(p => p.AutorizationPortariaHibrida, p =>
            {
                p.Length(300);
                p.NotNullable(false);
            });

            Property(p => p.HabilitaLogWindows, p =>
            {
                // HabilitaLogWindows, UtilizaAWS and UtilizaImagemArquivo follow the same NOT
                // NULL, default 0 rule as the other required flags.
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            Property(p => p.UtilizaAWS, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            Property(p => p.UtilizaImagemArquivo, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default(0));
            });

            Property(p => p.AWSAccessKey, p =>
            {
                // Both access keys allow 500 characters and are nullable, so the settings record
                // can be saved without them.
                p.Length(500);
                p.NotNullable(false);
            });

            Property(p => p.AWSSecretKey, p =>
            {
                p.Length(500);
                p.NotNullable(false);
            });

            // The table name is applied to the whole class mapping wherever the call appears in
            // the constructor, so moving it would not change which table the properties map to.
            Table("ADM_Parametro");
        }
    }
}
