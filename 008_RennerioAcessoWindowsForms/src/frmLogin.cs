/*
 * Login of the client: user and password checked by LoginNegocios against ADM_Usuario; on a valid user the
 * dialog closes with DialogResult.OK. The update feed given to the constructor is checked at load
 * (AutoUpdater), as the Processador's menu does with its own feed.
 */
using System;
using System.Windows.Forms;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using DevExpress.XtraEditors;
using AutoUpdaterDotNET;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmLogin : Form, ILoginView
    {
        /// <summary>
        /// LoginNegocios is handed this form as its ILoginView, so the Login call in
        /// btnEntrar_Click works through the view properties below instead of taking parameters.
        /// </summary>
        private readonly LoginNegocios _negocios;
        /// <summary>
        /// Feed address passed to AutoUpdater.Start when the form loads.
        /// </summary>
        private readonly string _urlAtualizacao;

        public frmLogin(string pUrlAtualizacao)
        {
            InitializeComponent();

            _urlAtualizacao = pUrlAtualizacao;
            // Created after InitializeComponent, so any view property reached through this form
            // finds the text boxes already built.
            _negocios = new LoginNegocios(this);
        }

        #region ILoginView

        public string Usuario
        {
            // The user name is trimmed, so spaces typed before or after it never reach the check,
            // while the password below is returned exactly as typed.
            get { return txtUsuario.Text.Trim(); }
            set { txtUsuario.Text = value; }
        }

        public string Senha
        {
            get { return txtSenha.Text; }
            set { txtSenha.Text = value; }
        }

        public string Mensagem
        {
            // Write-only: assigning a message shows it in a modal box instead of storing it, so
            // there is nothing to read back.
            set { XtraMessageBox.Show(value, "Atenção"); }
        }

        #endregion

        private void frmLogin_Load(object sender, EventArgs e)
        {
            lblVersao.Text = "VERSÃO: " + Application.ProductVersion;

            // AutoUpdater's event is static, so the handler stays attached after this form closes
            // unless it is removed; frmLogin_FormClosed removes it.
            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
            AutoUpdater.Start(_urlAtualizacao);
        }

        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            // A null args or no available update ends here with no prompt.
            if (args != null && args.IsUpdateAvailable)
            {
                if (XtraMessageBox.Show("Há uma nova versão disponível (" + args.CurrentVersion + "). Deseja atualizar agora?", "Atualização disponível", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    try
                    {
                        // Application.Exit is reached only when DownloadUpdate returns true; a
                        // false return leaves the login open.
                        if (AutoUpdater.DownloadUpdate(args))
                            Application.Exit();
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // On success the route check runs before the dialog closes with OK. An exception
                // from either call lands in the catch, and the dialog stays open.
                if (_negocios.Login())
                {
                    _negocios.ValidaRotaGeral();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // A failed login clears only the password and puts focus back on it, keeping
                    // the typed user.
                    txtSenha.Text = "";
                    txtSenha.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Não foi possivel realizar o login: " + ex.Message, "Atenção");
            }
            // Reached after both the success and error paths, because the catch does not rethrow.
            Cursor = Cursors.Default;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller of ShowDialog tell a dismissed login from a successful one.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
        }
    }
}
