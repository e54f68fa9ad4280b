/*
 * Loads visit records for a chosen date range into a read-only grid and previews a printable copy
 * of it. The constructor creates a RelatorioNegocios with the form itself as its view, and that
 * object's ParametroDTO decides whether ckFiltraCarona is shown. btnConsultar_Click picks one of
 * two queries based on that checkbox and hands the list to the Visitas setter, which rebinds
 * BSVisitaDTO and reapplies the date formats. btnImprimir_Click copies a fixed subset of the
 * grid's columns into a new grid bound to the same data and places it inside an xrlGenerico report
 * for preview.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Rennerio.Acesso.WindowsForms.Properties;
using System.Linq.Expressions;


namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
	public partial class frmRVisitas : Form, IRelatorioView
	{
		private RelatorioNegocios _negocios;

		public frmRVisitas()
		{
			InitializeComponent();

			// This has to come after InitializeComponent, because the next line changes
			// ckFiltraCarona, which exists only once the designer code has run.
			_negocios = new RelatorioNegocios(this);
			if (_negocios.ParametroDTO.UtilizaCaronaPrestador)
				ckFiltraCarona.Visible = true;
		}

		private void btnConsultar_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// Both queries receive the DateEdit values with their time parts, which
				// frmRVisitas_Load sets to now minus one day and now.
				if (ckFiltraCarona.Checked)
				{
					Visitas = _negocios.retornaPorListaCaronaEntreDataRelatorio(dtInicial.DateTime, dtFinal.DateTime);
				}
				else
				{
					Visitas = _negocios.RetornaVisitasRelatorioPorData(dtInicial.DateTime, dtFinal.DateTime);
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				MessageBox.Show("Erro ao consultar as visitas: " + ex.Message);
			}
			// The exception is caught above, so this line runs after both success and failure and
			// the wait cursor is always restored.
			Cursor = Cursors.Default;
		}

		private List<APL_VisitaRelatorioDTO> Visitas
		{
			set
			{
				BSVisitaDTO.Clear();
				BSVisitaDTO.DataSource = value;
				gvVisitas.BestFitColumns();
				// The formats are set again on every assignment, after BestFitColumns, so the
				// column widths are measured before the two-digit day, month, year and 24-hour
				// time format applies.
				gvVisitas.Columns["DataHoraChegou"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				gvVisitas.Columns["DataHoraChegou"].DisplayFormat.FormatString = "dd/MM/yy HH:mm:ss";
				gvVisitas.Columns["DataHoraSaiu"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
				gvVisitas.Columns["DataHoraSaiu"].DisplayFormat.FormatString = "dd/MM/yy HH:mm:ss";
			}
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			try
			{
				// When no header is configured, the title is followed by just the two spaces.
				string cabecalho = Text + "  " + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : "");
				string rodape = !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : "";
				xrlGenerico report = new xrlGenerico(cabecalho, rodape);
				//maior conbinação de colunas para impressão.
				List<string> lista = new List<string>
				{ 
					"NomeVisitante",
					"Bloco",
					"UnidadeVisitada",
					"Documento",
					"Empresa",
					"Cracha",
					"DataHoraChegou",
					"DataHoraSaiu",
					"Status",
					"Carona"
				}; 

				// Clonar o GridControl
				var gridControlClone = new GridControl();
				var gridViewClone = new GridView(gridControlClone);
				gridControlClone.MainView = gridViewClone;
				gridControlClone.ViewCollection.Add(gridViewClone);

				// Usar a mesma fonte de dados da grade original
				gridControlClone.DataSource = gcVisitas.DataSource;

				// Configurar colunas baseadas nas descrições
				var gridViewOriginal = gcVisitas.MainView as GridView;
				// The copy follows the original grid's column order, not the list order; each
				// VisibleIndex equals the count before adding, giving 0, 1, 2 and so on. Only
				// FieldName and Caption are copied, so alignment and date formats do not carry
				// over.
				foreach (GridColumn coluna in gridViewOriginal.Columns)
				{
					if (lista.Contains(coluna.FieldName))
					{
						GridColumn colunaNova = new GridColumn
						{
							FieldName = coluna.FieldName,
							Caption = coluna.Caption,
							Visible = true,
							VisibleIndex = gridViewClone.Columns.Count
						};
						gridViewClone.Columns.Add(colunaNova);
					}
				}

				// Adicionar o controle clonado ao relatório
				report.Detail.Controls.Add(new WinControlContainer
				{
					WinControl = gridControlClone
				});


				// The preview is modal, so the report and the cloned grid are disposed only after
				// the dialog closes.
				using (ReportPrintTool r = new ReportPrintTool(report, false))
				{
					r.ShowPreviewDialog();
				}
				report.Dispose();
				gridControlClone.Dispose();
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				MessageBox.Show("Erro ao gerar o relatório: " + ex.Message);
			}
		}

		private void frmRVisitas_Load(object sender, EventArgs e)
		{
			dtInicial.DateTime = DateTime.Now.AddDays(-1);
			dtFinal.DateTime = DateTime.Now;

			// Clearing first leaves exactly the two status items F and A in the repository item.
			repositoryItemStatus.Items.Clear();
			repositoryItemStatus.Items.Add("F", "FINALIZADO");
			repositoryItemStatus.Items.Add("A", "ABERTO");
		}

		private void gvVisitas_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{

			// A negative ListSourceRowIndex marks a row that is not data, so those rows are
			// skipped. For each Empresa cell, the visitor is looked up by CodigoVisitante; if
			// either the row or the visitor comes back null, the bound text is kept.
			if (e.Column.FieldName == "Empresa" && e.ListSourceRowIndex >= 0)
			{
				APL_VisitaDTO visita = gvVisitas.GetRow(e.ListSourceRowIndex) as APL_VisitaDTO;
				if (visita != null)
				{
					APL_VisitanteDTO vis = _negocios.RetornaListaVisitante(new int[] { visita.CodigoVisitante }).FirstOrDefault();
					if (vis != null)
					{
						e.DisplayText = vis.Empresa;
					}
				}
			}
		}


		private void gvVisitas_ColumnFilterChanged(object sender, EventArgs e)
		{
			// Converta o "sender" para o tipo específico
			GridView grid = sender as GridView;

			// Verificar se a conversão foi bem-sucedida
			if (grid == null) return;

			// Obter o filtro atual aplicado no GridView
			string currentFilter = grid.ActiveFilterString;

			// Verificar se há um filtro aplicado
			if (!string.IsNullOrEmpty(currentFilter))
			{
				// Desabilitar os filtros aplicados para evitar conflito com a nova implementação
				grid.ActiveFilterEnabled = false;

				// The whole active filter is replaced: Empresa must contain the lower-cased text
				// typed in the auto-filter row, or be null or empty. Any filters on other columns
				// are dropped.
				if (currentFilter.Contains("[Empresa]"))
				{
					foreach (GridColumn column in grid.Columns)
					{
						if (column.FieldName == "Empresa")
						{
							grid.ActiveFilterCriteria = new GroupOperator(GroupOperatorType.Or,
								new FunctionOperator("Contains", new OperandProperty(column.FieldName), new OperandValue(Convert.ToString(grid.GetRowCellValue(GridControl.AutoFilterRowHandle, column)).ToLower())),
								new FunctionOperator("IsNullOrEmpty", new OperandProperty(column.FieldName)));
						}
					}
				}

				// Aplicar novamente os filtros com a função personalizada de busca
				grid.ActiveFilterEnabled = true;
			}
		}

		private void gcVisitas_Click(object sender, EventArgs e)
		{

		}
	}
}
