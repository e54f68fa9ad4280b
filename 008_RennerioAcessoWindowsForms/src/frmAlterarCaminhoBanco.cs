/*
 * Database connection dialog of both starts (Processador and client): server, database, user and password
 * make the connection string that btnGravar_Click writes as line 3 of Rennerio.bwd, the way
 * frmConfiguracaoInicial.GravarCaminhoDoBanco does. existeConexao opens that string through the NHibernate
 * connection provider and driver the program is configured with (appSettings of the same names, else SQL Server).
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NHibernate.Connection;
using NHibernate.Driver;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using DevExpress.XtraEditors;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmAlterarCaminhoBanco : Form
    {
        /// <summary>
        /// Full path of Rennerio.bwd in the entry executable's folder, made by swapping the module
        /// file name for it in the assembly location. For example, C:\App\Acesso.exe becomes
        /// C:\App\Rennerio.bwd.
        /// </summary>
        private readonly string caminho;

        public frmAlterarCaminhoBanco(bool pAtivaJanela)
        {
            InitializeComponent();

            // pAtivaJanela decides whether the dialog shows a taskbar button.
            this.ShowInTaskbar = pAtivaJanela;

            Assembly currentAssembly = Assembly.GetEntryAssembly();
            caminho = currentAssembly.Location.Replace(currentAssembly.ManifestModule.Name, "Rennerio.bwd");

            //CARREGA OS DADOS DA CONEXÃO ATUAL
            if (File.Exists(caminho))
            {
                try
                {
                    // Fields are filled from the connection string currently in use only when the
                    // file exists. Keys absent from that string leave the designer defaults.
                    DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                    builder.ConnectionString = ManagerSession.ConnectString;
                    object valor;
                    if (builder.TryGetValue("Data Source", out valor)) txtServidor.Text = valor.ToString();
                    if (builder.TryGetValue("Initial Catalog", out valor)) txtBanco.Text = valor.ToString();
                    if (builder.TryGetValue("User ID", out valor)) txtUsuario.Text = valor.ToString();
                    if (builder.TryGetValue("Password", out valor)) txtSenha.Text = valor.ToString();
                }
                catch (Exception ex)
                {
                    // A parse failure is only printed for debugging, and the form still opens with
                    // its defaults.
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
        }

        public string ConnectString
        {
            get
            {
                // Names are trimmed but the password is not, and it passes through QuoteConnValue
                // before insertion. Connection Timeout=10 bounds how many seconds the test in
                // existeConexao waits on an unreachable server.
                return string.Format("Data Source={0};Persist Security Info=True;User ID={1};Password={2};Connection Timeout=10;Initial Catalog={3};",
                    txtServidor.Text.Trim(), txtUsuario.Text.Trim(), frmConfiguracaoInicial.QuoteConnValue(txtSenha.Text), txtBanco.Text.Trim());
            }
        }

        /// <summary>
        /// Abre uma conexão com os dados informados pelo provedor e driver configurados para o NHibernate.
        /// </summary>
        public bool existeConexao()
        {
            try
            {
                Dictionary<string, string> propriedades = new Dictionary<string, string>();
                // Each appSettings value wins when present; otherwise DriverConnectionProvider and
                // SqlClientDriver are used.
                propriedades[NHibernate.Cfg.Environment.ConnectionProvider] = ConfigurationManager.AppSettings[NHibernate.Cfg.Environment.ConnectionProvider] ?? typeof(DriverConnectionProvider).AssemblyQualifiedName;
                propriedades[NHibernate.Cfg.Environment.ConnectionDriver] = ConfigurationManager.AppSettings[NHibernate.Cfg.Environment.ConnectionDriver] ?? typeof(SqlClientDriver).AssemblyQualifiedName;
                propriedades[NHibernate.Cfg.Environment.ConnectionString] = ConnectString;

                // ConnectionProviderFactory builds the provider from the dictionary, and
                // GetConnection opens the connection it returns.
                using (IConnectionProvider provedor = ConnectionProviderFactory.NewConnectionProvider(propriedades))
                {
                    DbConnection conexao = provedor.GetConnection();
                    // State is read before CloseConnection, which would change it, and the using
                    // block then disposes the provider. Any failure to open, such as a bad server
                    // or login, lands in the catch and yields false.
                    bool aberta = conexao.State == ConnectionState.Open;
                    provedor.CloseConnection(conexao);
                    return aberta;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                return false;
            }
        }

        public void btnGravar_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the new settings really open a connection.
            if (!existeConexao())
            {
                XtraMessageBox.Show("Não foi possivel conectar ao banco de dados.", "Atenção");
                return;
            }

            try
            {
                if (File.Exists(caminho))
                {
                    string[] linhas = File.ReadAllLines(caminho);
                    // Only the third line is replaced and the rest are kept. A file with fewer
                    // than three lines throws here, and the catch shows the message.
                    linhas[2] = Util.Base64Encode(ConnectString);
                    // Clearing the Hidden attribute first matters because overwriting a hidden
                    // file with WriteAllLines fails with an access error.
                    File.SetAttributes(caminho, FileAttributes.Normal);
                    File.WriteAllLines(caminho, linhas);
                }
                else
                {
                    //ARQUIVO NÃO EXISTE - CRIA ARQUIVO
                    using (FileStream fs = File.Create(caminho))
                    {
                        // A new file gets a fixed sequence of Base64 lines with the connection
                        // string in third place, so later saves can replace it by index.
                        Byte[] info = new UTF8Encoding(true).GetBytes(Util.Base64Encode("Processador") + Environment.NewLine
                                        + Util.Base64Encode("ConnectString") + Environment.NewLine
                                        + Util.Base64Encode(ConnectString) + Environment.NewLine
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
                }

                FileInfo fileInfo = new FileInfo(caminho);
                // Both branches end by hiding the file again.
                fileInfo.Attributes |= FileAttributes.Hidden;

                // OK tells the caller of ShowDialog that a tested connection was saved. On an
                // exception the dialog stays open instead.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a dismissal apart from a save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
