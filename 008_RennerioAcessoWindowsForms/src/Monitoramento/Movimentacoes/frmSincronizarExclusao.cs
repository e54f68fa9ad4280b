/*
 * A fixed-size dialog that cannot be closed, by the user or by Close(), while processoFinalizado
 * is false.
 */
using System.Windows.Forms;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Framework;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizarExclusao : System.Windows.Forms.Form
    {
        bool processoFinalizado = false;

        public frmSincronizarExclusao()
        {
            InitializeComponent();
        }

        private void frmSincronizarExclusao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is allowed only once processoFinalizado is true.
            e.Cancel = !processoFinalizado;
        }
    }
}
