/*
 * Read-only report window that lists bicycles in a grid and can print that grid. The form passes
 * itself to RelatorioNegocios as its IRelatorioView, loads the list the first time it is shown,
 * and on print places the live grid control inside a generic report. The report's title and footer
 * come from the business object's ParametroDTO.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
	public partial class frmRBicicletas : Form, IRelatorioView
	{
		#region DECLARAÇÕES
		RelatorioNegocios _negocios;
		#endregion

		#region CONSTRUTORES
		public frmRBicicletas()
		{
			InitializeComponent();
			this._negocios = new RelatorioNegocios(this);
		}
		#endregion

		#region PROPRIEDADES

		private List<APL_BicicletaDTO> ListaBicicletas
		{
			set
			{
				BSBicicletaDTO.Clear();
				BSBicicletaDTO.DataSource = value;
				// Column auto-width is turned off in the designer, so column widths are re-fitted
				// after each new list is bound.
				gvBicicletas.BestFitColumns();
			}
		}
		#endregion

		#region EVENTOS Shown
		private void frmRBicicletas_Shown(object sender, EventArgs e)
		{
			//Popula lista de Bicicletas
			this.ListaBicicletas = this._negocios.RetornaListaBicicletas();
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			// The title is the form caption, two spaces, then the header parameter. For example,
			// header H gives "RELATÓRIO DE BICICLETAS  H", and an empty header leaves only the
			// caption and the two spaces.
			try
			{
				//Instancia a tela de preview do XrlGenerico
				xrlGenerico report = new xrlGenerico(
						this.Text + "  " +
						(!String.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio)
							? _negocios.ParametroDTO.CabecalhoRelatorio
							: ""),
							(!String.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio)
							? _negocios.ParametroDTO.RodapeRelatorio
							: ""));

				//Adiciona o gridcontrol na detail do relatorio
				report.Detail.Controls.Add(new DevExpress.XtraReports.UI.WinControlContainer() { WinControl = this.gcBicicletas });
				// The preview dialog is modal, and the using block disposes the print tool once
				// the preview closes.
				using (DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(report))
				{
					tool.ShowPreviewDialog();
				}
			}
			catch (Exception ex)
			{
				// On failure, the message is written to debug output and shown in an error box
				// titled with the form caption.
				Debug.Print(ex.Message);
				XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
