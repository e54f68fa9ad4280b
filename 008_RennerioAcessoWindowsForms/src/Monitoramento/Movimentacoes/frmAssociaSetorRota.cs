/*
 * Window that serves as the IAssociaSetorRotaView for an AssociaSetorRotaNegocios object, with a
 * load handler and four handlers for the buttons placed between the two sector grids.
 */
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using DevExpress.XtraGrid.Columns;
using System;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmAssociaSetorRota : Form, IAssociaSetorRotaView
    {

        private AssociaSetorRotaNegocios _negocios;

        #region Construtor
        public frmAssociaSetorRota()
        {
            InitializeComponent();

            // Built only after InitializeComponent, so the controls already exist when this form
            // is handed over as the view.
            _negocios = new AssociaSetorRotaNegocios(this);
        }
        #endregion

        #region Eventos
        private void frmAssociaSetorRota_Load(object sender, EventArgs e)
        {

        }

        private void btnEnviaSelecionado_Click(object sender, EventArgs e)
        {

        }

        private void btnEnviaTodos_Click(object sender, EventArgs e)
        {

        }


        private void btnRetornaSelecionado_Click(object sender, EventArgs e)
        {

        }

        private void btnRetornaTodos_Click(object sender, EventArgs e)
        {

        } 
        #endregion
    }
}
