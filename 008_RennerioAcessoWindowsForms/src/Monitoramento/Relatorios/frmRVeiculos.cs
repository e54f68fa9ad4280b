/*
 * Shows a read-only grid of vehicles and prints it as a report. The RelatorioNegocios instance
 * built in the constructor supplies every list and parameter. Load fills the block and
 * responsible-person pick lists and sets the location column captions. Shown then binds the
 * vehicle list. The print button embeds the grid itself into a report preview.
 */
namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.Interfaces;
    using Rennerio.Acesso.Negocios;
    using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Diagnostics;

    public partial class frmRVeiculos : Form, IRelatorioView
    {
        /// <summary>
        /// Built with this form passed as the view; the Load, Shown and print handlers all read
        /// their data and report parameters from it.
        /// </summary>
        private RelatorioNegocios _negocios;

        public frmRVeiculos()
        {
            InitializeComponent();
            this._negocios = new RelatorioNegocios(this);
        }

        /// <summary>
        /// Write-only; each assignment replaces the grid's rows and refits the column widths to the
        /// new content.
        /// </summary>
        private List<APL_VeiculoDTO> ListaVeiculos
        {
            set
            {
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = value;

                gvVeiculos.BestFitColumns();
            }
        }


        private void frmRVeiculos_Load(object sender, EventArgs e)
        {
            // Clearing first keeps block entries from doubling if this handler runs again.
            repositoryItemBloco.Items.Clear();

            List<APL_BlocoDTO> lstBlocoDTO = _negocios.RetornaListaBlocos();
            if (lstBlocoDTO != null)
            {
                foreach(APL_BlocoDTO itemBloco in lstBlocoDTO)
                {
                    repositoryItemBloco.Items.Add(itemBloco.IDScond, itemBloco.Bloco);
                }
            }

            //COLOCADO ESTE CODIGO AQUI, POIS QUERO QUE SEJA CARREGADO AS PESSOAS, DEACORDO AS PERMISSOES DO OPERADOR, E
            // NÃO PODE SER CARREGADO NO CONSTRUTOR
            if (_negocios.ParametroDTO.ModeloHorizontalRua)
            {
                // With ModeloHorizontalRua set the captions are always Rua and Lote; the else
                // branch gives Quadra and Lote when ModeloHorizontalQuadra is set, otherwise Bloco
                // and Unidade.
                colIDScondBloco.Caption = _negocios.ParametroDTO.ModeloHorizontalRua ? "Rua" : "Bloco";
                colUnidade.Caption = _negocios.ParametroDTO.ModeloHorizontalRua ? "Lote" : "Unidade";
            }
            else
            {
                colIDScondBloco.Caption = _negocios.ParametroDTO.ModeloHorizontalQuadra ? "Quadra" : "Bloco";
                colUnidade.Caption = _negocios.ParametroDTO.ModeloHorizontalQuadra ? "Lote" : "Unidade";
            }

            List<APL_PessoaDTO> listaPessoaDTO = _negocios.RetornaListaPessoas();
            if (listaPessoaDTO != null)
            {
                // Each person becomes a checked item shown by Nome and keyed by CodigoPessoa.
                repositoryItemResponsavel.Items.AddRange((from s in listaPessoaDTO
                                                          select new CheckedListBoxItem()
                                                          {
                                                              Description = s.Nome,
                                                              Value = s.CodigoPessoa
                                                          }
                                                        ).ToArray());
            }
            
            // Added even when the people list is null, so the Responsavel editor always holds at
            // least this entry, with value 0.
            repositoryItemResponsavel.Items.Add(new CheckedListBoxItem() { Description = "NÃO ASSOCIADO", Value = 0 });

        }

        private void frmRVeiculos_Shown(object sender, EventArgs e)
        {
            // Runs after Load has set the editors and captions, so the window is already visible
            // while the vehicles are fetched.
            ListaVeiculos = _negocios.RetornaListaVeiculos();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is the form text, two spaces, then the header; with header "X" it
                // becomes "RELATÓRIO DOS VEICULOS  X", and with no header it ends in the two
                // spaces.
                using (xrlGenerico relatorio = new xrlGenerico(this.Text
                                                                + "  "
                                                                + (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : "")
                                                                , !string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : ""
                                                                ))
                {
                // The grid control itself is placed in the detail band, so the preview shows the
                // grid's current rows, filters included.
                relatorio.Detail.Controls.Add(new WinControlContainer { WinControl = gcVeiculos });
                using (ReportPrintTool printTool = new ReportPrintTool(relatorio, false))
                {
                    printTool.ShowPreviewDialog();
                }
                }
            }
            catch (Exception exception)
            {
                // Any failure while building or previewing the report goes to debug output and to
                // an error box titled with the form text.
                Debug.Print(exception.Message);
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
