/*
 * Part of the initial setup form. It copies a parameter DTO to and from the form's controls,
 * builds SQL Server connection strings from the host, port and password fields, and checks a
 * database connection. When that check succeeds, it writes the connection string to a hidden file
 * next to the executable and unlocks the rest of the form. It also tests FTP or SFTP credentials.
 * The Load handler sets the shared field `caminho` to that file's path, so the form must have
 * loaded before the database check reads or writes the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.WindowsForms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using DevExpress.XtraEditors;
using System.Net;
using Renci.SshNet;


namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmConfiguracaoInicial : Form, IConfiguracaoInicialView
    {
        #region Gets and Sets

        /// <summary>
        /// Each get reads every control into one cached DTO, creating that DTO the first time it is
        /// needed. Callers that keep an earlier reference therefore see its values overwritten on
        /// the next read. The setter pushes a DTO's values back into the controls.
        /// </summary>
        public ADM_ParametroDTO Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new ADM_ParametroDTO();
                }

                // If the client code field is blank or not numeric, TryParse leaves 0, so "abc" is
                // stored as 0 and not rejected.
                int codigoCliente = 0;
                int.TryParse(txtCodigoCliente.Text.Trim(), out codigoCliente);
                _parametros.CodigoCliente = codigoCliente;
                _parametros.NomeCliente = txtNomeDoCliente.Text.Trim();
                // Unlike most text fields, the document type is stored untrimmed; the backup
                // e-mail, DDNS, Cortex, report header and footer, and AWS values below are also
                // stored untrimmed.
                _parametros.TipoDocumento = cbxTipoDocumento.Text;
                _parametros.Cep = txtCEP.Text.Trim();
                _parametros.UF = cbxUF.Text.Trim();
                _parametros.Cidade = txtCidade.Text.Trim();
                _parametros.Bairro = txtBairro.Text.Trim();
                _parametros.Endereco = txtLogradouro.Text.Trim();
                _parametros.Numero = txtNumero.Text.Trim();
                _parametros.Longitude = txtLongitude.Text.Trim();
                _parametros.Latitude = txtLatitude.Text.Trim();
                _parametros.UsuarioAPI = txtUsuaioAPI.Text.Trim();
                _parametros.SenhaAPI = txtSenhaAPI.Text.Trim();
                _parametros.UtilizaCartaoVisita = ckCartaoVisitante.Checked;
                _parametros.UtilizaBackupAutomatico = ckUtilizaBackupFTP.Checked;
                _parametros.UtilizaNotificacaoEmail = ckUtilizaNotificacaoEmail.Checked;
                _parametros.UtilizaNotificacaoEmailTake = ckUtilizaNotificacaoEmailTake.Checked;
                _parametros.UtilizaFenmeto = ckUtilizaFenmeto.Checked;
                _parametros.UtilizaSCond = ckUtilizaSCond.Checked;
                _parametros.UtilizaNotificacaoSMSTake = ckUtilizaNotificacaoSMSTake.Checked;
                _parametros.UtilizaNotificacaoSMSSendPulse = ckUtilizaNotificacaoSMSSendPulse.Checked;
                _parametros.UtilizaBloco = ckBloco.Checked;
                _parametros.HostFTP = txtFTPHost.Text.Trim();
                _parametros.PortaFTP = txtFTPPorta.Text.Trim();
                _parametros.UsuarioFTP = txtFTPUsuario.Text.Trim();
                _parametros.SenhaFTP = txtFTPSenha.Text.Trim();
                // The backup and report times come straight from the time editors' Time values,
                // with no text parsing.
                _parametros.HoraBackup = tmrBackupHora.Time;
                _parametros.EmailBackup = txtBackupEmail.Text;
                _parametros.SCondURLPsim = txtScondHost.Text.Trim();
                _parametros.ScondAutorization = txtScondAutorization.Text.Trim();
                _parametros.SCondUsuario = txtScondUsuario.Text.Trim();
                _parametros.SCondSenha = txtScondSenha.Text.Trim();
                _parametros.SCondTenant = txtScondTenant.Text.Trim();
                _parametros.ScondUrlCenter = stxtUrlCenter.Text.Trim();
                _parametros.CodigoFenmeto = txtFenmetoCodigo.Text.Trim();
                _parametros.HostFenmeto = txtFenmetoHost.Text.Trim();
                _parametros.PortaFenmeto = txtFenmetoPorta.Text.Trim();
                _parametros.DDNSRespostaFenmeto = txtFenmetoUrlResposta.Text.Trim();
                _parametros.EmailHost = txtEmailHost.Text.Trim();
                _parametros.EmailPorta = txtEmailPorta.Text.Trim();
                _parametros.EmailUsuario = txtEmailUsuario.Text.Trim();
                _parametros.EmailSenha = txtEmailSenha.Text.Trim();
                _parametros.EmailHabilitaSSL = ckEmailHabilitarSSL.Checked;
                _parametros.EmailUsaConfigPadrao = ckEmailConfigPadrao.Checked;
                _parametros.EmailNotifyUrlLogo = txtEmailUrlLogo.Text.Trim();
                _parametros.EmailNotifyEmpresa = txtEmailNomeEmpresa.Text.Trim();
                _parametros.EmailNotifyImagemRodape = txtEmailUrlImagemRodape.Text.Trim();
                _parametros.EmailNotifyAssinatura = rtxtAssinatura.Text.Trim();
                _parametros.TakeSMSHost = txtTakeHost.Text.Trim();
                _parametros.TakeSMSAutorization = txtTakeAutorization.Text.Trim();
                _parametros.SendPulseURLAutomacao = txtSendPulseAutomacao.Text.Trim();
                _parametros.SendPulseClientID = txtSendPulseClienteID.Text.Trim();
                _parametros.SendPulseClientSecret = txtSendPulseClientSecret.Text.Trim();
                _parametros.SendPulseEmailAutomacao = txtSendPulseEmailCadastroAutomacao.Text.Trim();
                _parametros.ModeloHorizontalRua = ckUtilizaModeloHorizontalRua.Checked;
                _parametros.ModeloHorizontalQuadra = ckUtilizaModeloHorizontalQuadra.Checked;
                _parametros.UtilizaControleVagasAlphaLPR = ckUtilizaControleVagas.Checked;
                _parametros.UtilizaOCRBigData = ckUtilizaOCRBigData.Checked;
                _parametros.HostOCRBigData = bdtxtHost.Text.Trim();
                _parametros.TokenOCRBigData = bdtxtAutorization.Text.Trim();
                _parametros.UtilizaVisitaSemExpiracao = ckUtilizaVisitaSemExpiracao.Checked;
                _parametros.UtilizaEvitaDuplicidadeEmail = ckUtilizaEvitaDuplicidadeEmail.Checked;
                _parametros.UtilizaFotoVisitanteObrigatoria = ckUtilizaFotoVisitanteObrigatoria.Checked;
                _parametros.UtilizaControlIDSemFoto = ckUtilizaControlIDSemFoto.Checked;
                _parametros.UtilizaFacialVisitante = ckUtilizaFacialVisitante.Checked;

                _parametros.UtilizaSemParar = ckSemParar.Checked;
                _parametros.UtilizaQrVisitante = ckUtilizaQRVisitante.Checked;
                _parametros.UtilizaExpiraEstendidoFacialVisitante = ckUtilizaExpiracaoExtendidaFacialVisitantes.Checked;
                _parametros.UtilizaContraSenhaEncomenda = ckUtilizaContraSenhaEncomenda.Checked;

                _parametros.EmailRelatorios = txtEmailRelatorio.Text.Trim();
                _parametros.HoraRelatorio = tmrRelatoriosHora.Time;
                _parametros.UtilizaApp = ckUtilizaApp.Checked;
                _parametros.UrlDdnsLocal = txtUrlDdnsLocal.Text;
                _parametros.PortaDdnsLocal = txtPortaDdnsLocal.Text;
                _parametros.TokenCortex = txtTokenCortex.Text;
                _parametros.UtilizaCortex = ckUtilizaCortex.Checked;
                _parametros.CabecalhoRelatorio = txtCabecalho.Text;
                _parametros.RodapeRelatorio = txtRodape.Text;
                _parametros.UtilizaLiberado = ckUtilizaLiberado.Checked;
                _parametros.KeyLiberado = txtKeyLiberado.Text;
                _parametros.UtilizaVisitaAutomaticaAutorizados = ckUtilizaVisitaAutomatica.Checked;
                // The processor version is taken from the running application, not from a control,
                // so the setter has no matching line and never restores it.
                _parametros.VersaoProcessador = Application.ProductVersion;
                _parametros.UtilizaPortariHibrida = ckIntegraRennerioPortariaHibrido.Checked;
                _parametros.HostPortariaHibrida = txtHibridoHost.Text.Trim();
                _parametros.AutorizationPortariaHibrida = txtHibridoAutorization.Text.Trim();
                _parametros.UtilizaCaronaPrestador = ckUtilizaCaronaPrestador.Checked;
                _parametros.HabilitaLogWindows = ckHabitaLogWindows.Checked;
                _parametros.UtilizaImagemArquivo = ckUtilizaImagemArquivo.Checked;
                _parametros.UtilizaAWS = ckUtilizaAWS.Checked;
                _parametros.AWSAccessKey = txtAwsAccessKey.Text;
                _parametros.AWSSecretKey = txtAwsSecretKey.Text;
                return _parametros;
            }
            // The setter stores the incoming reference first and only then swaps in a default DTO
            // for display. After a null assignment, `_parametros` stays null until the next get
            // creates a fresh one.
            set
            {
                _parametros = value;

                // With null input, the controls are filled from a new DTO's defaults, so the
                // client code shows that object's default code value.
                if (value == null)
                {
                    value = new ADM_ParametroDTO();
                }

                // Each assignment overwrites what the user typed; there is no merge with the
                // current control contents.
                ckBloco.Checked = value.UtilizaBloco;
                txtCodigoCliente.Text = value.CodigoCliente.ToString();
                txtNomeDoCliente.Text = value.NomeCliente;
                cbxTipoDocumento.Text = value.TipoDocumento;
                txtCEP.Text = value.Cep;
                cbxUF.Text = value.UF;
                txtCidade.Text = value.Cidade;
                txtBairro.Text = value.Bairro;
                txtLogradouro.Text = value.Endereco;
                txtNumero.Text = value.Numero;
                txtLongitude.Text = value.Longitude;
                txtLatitude.Text = value.Latitude;
                txtUsuaioAPI.Text = value.UsuarioAPI;
                txtSenhaAPI.Text = value.SenhaAPI;
                txtFTPHost.Text = value.HostFTP;
                txtFTPPorta.Text = value.PortaFTP;
                txtFTPUsuario.Text = value.UsuarioFTP;
                txtFTPSenha.Text = value.SenhaFTP;
                txtBackupEmail.Text = value.EmailBackup;
                tmrBackupHora.Time = value.HoraBackup;
                txtScondHost.Text = value.SCondURLPsim;
                txtScondAutorization.Text = value.ScondAutorization;
                txtScondUsuario.Text = value.SCondUsuario;
                txtScondSenha.Text = value.SCondSenha;
                txtScondTenant.Text = value.SCondTenant;
                stxtUrlCenter.Text = value.ScondUrlCenter;
                txtFenmetoCodigo.Text = value.CodigoFenmeto;
                txtFenmetoHost.Text = value.HostFenmeto;
                txtFenmetoPorta.Text = value.PortaFenmeto;
                txtFenmetoUrlResposta.Text = value.DDNSRespostaFenmeto;
                txtEmailHost.Text = value.EmailHost;
                txtEmailPorta.Text = value.EmailPorta;
                txtEmailUsuario.Text = value.EmailUsuario;
                txtEmailSenha.Text = value.EmailSenha;
                ckEmailHabilitarSSL.Checked = value.EmailHabilitaSSL;
                ckEmailConfigPadrao.Checked = value.EmailUsaConfigPadrao;
                txtEmailUrlLogo.Text = value.EmailNotifyUrlLogo;
                txtEmailNomeEmpresa.Text = value.EmailNotifyEmpresa;
                txtEmailUrlImagemRodape.Text = value.EmailNotifyImagemRodape;
                rtxtAssinatura.Text = value.EmailNotifyAssinatura;
                txtTakeHost.Text = value.TakeSMSHost;
                txtTakeAutorization.Text = value.TakeSMSAutorization;
                txtSendPulseAutomacao.Text = value.SendPulseURLAutomacao;
                txtSendPulseClienteID.Text = value.SendPulseClientID;
                txtSendPulseClientSecret.Text = value.SendPulseClientSecret;
                txtSendPulseEmailCadastroAutomacao.Text = value.SendPulseEmailAutomacao;
                bdtxtHost.Text = value.HostOCRBigData;
                bdtxtAutorization.Text = value.TokenOCRBigData;
                ckCartaoVisitante.Checked = value.UtilizaCartaoVisita;
                ckUtilizaBackupFTP.Checked = value.UtilizaBackupAutomatico;
                ckUtilizaNotificacaoEmail.Checked = value.UtilizaNotificacaoEmail;
                ckUtilizaNotificacaoEmailTake.Checked = value.UtilizaNotificacaoEmailTake;
                ckUtilizaFenmeto.Checked = value.UtilizaFenmeto;
                ckUtilizaSCond.Checked = value.UtilizaSCond;
                ckUtilizaNotificacaoSMSTake.Checked = value.UtilizaNotificacaoSMSTake;
                ckUtilizaNotificacaoSMSSendPulse.Checked = value.UtilizaNotificacaoSMSSendPulse;
                ckUtilizaModeloHorizontalRua.Checked = value.ModeloHorizontalRua;
                ckUtilizaModeloHorizontalQuadra.Checked = value.ModeloHorizontalQuadra;
                ckUtilizaControleVagas.Checked = value.UtilizaControleVagasAlphaLPR;
                ckUtilizaOCRBigData.Checked = value.UtilizaOCRBigData;
                ckUtilizaVisitaSemExpiracao.Checked = value.UtilizaVisitaSemExpiracao;
                ckUtilizaEvitaDuplicidadeEmail.Checked = value.UtilizaEvitaDuplicidadeEmail;
                ckUtilizaFotoVisitanteObrigatoria.Checked = value.UtilizaFotoVisitanteObrigatoria;
                ckUtilizaControlIDSemFoto.Checked = value.UtilizaControlIDSemFoto;
                ckUtilizaContraSenhaEncomenda.Checked = value.UtilizaContraSenhaEncomenda;
                ckUtilizaFacialVisitante.Checked = value.UtilizaFacialVisitante;

                ckSemParar.Checked = value.UtilizaSemParar;
                ckUtilizaQRVisitante.Checked = value.UtilizaQrVisitante;
                ckUtilizaApp.Checked = value.UtilizaApp;
                txtUrlDdnsLocal.Text = value.UrlDdnsLocal;
                txtPortaDdnsLocal.Text = value.PortaDdnsLocal;
                txtTokenCortex.Text = value.TokenCortex;
                ckUtilizaCortex.Checked = value.UtilizaCortex;
                txtCabecalho.Text = value.CabecalhoRelatorio;
                txtRodape.Text = value.RodapeRelatorio;
                txtEmailRelatorio.Text = value.EmailRelatorios;
                tmrRelatoriosHora.Time = value.HoraRelatorio;
                ckUtilizaLiberado.Checked = value.UtilizaLiberado;
                txtKeyLiberado.Text = value.KeyLiberado;
                ckUtilizaVisitaAutomatica.Checked = value.UtilizaVisitaAutomaticaAutorizados;
                ckUtilizaExpiracaoExtendidaFacialVisitantes.Checked = value.UtilizaExpiraEstendidoFacialVisitante;
                ckIntegraRennerioPortariaHibrido.Checked = value.UtilizaPortariHibrida;
                txtHibridoHost.Text = value.HostPortariaHibrida;
                txtHibridoAutorization.Text = value.AutorizationPortariaHibrida;
                ckUtilizaCaronaPrestador.Checked = value.UtilizaCaronaPrestador;
                ckHabitaLogWindows.Checked = value.HabilitaLogWindows;
                ckUtilizaImagemArquivo.Checked = value.UtilizaImagemArquivo;
                ckUtilizaAWS.Checked = value.UtilizaAWS;
                txtAwsAccessKey.Text = value.AWSAccessKey;
                txtAwsSecretKey.Text = value.AWSSecretKey;
            }
        }
        #endregion

        /// <summary>
        /// On form load, it works out the path of the connection file and opens up the Backups
        /// folder's permissions. It then disables the delete button only if every step succeeded.
        /// </summary>
        private void frmConfiguracaoInicial_Load(object sender, EventArgs e)
        {
            Assembly currentAssembly = Assembly.GetEntryAssembly();
            // The path comes from replacing the executable's module name inside its full path. For
            // example, C:\App\App.exe with module App.exe gives C:\App\Rennerio.bwd. The database
            // check and GravarCaminhoDoBanco both use this path.
            caminho = currentAssembly.Location.Replace(currentAssembly.ManifestModule.Name, "Rennerio.bwd");

            //AJUSTA A PASTA DE BACKUP PARA PERMITIR A EXCLUSÃO DO BACKUP CASO HOUVER ERROS NO AGENDAMENTO
            try
            {
                #region PERMISSÃO A PASTA DE BACKUP

                // AJUSTA A PASTA DE BACKUP PARA PERMITIR A EXCLUSAO DO BACKUP CASO HOVER ERROS NO AGENDAMENTO 
                string pathDir = currentAssembly.Location.Replace(currentAssembly.ManifestModule.Name, "Backups\\");
                DirectoryInfo dInfo = new DirectoryInfo(pathDir);
                // The rule gives the Everyone group full control and is inherited by subfolders
                // and files. NoPropagateInherit limits that inheritance to the folder's immediate
                // children.
                FileSystemAccessRule accessRule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);
                DirectorySecurity dSecurity = null;

                // The folder must exist before its access control list can be read, so it is
                // created first when missing.
                if (!dInfo.Exists)
                {
                    System.IO.Directory.CreateDirectory(pathDir);
                }

                // The new rule is added to the existing rules rather than replacing them, and is
                // written back to the folder.
                dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(accessRule);
                dInfo.SetAccessControl(dSecurity);
                #endregion

                // Reached only if the permission steps did not throw; on any failure the button
                // keeps its designer state.
                btnCExcluir.Enabled = false;
            }
            catch (Exception ex)
            {
                // Failures are sent only to debug output, so the form still opens normally without
                // the permission change.
                System.Diagnostics.Debug.Print(ex.Message);
            }
            
        }

        #region Métodos de Integração com a Base de Dados

        /// <summary>
        /// Builds a server-level connection string with no database catalog, logging in as sa with
        /// the typed password. If the port field has text, it is appended after a comma, so host
        /// "srv" and port "1433" give "Data Source=srv, 1433". The port is checked trimmed but
        /// inserted as typed.
        /// </summary>
        public string ConnnectStr
        {
            get
            {
                string connectString = "";
                // A port field holding only spaces counts as empty, so only the host is used.
                if (txtPortaBanco.Text.Trim().Length > 0)
                {
                    connectString = string.Format("Data Source={0}, {1};Persist Security Info=True;User ID=sa;Password={2};Connection Timeout=10;",
                       txtHostBanco.Text, txtPortaBanco.Text, QuoteConnValue(txtSenhaBanco.Text));
                }
                else
                {
                    connectString = string.Format("Data Source={0};Persist Security Info=True;User ID=sa;Password={1};Connection Timeout=10;",
                        txtHostBanco.Text, QuoteConnValue(txtSenhaBanco.Text));
                }
                return connectString;
            }
        }

        /// <summary>
        /// Same as ConnnectStr but adds Initial Catalog=RENNERIO-ACESSO. This catalog-bound string
        /// is the one stored in the connection file.
        /// </summary>
        public string ConnnectInitialStr
        {
            get
            {
                string connectString = "";
                if (txtPortaBanco.Text.Trim().Length > 0)
                {
                    connectString = string.Format("Data Source={0}, {1};Persist Security Info=True;User ID=sa;Password={2};Connection Timeout=10;Initial Catalog={3};",
                        txtHostBanco.Text, txtPortaBanco.Text, QuoteConnValue(txtSenhaBanco.Text), "RENNERIO-ACESSO");
                }
                else
                {
                    connectString = string.Format("Data Source={0};Persist Security Info=True;User ID=sa;Password={1};Connection Timeout=10;Initial Catalog={2};",
                        txtHostBanco.Text, QuoteConnValue(txtSenhaBanco.Text), "RENNERIO-ACESSO");
                }
                return connectString;
            }
        }

        /// <summary>
        /// Escapes a value for use inside a connection string. A null value becomes empty.
        /// </summary>
        internal static string QuoteConnValue(string valor)
        {
            valor = valor ?? "";
            // Values without ';', '=', or either quote character, and without leading or trailing
            // spaces, are returned unchanged. For example, "abc" stays abc, while " abc" and "a;b"
            // are quoted.
            if (valor.IndexOfAny(new[] { ';', '=', '"', '\'' }) < 0 && valor.Trim() == valor)
                return valor;
            // Wraps the value in double quotes and doubles any inner double quote, so x"y becomes
            // "x""y".
            return "\"" + valor.Replace("\"", "\"\"") + "\"";
        }
        
        /// <summary>
        /// Tests the server connection and, on success, records the connection file and unlocks the
        /// configuration tabs. The button is disabled and a wait cursor shown while it runs.
        /// </summary>
        private void btnValidarBanco_Click(object sender, EventArgs e)
        {
            btnValidarBanco.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                
                bool conexao = false;
                // Any error while opening the connection (bad host, login or timeout) is logged to
                // debug output and leaves conexao false. The user then sees the failure message.
                try
                {
                    // Uses the string without a catalog, so a reachable server with valid sa
                    // credentials passes even if the RENNERIO-ACESSO database is absent.
                    using (System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(ConnnectStr))
                    {
                        sqlConnection1.Open();
                        conexao = sqlConnection1.State == ConnectionState.Open;
                        sqlConnection1.Close();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
                
                if (conexao)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Conexão do banco de dados OK.", "Atenção");
                    // An existing connection file is left as it is here; only a missing file is
                    // created.
                    if (!System.IO.File.Exists(caminho))
                    {
                        GravarCaminhoDoBanco();
                    }
                    // Calls RetornaParametro on `_negocios` once the server is reachable, before
                    // the tabs are enabled.
                    _negocios.RetornaParametro();

                    // After a good connection, the database group is locked, and the main tabs,
                    // client tab and save button are enabled.
                    gpBancoDeDados.Enabled = !conexao;
                    xtcPrincipal.Enabled = conexao;
                    xtpClients.Enabled = conexao;
                    btnGravar.Enabled = conexao;
                    xtcPrincipal.Focus();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possivel conectar ao banco de dados.", "Atenção");
                }
                
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possivel conectar no banco de dados.");
            }
            this.Cursor = Cursors.Default;
            btnValidarBanco.Enabled = true;
        }

        /// <summary>
        /// Stores the catalog-bound connection string, Base64-encoded through Util, in the file at
        /// `caminho`. Line index 2, the third line, carries the connection string.
        /// </summary>
        private void GravarCaminhoDoBanco()
        {
            if (System.IO.File.Exists(caminho))
            {
                // Only the third line is replaced; the other lines are kept as read.
                string[] linhas = System.IO.File.ReadAllLines(caminho);
                linhas[2] = Util.Base64Encode(ConnnectInitialStr);

                // Deleting, recreating and re-hiding the file all happen inside this try, so any
                // I/O error here goes only to debug output.
                try
                {
                    System.IO.File.Delete(caminho);
                    using (FileStream fs = File.Create(caminho))
                    {
                        string textoLinha = "";
                        // Rebuilds the whole file text with each line followed by a newline,
                        // including the last one.
                        foreach (string item in linhas)
                        {
                            textoLinha += item + Environment.NewLine;
                        }
                        Byte[] info = new UTF8Encoding(true).GetBytes(textoLinha);
                        fs.Write(info, 0, info.Length);
                    }

                    FileInfo fileInfo = new FileInfo(caminho);
                    fileInfo.Attributes |= FileAttributes.Hidden;

                    System.IO.File.WriteAllLines(caminho, linhas);

                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }

            }
            else
            {
                //ARQUIVO NÃO EXISTE - CRIA ARQUIVO
                using (FileStream fs = File.Create(caminho))
                {
                    Byte[] info = new UTF8Encoding(true).GetBytes(Util.Base64Encode("Processador") + Environment.NewLine
                                    + Util.Base64Encode("ConnectString") + Environment.NewLine
                                    + Util.Base64Encode(ConnnectInitialStr) + Environment.NewLine
                                    + Util.Base64Encode("BWD") + Environment.NewLine
                                    + Util.Base64Encode("Usuario") + Environment.NewLine
                                    + Util.Base64Encode("Senha") + Environment.NewLine
                                    + Util.Base64Encode("Este") + Environment.NewLine
                                    + Util.Base64Encode("Software") + Environment.NewLine
                                    + Util.Base64Encode("É") + Environment.NewLine
                                    + Util.Base64Encode("Da") + Environment.NewLine
                                    + Util.Base64Encode("EmpresaExemplo") + Environment.NewLine
                                    + Util.Base64Encode("Fulano") + Environment.NewLine
                                    + Util.Base64Encode("Programador") + Environment.NewLine
                                    + Util.Base64Encode("Master") + Environment.NewLine 
                                    + Util.Base64Encode("AutorExemplo") + Environment.NewLine);
                    fs.Write(info, 0, info.Length);
                }

                // Marks the new file hidden by adding the Hidden flag to its existing attributes.
                // Unlike the branch above, errors here are not caught inside this method.
                FileInfo fileInfo = new FileInfo(caminho);
                fileInfo.Attributes |= FileAttributes.Hidden;
            }
        }
        #endregion

        #region Métodos de Integração com o FTP
        private void btnValidarFTP_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFTPHost.Text.Contains("sftp://"))
                {
                    string hostFtp = txtFTPHost.Text.Trim();
                    if (!hostFtp.Contains("sftp://")) hostFtp = "sftp://" + hostFtp;
                    hostFtp = hostFtp.Replace("sftp://", "");
                    // int.Parse throws on a blank or non-numeric port; the outer catch reports
                    // that as a failed connection.
                    using (var client = new SftpClient(hostFtp, int.Parse(txtFTPPorta.Text.Trim()), txtFTPUsuario.Text.Trim(), txtFTPSenha.Text.Trim()))
                    {
                        try
                        {
                            client.Connect();

                            // Listing the root directory confirms that the login succeeded and the
                            // session is usable, not just that the socket opened.
                            IEnumerable<Renci.SshNet.Sftp.ISftpFile> files = client.ListDirectory("/");
                            foreach (var file in files)
                            {
                                Console.WriteLine(file.Name);
                            }
                            XtraMessageBox.Show("Conexão OK.");
                            client.Disconnect();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Erro: " + ex.Message);
                            XtraMessageBox.Show("Não foi possivel conectar no ftp.");
                        }
                    }
                }
                else
                {
                    FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create("ftp://" + txtFTPHost.Text.Trim() + ":" + txtFTPPorta.Text.Trim());
                    request.Credentials = new NetworkCredential(txtFTPUsuario.Text.Trim(), txtFTPSenha.Text.Trim());
                    request.Method = WebRequestMethods.Ftp.ListDirectory;
                    // Passive mode, binary transfer and keep-alive are set for the listing
                    // request, with a 5-second timeout on the request.
                    request.UsePassive = true;
                    request.UseBinary = true;
                    request.KeepAlive = true;
                    request.Timeout = 5000; // time out 5 segundos

                    // Getting a response at all means the server accepted the login and the
                    // listing command; errors raise an exception caught below.
                    using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                    {
                        StreamReader reader = new StreamReader(response.GetResponseStream());
                        List<string> lstConteudo = new List<string>();
                        string content = reader.ReadLine();
                        // Reading stops at the end of the stream or at the first empty line.
                        while (!string.IsNullOrEmpty(content))
                        {
                            lstConteudo.Add(content);
                            content = reader.ReadLine();
                        }
                        // Any successful response counts as a working connection, an empty listing
                        // included.
                        if (lstConteudo != null && lstConteudo.Count > 0)
                        {
                            XtraMessageBox.Show("Conexão OK.");
                        }
                        else
                        {
                            XtraMessageBox.Show("Conexão OK.");
                        }
                        reader.Close();
                    }
                }



            }
            catch (Exception ex)
            {
                // Covers FTP request failures, timeouts, URI errors and the SFTP port parse. The
                // exception message goes only to debug output.
                XtraMessageBox.Show("Não foi possivel conectar no ftp.");
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
        #endregion
    }
}
