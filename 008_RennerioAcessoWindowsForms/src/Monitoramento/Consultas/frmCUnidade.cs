/*
 * Shows a read-only list of units in a grid and returns the row the user double-clicks. The
 * constructor hands this form to the business object as its view. Unit lists arrive through
 * ListaUnidade, and the choice leaves through UnidadeSelecionada, whose setter also sets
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
    public partial class frmCUnidade : Form,ICUnidadeView
    {
        CUnidadeNegocios _negocios;
        APL_UnidadeDTO _unidade;
        public frmCUnidade()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the view setters below use the
            // grid and binding source that it creates.
            _negocios = new CUnidadeNegocios(this);
        }
        public List<APL_UnidadeDTO> ListaUnidade
        {
            set
            {
                // Clears the old rows before rebinding to the new list, then refits the column
                // widths to the new data.
                BSUnidadeDTO.Clear();
                BSUnidadeDTO.DataSource = value;
                gvUnidade.BestFitColumns();
            }
        }
        public APL_UnidadeDTO UnidadeSelecionada
        {
            get
            {
                return _unidade;
            }
            set
            {
                _unidade = value;
                // When the form was opened with ShowDialog, this closes it, so the caller reads
                // UnidadeSelecionada only after an OK result.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        private void frmCUnidade_Load(object sender, EventArgs e)
        {
            colBloco.Visible = _negocios.ParametroDTO.UtilizaBloco;
            // If both layout flags are true, the Rua captions win. If neither is true, the
            // designer captions stay.
            if (_negocios.ParametroDTO.ModeloHorizontalRua == true)
            {
                colBloco.Caption = "RUA";
                colUnidade.Caption = "LOTE";
            }
            else if (_negocios.ParametroDTO.ModeloHorizontalQuadra == true)
            {
                colBloco.Caption = "QUADRA";
                colUnidade.Caption = "LOTE";
            }
        }

        private void gvUnidade_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles, such as the auto filter row, are ignored. Only a left double-click
            // on a data row picks a unit.
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    UnidadeSelecionada = (APL_UnidadeDTO)gvUnidade.GetRow(e.RowHandle);
                }
            }
        }
    }
}
