/*
 * Loads the list of spaces into the grid when the form opens and colours each grid row or
 * layout-view card by its EmUso flag: salmon when in use, green otherwise. It prints the on-screen
 * grid inside a report preview. RelatorioNegocios receives this form as its view and supplies both
 * the list and the report header and footer texts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Acesso.Interfaces;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public partial class frmRVagas : Form, IRelatorioView
    {
        #region Inicializações

        private RelatorioNegocios _negocios;
        #endregion

        #region Properties

        /// <summary>
        /// Grava a coleção de vagas
        /// </summary>
        List<APL_VagaDTO> Vagas
        {
            // Write-only. It clears the binding source, rebinds it to the new list and then refits
            // the grid columns to the new contents.
            set
            {
                BSVagaDTO.Clear();
                BSVagaDTO.DataSource = value;
                gvVagas.BestFitColumns();
            }
        }

        #endregion

        #region Construtores

        public frmRVagas()
        {
            InitializeComponent();

            // Created only after InitializeComponent, so the business object is in place before
            // the Load event asks it for the list.
            _negocios = new RelatorioNegocios(this);
        }
        #endregion

        #region Eventos

        private void frmRVagas_Load(object sender, EventArgs e)
        {
            Vagas = _negocios.RetornaListaVagas();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is the form caption, two spaces, then CabecalhoRelatorio, or nothing
                // when that is null or empty. For example, an empty header gives "RELATÓRIO DE
                // VAGAS  ".
                xrlGenerico report = new xrlGenerico(this.Text + "  " +(!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio)?_negocios.ParametroDTO.CabecalhoRelatorio:""), !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "");

                // The live grid control is embedded in the detail band, so the printout shows its
                // current view, filters and row colours.
                report.Detail.Controls.Add(new WinControlContainer()
                {
                    WinControl = gcVagas,
                });

                // The print tool is disposed once the modal preview closes.
                using (ReportPrintTool pt = new ReportPrintTool(report, false))
                    pt.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        private void lvVagas_CustomCardStyle(object sender, LayoutViewCardStyleEventArgs e)
        {
            try
            {
                APL_VagaDTO _Vaga = (APL_VagaDTO)lvVagas.GetRow(e.RowHandle);

                // GetRow yields null for handles with no data object, and those cards keep their
                // default style.
                if (_Vaga != null)
                {
                    e.Appearance.BackColor = _Vaga.EmUso ? Color.LightSalmon : Color.LightGreen;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message, "Atenção");
            }
        }

      

        private void gvVagas_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                APL_VagaDTO _Vaga = (APL_VagaDTO)gvVagas.GetRow(e.RowHandle);

                if (_Vaga != null)
                {
                    // High priority lets the in-use colour override the selected or focused row
                    // appearance.
                    e.HighPriority = true;
                    e.Appearance.BackColor = _Vaga.EmUso ? Color.LightSalmon : Color.LightGreen;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message, "Atenção");
            }
        }

        #endregion
    }
}
