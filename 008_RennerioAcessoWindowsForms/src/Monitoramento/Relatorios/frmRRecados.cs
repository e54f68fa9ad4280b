/*
 * Shows the recado records in a read-only grid and prints that grid on demand. When the form
 * loads, the list returned by RelatorioNegocios replaces the BindingSource contents. The IMPRIMIR
 * button places the on-screen grid control inside a generic report layout and opens a print
 * preview. The layout's header is the form title followed by the configured report header, and its
 * footer is the configured report footer.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;


namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    public class frmRRecados : Form, IRelatorioView
    {
        #region ATRIBUTOS
        /// <summary>
        /// Created after InitializeComponent with this form passed as the view. It supplies both
        /// the recado list and the ParametroDTO header and footer settings used for printing.
        /// </summary>
        private RelatorioNegocios _negocios;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcRecados;
        private System.Windows.Forms.BindingSource BSRecadoDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecados;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerou;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBloco;
        /// <summary>
        /// Maps the stored Status codes "F" and "A" to the texts Finalizado and Aberto. colStatus
        /// filters on display text, so the auto-filter row matches those words rather than the
        /// codes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region CONTRUTORES
        public frmRRecados()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }
        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// Write-only. Assigning clears the binding source, rebinds it, then calls BestFitColumns
        /// to size columns to the new rows, since ColumnAutoWidth is off.
        /// </summary>
        private List<APL_RecadoDTO> ListaRecados
        {
            set
            {
                BSRecadoDTO.Clear();
                BSRecadoDTO.DataSource = value;
                gvRecados.BestFitColumns();
            }
        }
        #endregion

        #region EVENTO DE TELA

        private void frmRRecados_Load(object sender, EventArgs e)
        {
            // Fetched once, on Load, so the grid shows the data as it was when the form opened.
            ListaRecados = _negocios.RetornaListaRecados();
        }
        #endregion

        #region EVENTOS

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty header or footer becomes "". With no header, the title is
                // "RELATÓRIO DE RECADOS" followed by two spaces.
                xrlGenerico xrlLayout = new xrlGenerico(this.Text + "  " +
                    (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""),
                    (!string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : ""));

                // Embeds the live grid control itself rather than a copy of its rows.
                xrlLayout.Detail.Controls.Add(new WinControlContainer() { WinControl = gcRecados });
                // The using block disposes the print tool once the modal preview dialog closes.
                using (ReportPrintTool printTool = new ReportPrintTool(xrlLayout, false))
                {
                    printTool.ShowPreviewDialog();
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Any failure while building the layout or showing the preview ends here. The form
                // stays open.
                XtraMessageBox.Show("Não foi possível gerar o relatório.\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CodigoRecado, CodigoCliente, IDUnidade and IDBloco are bound but hidden. The visible
        /// order is Unidade, Bloco, DataHoraGerou, Titulo, Descricao, Status.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRRecados));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcRecados = new DevExpress.XtraGrid.GridControl();
            this.BSRecadoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRecados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoRecado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraGerou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRecadoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcRecados, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(327, 521);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gcRecados
            // 
            this.gcRecados.DataSource = this.BSRecadoDTO;
            this.gcRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecados.Location = new System.Drawing.Point(3, 3);
            this.gcRecados.MainView = this.gvRecados;
            this.gcRecados.Name = "gcRecados";
            this.gcRecados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStatus});
            this.gcRecados.Size = new System.Drawing.Size(778, 505);
            this.gcRecados.TabIndex = 0;
            this.gcRecados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecados});
            // 
            // BSRecadoDTO
            // 
            this.BSRecadoDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RecadoDTO);
            // 
            // gvRecados
            // 
            this.gvRecados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoRecado,
            this.colCodigoCliente,
            this.colUnidade,
            this.colDataHoraGerou,
            this.colTitulo,
            this.colDescricao,
            this.colStatus,
            this.colBloco,
            this.colIDUnidade,
            this.colIDBloco});
            this.gvRecados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRecados.GridControl = this.gcRecados;
            this.gvRecados.Name = "gvRecados";
            this.gvRecados.OptionsBehavior.Editable = false;
            this.gvRecados.OptionsBehavior.ReadOnly = true;
            this.gvRecados.OptionsDetail.EnableMasterViewMode = false;
            this.gvRecados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecados.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRecados.OptionsView.ColumnAutoWidth = false;
            this.gvRecados.OptionsView.ShowAutoFilterRow = true;
            this.gvRecados.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoRecado
            // 
            this.colCodigoRecado.FieldName = "CodigoRecado";
            this.colCodigoRecado.Name = "colCodigoRecado";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 0;
            // 
            // colDataHoraGerou
            // 
            this.colDataHoraGerou.FieldName = "DataHoraGerou";
            this.colDataHoraGerou.Name = "colDataHoraGerou";
            this.colDataHoraGerou.Visible = true;
            this.colDataHoraGerou.VisibleIndex = 2;
            // 
            // colTitulo
            // 
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 3;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 4;
            // 
            // colStatus
            // 
            this.colStatus.ColumnEdit = this.repositoryItemStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 1;
            // 
            // colIDUnidade
            // 
            this.colIDUnidade.FieldName = "IDUnidade";
            this.colIDUnidade.Name = "colIDUnidade";
            // 
            // colIDBloco
            // 
            this.colIDBloco.FieldName = "IDBloco";
            this.colIDBloco.Name = "colIDBloco";
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("F", "Finalizado"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("A", "Aberto")});
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // frmRRecados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRRecados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE RECADOS";
            this.Load += new System.EventHandler(this.frmRRecados_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRecadoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
