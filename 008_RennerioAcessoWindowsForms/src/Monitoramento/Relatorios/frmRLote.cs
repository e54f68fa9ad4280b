/*
 * Shows a read-only grid of lot records and prints it. On load, the business object, built with
 * this form as its view, supplies the list, which is bound to the grid through the binding source.
 * The print button builds a report titled with the form caption plus a configured header and
 * footer, places the on-screen grid in it, and opens a preview.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Preview;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRLote : Form, IRelatorioView
    {

        private RelatorioNegocios _negocios;

        #region Propriedades

        /// <summary>
        /// Write-only: the old rows are cleared before the new list becomes the data source.
        /// </summary>
        public List<APL_LoteDTO> Lotes
        {
            set
            {
                BSLoteDTO.Clear();
                BSLoteDTO.DataSource = value;
            }
        }

        #endregion
        public frmRLote()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the business object receives this form.
            _negocios = new RelatorioNegocios(this);
        }

        private void frmCLote_Load(object sender, EventArgs e)
        {
            Lotes = _negocios.RetornaListaLotes();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {                
                // With caption "QUADRA E LOTE" and no header, the title is "QUADRA E LOTE  ". An
                // empty or null footer becomes "".
                xrlGenerico report = new xrlGenerico(Text + "  " + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""),
                     !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                report.Detail.Controls.Add(new WinControlContainer() { WinControl = this.gcLote });

                // Disposing the print tool after the modal preview closes.
                using (ReportPrintTool printTool = new ReportPrintTool(report, false))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex) {
                // Any failure while building or previewing goes to debug output and a message box.
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
