/*
 * Loads the devices returned by RelatorioNegocios into a read-only grid once the form is shown,
 * and prints that grid on demand through a report preview. The form passes itself to
 * RelatorioNegocios as its IRelatorioView, and that one instance supplies both the device list and
 * the report header and footer parameters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRDispositivo : Form, IRelatorioView
    {
        #region Atributos

        RelatorioNegocios _negocios;

        #endregion Atributos

        #region Assessores (Propertys)

        /// <summary>
        /// Write-only. It clears the binding source before swapping its DataSource, then best-fits
        /// the columns to the new rows.
        /// </summary>
        List<APL_DispositivoDTO> Dispositivos
        {
            set
            {
                BSDispositivoDTO.Clear();
                BSDispositivoDTO.DataSource = value;
                gvDispositivos.BestFitColumns();
            }
        }
        #endregion

        #region Construtor

        public frmRDispositivo()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }

        #endregion

        private void frmRDispositivo_Shown(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Runs in Shown, so the query starts after the form is on screen. The wait cursor
            // covers the query.
            this.Dispositivos = _negocios.RetornaListaDispositivos();
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        #region Métodos de Eventos

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is the form caption, two spaces, then the configured header when it is
                // non-empty. For example, header "Bloco A" gives "RELATÓRIO DE DISPOSITIVOS  Bloco
                // A". A null or empty footer becomes "".
                xrlGenerico relatorio = new xrlGenerico(this.Text + "  " + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""), !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                // Embeds the live grid, so the printout shows the rows and column widths the grid
                // has at that moment.
                relatorio.Detail.Controls.Add(new WinControlContainer() { WinControl = gcDispositivos });

                using (var printTool = new ReportPrintTool(relatorio))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors from building or previewing the report are shown to the user, titled with
                // the form caption, and not rethrown.
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
