/*
 * Loads visitor records through the business layer into a read-only grid and prints that grid as a
 * report. The constructor builds the business object with the form as its view. The list is
 * fetched on Shown and bound through the ListaVisitantes setter. The print button places the grid
 * control itself in the report's detail band.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios {
    public partial class frmRVisitantes : Form, IRelatorioView {

        #region ATRIBUTOS

        private RelatorioNegocios _negocios;


        #endregion ATRIBUTOS

        #region PROPRIEDADES
        private List<APL_VisitanteDTO> ListaVisitantes {
            set {
                // Clears the old rows before binding the new list. BestFitColumns then sizes the
                // columns to the new contents, because ColumnAutoWidth is off.
                BSVisitanteDTO.Clear();

                BSVisitanteDTO.DataSource = value;

                gvVisitantes.BestFitColumns();
            }
        }
        #endregion PROPRIEDADES

        #region CONSTRUTOR
        public frmRVisitantes() {
            InitializeComponent();

            _negocios = new RelatorioNegocios(this);

        }
        #endregion CONSTRUTOR
        #region EVENTOS

        private void frmRVisitantes_Shown(object sender, EventArgs e) {
            // Runs on Shown, so the form is already on screen when the fetch starts.
            ListaVisitantes = _negocios.RetornaListaVisitante(null);
        }

        private void btnImprimir_Click(object sender, EventArgs e) {
            try {
                // The title is the form text, two spaces, then the configured header if one is
                // set. An unset header or footer becomes "".
                xrlGenerico xrlVisitantes = new xrlGenerico($"{Text}  {(!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : "")}", !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                xrlVisitantes.Detail.Controls.Add(new WinControlContainer { WinControl = this.gcVisitantes });

                using (ReportPrintTool pt = new ReportPrintTool(xrlVisitantes, false)) {
                    pt.ShowPreviewDialog();
                }
            }
            catch (Exception ex) {
                Debug.Print(ex.Message);
                // Any failure while building or previewing the report is shown in a message box
                // titled with the form text instead of being rethrown.
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmRVisitantes_Load(object sender, EventArgs e) {

        }
        #endregion EVENTOS
    }
}
