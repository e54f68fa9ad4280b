/*
 * Maps ADM_ParametroDTO onto the ADM_Parametro table with NHibernate's mapping-by-code API.
 * Everything happens in the constructor, which declares the key and each persisted property, then
 * names the table. Some properties get a column length, a null rule or a column default; the rest
 * keep NHibernate's conventions. Those conventions use the property name as the column name and
 * infer the column type from the property's CLR type.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;


namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_ParametroMap : BaseMap<ADM_ParametroDTO>
    {
        public ADM_ParametroMap()
        {
            // Codigo is the identifier. The Native generator leaves key creation to the database
            // dialect's own strategy, such as an identity column or a sequence. New rows therefore
            // get their key on insert rather than from the application.
            this.Id(key => key.Codigo, key => key.Generator(NHibernate.Mapping.ByCode.Generators.Native));
            // Properties without a lambda keep the conventional column name and type, with no
            // length limit or null rule set here.
            this.Property(p => p.CodigoCliente);
            // Length sets the column size used for string columns when the schema is generated
            // from these mappings. Values stored here must fit that size.
            this.Property(p => p.NomeCliente, p => p.Length(200));
            this.Property(p => p.TipoDocumento, p => p.Length(50));
            this.Property(p => p.Cep, p => p.Length(12));
            this.Property(p => p.UF, p => p.Length(2));
            this.Property(p => p.Cidade, p => p.Length(120));
            this.Property(p => p.Bairro, p => p.Length(120));
            this.Property(p => p.Endereco, p => p.Length(250));
            this.Property(p => p.Numero, p => p.Length(5));
            this.Property(p => p.Latitude, p => p.Length(20));
            // Coordinates are kept as strings of up to 20 characters, not as numeric columns.
            this.Property(p => p.Longitude, p => p.Length(20));

            // Flags without options stay nullable in the generated schema. Unlike the ones
            // configured further down, they also have no database default.
            this.Property(p => p.UtilizaCartaoVisita);
            this.Property(p => p.UtilizaSCond);
            this.Property(p => p.UtilizaBloco);
            this.Property(p => p.UtilizaFenmeto);
            this.Property(p => p.UtilizaBackupAutomatico);
            this.Property(p => p.UtilizaNotificacaoEmail);
            this.Property(p => p.UtilizaNotificacaoEmailTake);
            this.Property(p => p.UtilizaNotificacaoSMSTake);
            this.Property(p => p.UtilizaNotificacaoSMSSendPulse);
            this.Property(p => p.UtilizaFacialVisitante);

            // NotNullable together with Default(0) means that a NOT NULL column added to a table
            // that already holds rows gets 0 in those rows. Without the default, such a column
            // could not be added.
            this.Property(p => p.UtilizaExpiraEstendidoFacialVisitante, p => { p.NotNullable(true);
                                                                      p.Column(c => c.Default(0)); });
            this.Property(p => p.UtilizaCaronaPrestador, p => { p.NotNullable(true);
                                                         p.Column(c => c.Default(0)); });

            this.Property(p => p.UtilizaSemParar);

            this.Property(p => p.UtilizaVisitaAutomaticaAutorizados, p => { p.NotNullable(true);
                                                                     p.Column(c => c.Default(0)); });

            // This flag is NOT NULL but has no default. Every insert must therefore supply a value
            // for it.
            this.Property(p => p.UtilizaQrVisitante, p => p.NotNullable(true));

            this.Property(p => p.HostServer, p => p.Length(45));
            // Ports are strings of at most five characters, which is enough for the highest TCP
            // port, 65535. The same limit applies to the other port columns.
            this.Property(p => p.PortaServer, p => p.Length(5));
            this.Property(p => p.UsuarioAPI, p => p.Length(50));
            this.Property(p => p.SenhaAPI, p => p.Length(50));
            this.Property(p => p.CodigoFenmeto);
            this.Property(p => p.HostFenmeto, p => p.Length(200));
            this.Property(p => p.PortaFenmeto, p => p.Length(5));
            this.Property(p => p.DDNSRespostaFenmeto, p => p.Length(250));

            this.Property(p => p.HostFTP, p => p.Length(45));
            this.Property(p => p.PortaFTP, p => p.Length(5));
            this.Property(p => p.UsuarioFTP, p => p.Length(50));
            this.Property(p => p.SenhaFTP, p => p.Length(50));

            // Time-of-day settings have no length and take their column type from the property's
            // type.
            this.Property(p => p.HoraBackup);
            this.Property(p => p.EmailBackup,   p => p.Length(250));

            this.Property(p => p.ScondAutorization,  p => p.Length(200));
            this.Property(p => p.SCondTenant,        p => p.Length(200));
            this.Property(p => p.SCondUsuario,       p => p.Length(150));
            this.Property(p => p.SCondSenha,         p => p.Length(150));
            this.Property(p => p.SCondURLPsim,       p => p.Length(250));
            this.Property(p => p.ScondUrlCenter,     p => p.Length(500));

            this.Property(p => p.EmailHost,          p => p.Length(250));
            this.Property(p => p.EmailPorta,         p => p.Length(5));
            this.Property(p => p.EmailUsuario,       p => p.Length(50));
            this.Property(p => p.EmailSenha,         p => p.Length(50));

            this.Property(p => p.EmailHabilitaSSL);

            this.Property(p => p.EmailUsaConfigPadrao);
            this.Property(p => p.EmailNotifyUrlLogo,       p => p.Length(350));
            this.Property(p => p.EmailNotifyEmpresa,       p => p.Length(200));
            this.Property(p => p.EmailNotifyImagemRodape,  p => p.Length(350));
            this.Property(p => p.EmailNotifyAssinatura,    p => p.Length(800));

            this.Property(p => p.TakeSMSHost,              p => p.Length(200));
            this.Property(p => p.TakeSMSAutorization,      p => p.Length(100));

            this.Property(p => p.SendPulseClientID,              p => p.Length(100));
            this.Property(p => p.SendPulseClientSecret,          p => p.Length(100));

            this.Property(p => p.SendPulseURLAutomacao,          p => p.Length(250));
            this.Property(p => p.SendPulseEmailAutomacao,        p => p.Length(250));

            this.Property(p => p.NotifyPrevisaoCor,        p => p.Length(10));
            this.Property(p => p.NotifyConviteCor,         p => p.Length(10));
            this.Property(p => p.NotifyEncomendaCor,       p => p.Length(10));
            this.Property(p => p.NotifyPanicoCor,          p => p.Length(10));

            this.Property(p => p.EmailRelatorios,          p => p.Length(500));
            this.Property(p => p.HoraRelatorio);

            this.Property(p => p.ModeloHorizontalRua);
            this.Property(p => p.ModeloHorizontalQuadra);

            this.Property(p => p.UtilizaControleVagasAlphaLPR);

            this.Property(p => p.UtilizaOCRBigData);
            this.Property(p => p.HostOCRBigData,           p => p.Length(550));
            // Token columns are much wider than host columns: 1550 characters here against 550 for
            // the host.
            this.Property(p => p.TokenOCRBigData,          p => p.Length(1550));

            this.Property(p => p.UtilizaVisitaSemExpiracao);

            this.Property(p => p.UtilizaEvitaDuplicidadeEmail);
            this.Property(p => p.UtilizaFotoVisitanteObrigatoria);
            this.Property(p => p.UtilizaControlIDSemFoto);
            this.Property(p => p.UtilizaContraSenhaEncomenda);
            this.Property(p => p.UtilizaFotoEncomenda);

            this.Property(p => p.VersaoProcessador);
            this.Property(p => p.TokenOCRBigData);

            // Sets a column default of 0 without calling NotNullable. The column therefore still
            // takes NHibernate's nullability default, unlike the flags that combine both settings.
            this.Property(p => p.UtilizaApp, p => p.Column(c =>
            {
                c.Default(0);
            }));

            this.Property(p => p.UtilizaCortex, p => p.Column(c =>
            {
                c.Default(0);
            }));

            this.Property(p => p.TokenCortex, p => p.Length(1550));

            this.Property(p => p.UrlDdnsLocal, p => p.Length(50));
            this.Property(p => p.PortaDdnsLocal, p => p.Length(50));
            this.Property(p => p.OrdemNotificacao, p => p.Length(20));
            // NotNullable(false) states explicitly that these optional host, code and key columns
            // may hold null. Each also gets its own length.
            this.Property(p => p.HostCortex, p => { p.Length(500); p.NotNullable(false); });
            this.Property(p => p.HostGerenciamentoWeb, p => { p.Length(500); p.NotNullable(false); });
            this.Property(p => p.SisCodCortex, p => { p.Length(100); p.NotNullable(false); });

            this.Property(p => p.CabecalhoRelatorio, p => { p.Length(300); p.NotNullable(false); });
            this.Property(p => p.RodapeRelatorio, p => { p.Length(300); p.NotNullable(false); });


            // The flags from here on follow the same NOT NULL with default 0 pattern as the ones
            // above. Rows written before a column existed thus read as 0.
            this.Property(p => p.UtilizaLiberado, p => { p.NotNullable(true); p.Column(c => c.Default(0)); });
            this.Property(p => p.KeyLiberado, p => { p.Length(300); p.NotNullable(false); });

            this.Property(p => p.UtilizaPortariHibrida , p => { p.NotNullable(true); p.Column(c => c.Default(0)); });
            // The host value allows up to 1500 characters, one of the widest string columns in
            // this mapping.
            this.Property(p => p.HostPortariaHibrida, p => { p.Length(1500); p.NotNullable(false); });
            this.Property(p => p.AutorizationPortariaHibrida, p => { p.Length(300); p.NotNullable(false); });

            this.Property(p => p.HabilitaLogWindows , p => { p.NotNullable(true); p.Column(c => c.Default(0)); });

            this.Property(p => p.UtilizaAWS, p => { p.NotNullable(true); p.Column(c => c.Default(0)); });
            this.Property(p => p.UtilizaImagemArquivo, p => { p.NotNullable(true); p.Column(c => c.Default(0)); });
            this.Property(p => p.AWSAccessKey, p => { p.Length(500); p.NotNullable(false); });
            this.Property(p => p.AWSSecretKey, p => { p.Length(500); p.NotNullable(false); });

            // Names the table for the whole mapping. Every property declared above, and the key,
            // are columns of ADM_Parametro.
            Table("ADM_Parametro");
        }
    }
}
