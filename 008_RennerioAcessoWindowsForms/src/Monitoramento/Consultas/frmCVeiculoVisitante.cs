/*
 * A dialog that lists visit records to pick a vehicle by plate, with plate, vehicle and colour as
 * the visible columns. It passes itself to CVeiculoVisitanteNegocios and, on Load, fills the grid
 * through the ListaVisitanteVeicular setter. A left double-click on a data row asks for
 * confirmation; on Yes the row goes into VisitanteVeicular and DialogResult becomes OK, closing a
 * modal dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;
using Rennerio.Acesso.Negocios.Monitoramento.Consultas;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCVeiculoVisitante : Form, ICVeiculoVisitanteView
    {
        public frmCVeiculoVisitante()
        {
            InitializeComponent();
            _negocios = new CVeiculoVisitanteNegocios(this);
        }
        
        private CVeiculoVisitanteNegocios _negocios;

        public APL_VisitaDTO VisitanteVeicular
        {
            get;
            set;
        }

        public List<APL_VisitaDTO> ListaVisitanteVeicular
        {
            set
            {
                // Clears before rebinding, then fits columns to the new rows.
                BSVisitaDTO.Clear();
                BSVisitaDTO.DataSource = value;
                gvPlacaVisitante.BestFitColumns();
            }                       
        }

        private void frmCVeiculoVisitante_Load(object sender, EventArgs e)
        {
            // Data is loaded only here, once per showing of the form.
            ListaVisitanteVeicular = _negocios.retornaListaVeiculosVisitas();
        }

        private void gvPlacaVisitante_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative row handles are not data rows, so they are skipped before GetRow is cast.
            if (e.RowHandle >= 0)
            {
                if ((e.Clicks == 2) && e.Button.Equals(MouseButtons.Left))
                {
                    // On No nothing is stored and the dialog stays open.
                    if (XtraMessageBox.Show("Deseja cadastrar uma nova visita para este veiculo?", "Atenção",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Stored before DialogResult is set, so the visit is in place when the
                        // dialog closes.
                        VisitanteVeicular = (APL_VisitaDTO)gvPlacaVisitante.GetRow(e.RowHandle);
                        this.DialogResult = DialogResult.OK;
                    }                                       
                }
            }            
        }
    }
}
