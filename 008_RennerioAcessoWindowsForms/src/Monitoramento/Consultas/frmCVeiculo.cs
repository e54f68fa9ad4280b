/*
 * Shows a read-only vehicle list in a grid and returns the row the user double-clicks. The
 * business object gets this form as its view, and ListaVeiculos replaces the bound rows.
 * FiltraPlaca can pre-fill the grid search. Setting VeiculoSelecionado stores the choice and sets
 * DialogResult to OK.
 */
using DevExpress.XtraEditors;
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;
using Rennerio.Acesso.Negocios.Monitoramento.Consultas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCVeiculo : Form,ICVeiculoView
    {
        
        CVeiculoNegocios _negocios;
        APL_VeiculoDTO _veiculo;
        public frmCVeiculo()
        {
            InitializeComponent();
            _negocios = new CVeiculoNegocios(this);
        }
        public List<APL_VeiculoDTO> ListaVeiculos
        {
            set
            {
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = value;
                gvVeiculos.BestFitColumns();
            }
            
            
        }

        public APL_VeiculoDTO VeiculoSelecionado
        {
            get
            {
                return _veiculo;
            }
            set
            {
                _veiculo = value;
                // Under ShowDialog this closes the form. VeiculoSelecionado is null until a row is
                // chosen, so read it only after an OK result.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        public string FiltraPlaca
        {
            set
            {
                // Puts the text into the grid's find panel and opens the panel, so the filtered
                // rows and the search box show at once.
                gvVeiculos.FindFilterText = value;
                gvVeiculos.ShowFindPanel();
            }
            
        }
        private void frmCVeiculo_Load(object sender, EventArgs e)
        {
        
        }

        private void gvVeiculos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Skips negative handles such as the auto filter row, so only a left double-click on a
            // data row selects a vehicle.
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    VeiculoSelecionado = (APL_VeiculoDTO)gvVeiculos.GetRow(e.RowHandle);
                }
            }
        }
    }
}
