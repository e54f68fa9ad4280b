/*
 * Window of the connection to the Processador, which the client's start (006 Program) only constructs.
 */
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmConexaoProcessador : Form
    {
        public frmConexaoProcessador()
        {
            InitializeComponent();
        }
    }
}
