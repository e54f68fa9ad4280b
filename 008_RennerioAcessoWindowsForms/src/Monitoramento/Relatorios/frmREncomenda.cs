/*
 * Read-only report window that lists parcels with their status, volume type and entry and
 * withdrawal dates, and prints them through the same generic report layout as the bicycle report.
 * The rows come from RelatorioNegocios during Load. Status codes are shown as ENTREGUE or
 * AGUARDANDO through the grid's checked combo editor. A left double-click on a data row opens
 * frmEncomendaTratativa for that parcel as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
	public partial class frmREncomenda : Form, IRelatorioView
	{
		#region DECLARAÇÕES
		RelatorioNegocios _negocios;
		#endregion

		#region CONSTRUTORES
		public frmREncomenda()
		{
			InitializeComponent();
			this._negocios = new RelatorioNegocios(this);
		}
		#endregion

		#region PROPRIEDADES
		/// <summary>
		/// Write-only property that replaces the grid's rows with the given list. Unlike the
		/// bicycle report, the columns are not re-fitted after binding.
		/// </summary>
		public List<APL_EncomendaDTO> Encomendas
		{
			set
			{
				BSEncomendaDTO.Clear();
				BSEncomendaDTO.DataSource = value;
			}
		}
		#endregion

		#region EVENTOS Load
		/// <summary>
		/// Runs on Load, before the form is first displayed, so the grid already holds the data
		/// when the form appears.
		/// </summary>
		private void frmREncomenda_Load(object sender, EventArgs e)
		{
			//Popula lista de Encomendas
			this.Encomendas = this._negocios.RetornaListaEncomendas();
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			// Builds the title and footer the same way as the bicycle report, but errors are shown
			// under the caption "Atenção".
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
				report.Detail.Controls.Add(new DevExpress.XtraReports.UI.WinControlContainer() { WinControl = this.gcEncomendas });
				using (DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(report))
				{
					tool.ShowPreviewDialog();
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				XtraMessageBox.Show(ex.Message, "Atenção");
			}
		}
		#endregion

		private void gvEncomendas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			// The row's DTO is read for every click on a data row, but it is only used when the
			// click is a left double-click.
			try
			{
				//Ignora linhas especiais da grid (filtro, grupo)
				if (e.RowHandle < 0)
					return;

				//Declara variáveis do evento
				APL_EncomendaDTO encomendaDTO = (APL_EncomendaDTO)gvEncomendas.GetRow(e.RowHandle);

				//Evento de double click na grid
				if (e.Clicks == 2 && e.Button == MouseButtons.Left)
				{
					// The clicked row's DTO and the flag true are passed to the dialog, and the
					// using block disposes the dialog after it closes.
					using (frmEncomendaTratativa frm = new frmEncomendaTratativa(encomendaDTO, true))
					{
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "Atenção");
			}
		}
	}
}
