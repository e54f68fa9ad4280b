/*
 * Shows, for one chosen visitor, the facial-reader status records in a date range, and previews
 * them for printing. On load the date editors default to the past day and the visitor lookup is
 * filled from RelatorioNegocios. Consultar requires a visitor, widens the dates to whole days and
 * binds the result through ListaStatus. Imprimir wraps the grid in an xrlGenerico report titled
 * from ParametroDTO.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRVisitanteFacialStatus : Form, IRelatorioView
    {
        #region Atributos

        RelatorioNegocios _negocios;

        #endregion Atributos

        #region Assessores (Propertys)

        /// <summary>
        /// Write-only: each assignment clears the binding source, rebinds it to the new list and
        /// refits the grid columns to the new content.
        /// </summary>
        List<APL_VisitanteFacialStatusDTO> ListaStatus
        {
            set
            {
                BSVisitanteFacialStatusDTO.Clear();
                BSVisitanteFacialStatusDTO.DataSource = value;
                gvStatus.BestFitColumns();
            }
        }
        #endregion

        #region Construtor

        public frmRVisitanteFacialStatus()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }

        #endregion

        private void frmRVisitanteFacialStatus_Load(object sender, EventArgs e)
        {
            dtInicial.DateTime = DateTime.Now.AddDays(-1);
            dtFinal.DateTime = DateTime.Now;

            luVisitante.Properties.DataSource = _negocios.RetornaListaVisitantes();
        }

        #region Métodos de Eventos

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // EditValue stays null until a visitor is picked; returning here leaves the cursor
            // unchanged.
            if (luVisitante.EditValue == null)
            {
                XtraMessageBox.Show("Selecione o visitante!", "Atenção");
                return;
            }

            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // A start at 14:25 becomes 00:00:00 of that day and an end at 09:00 becomes
                // 23:59:59, so both end days are included whole.
                var dataInicial = new DateTime(dtInicial.DateTime.Year, dtInicial.DateTime.Month, dtInicial.DateTime.Day, 0, 0, 0);
                var dataFinal = new DateTime(dtFinal.DateTime.Year, dtFinal.DateTime.Month, dtFinal.DateTime.Day, 23, 59, 59);

                // EditValue holds the lookup's ValueMember, CodigoVisitante, hence the integer
                // conversion.
                this.ListaStatus = _negocios.RetornaListaStatusFacialVisitante(Convert.ToInt32(luVisitante.EditValue), dataInicial, dataFinal);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }

            // Sits after the catch so the cursor is restored on failure as well.
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                xrlGenerico relatorio = new xrlGenerico(this.Text + "  " + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""), !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                // The on-screen grid itself is embedded, so the report prints the rows currently
                // loaded.
                relatorio.Detail.Controls.Add(new WinControlContainer() { WinControl = gcStatus });

                using (var printTool = new ReportPrintTool(relatorio))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        #endregion
    }
}
