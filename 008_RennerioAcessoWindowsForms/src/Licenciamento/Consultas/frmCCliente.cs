/*
 * Client lookup dialog serving as the view for CClienteNegocios: ListaCliente fills the grid, and
 * a left double-click on a row stores that client in ClienteSelecionado and closes the dialog with
 * OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento.Consultas;
using Rennerio.Acesso.Negocios.Licenciamento.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Licenciamento.Consultas
{
    public partial class frmCCliente : Form, ICClienteView
    {
        CClienteNegocios _negocios;
        ClienteDTO _cliente;

        public frmCCliente()
        {
            // Runs first so that BSClienteDTO exists before the business object is given this
            // view.
            InitializeComponent();

            _negocios = new CClienteNegocios(this);
        }

        public List<ClienteDTO> ListaCliente
        {
            set 
            {
                BSClienteDTO.Clear();
                BSClienteDTO.DataSource = value;
                gvCliente.BestFitColumns();
            }
        }

        public ClienteDTO ClienteSelecionado
        {
            get
            {
                return _cliente;
            }
            set
            {
                _cliente = value;
                // Setting DialogResult closes a form shown with ShowDialog, so the selection is
                // stored before it.
                DialogResult = DialogResult.OK;
            }
        }

        private void gvCliente_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles, such as the auto-filter row, hold no ClienteDTO.
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    ClienteSelecionado = (ClienteDTO)gvCliente.GetRow(e.RowHandle);
                }
            }
        }
    }
}
