/*
 * Fills three read-only boxes with the application's product name, version and machine name when
 * the form loads, and closes the form when FECHAR is clicked.
 */
using System;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmSobre : Form
    {
        public frmSobre()
        {
            InitializeComponent();
        }

        private void frmSobre_Load(object sender, EventArgs e)
        {
            // ProductName and ProductVersion come from the running executable's assembly
            // attributes.
            txtProduto.Text = Application.ProductName;
            txtVersao.Text = Application.ProductVersion;
            txtMaquina.Text = Environment.MachineName;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
