/*
 * Lookup dialog for IntegradorDTO records, serving as the view for CIntegradorNegocios:
 * ListaIntegradores fills the grid, and a left double-click on a data row stores that record in
 * IntegradorSelecionado and closes the dialog with OK. It also opens the grid's find panel when
 * the form loads.
 */
using System;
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
    public partial class frmCIntegrador : Form , ICIntegradorView
    {
        CIntegradorNegocios _negocios;
        IntegradorDTO _integrador;

        public frmCIntegrador()
        {
            InitializeComponent();

            // Created after InitializeComponent so the grid and binding source exist when this
            // view is handed over.
            _negocios = new CIntegradorNegocios(this);
        }

        public List<IntegradorDTO> ListaIntegradores
        {
            set 
            {
                BSIntegradorDTO.Clear();
                BSIntegradorDTO.DataSource = value;
                gvIntegrador.BestFitColumns();
            }
        }

        public IntegradorDTO IntegradorSelecionado
        {
            get
            {
                return _integrador;
            }
            set
            {
                _integrador = value;
                DialogResult = DialogResult.OK;
            }
        }

        private void frmCIntegrador_Load(object sender, EventArgs e)
        {
            // Starts the find panel empty and opens it on load, adding a search box above the grid
            // next to the per-column auto-filter row.
            gvIntegrador.FindFilterText = "";
            gvIntegrador.ShowFindPanel();
        }

        private void gvIntegrador_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    IntegradorSelecionado = (IntegradorDTO)gvIntegrador.GetRow(e.RowHandle);
                }
            }
        }
    }
}
