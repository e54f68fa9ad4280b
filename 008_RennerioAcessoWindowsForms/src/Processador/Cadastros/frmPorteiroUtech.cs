/*
 * Shows a fixed-size window whose only control, the FECHAR button, closes it.
 */
using System;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmPorteiroUtech : Form
    {
        public frmPorteiroUtech()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
