/*
 * Asks for the reason behind an action whose name the caller passes in, along with a flag for
 * syncing equipment. That name titles the form and appears in the warning. After the dialog
 * closes, the caller reads Motivo and Sincronizar, which hold input only when the result is OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmMotivoBloqueio : Form
    {
        private readonly string _tipo;

        /// <summary>
        /// Motivo informado; vazio quando a operação é cancelada.
        /// </summary>
        public string Motivo { get; private set; }

        /// <summary>
        /// Indica se os equipamentos devem ser sincronizados após a alteração.
        /// </summary>
        public bool Sincronizar { get; private set; }

        public frmMotivoBloqueio(string pTipo)
        {
            InitializeComponent();

            _tipo = pTipo;
            Motivo = "";
        }

        private void frmMotivoBloqueio_Load(object sender, EventArgs e)
        {
            // For example, pTipo "BLOQUEIO" gives the title "MOTIVO DO BLOQUEIO".
            this.Text = "MOTIVO DO " + _tipo;
            gpDados.Text = "MOTIVO DO " + _tipo;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty. The dialog stays open so the user can fill it
            // in.
            if (txtMotivo.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Informe o motivo do " + _tipo.ToLower() + "!", "Atenção");
                return;
            }

            Motivo = txtMotivo.Text.Trim();
            Sincronizar = ckSincronizar.Checked;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Resetting both values means a cancelled dialog never hands back a reason or a sync
            // request.
            Motivo = "";
            Sincronizar = false;

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
