/*
 * Lists the units in a read-only grid and prints it through the same generic report layout. Load
 * relabels the Bloco and Unidade columns according to horizontal-model flags in ParametroDTO.
 * Shown, which fires after Load when the form is first displayed, fetches the unit list through
 * RelatorioNegocios and binds it. The IMPRIMIR button embeds the live grid in the layout and opens
 * a print preview.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios.Layout;
using DevExpress.XtraEditors;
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
    public class frmRUnidades : Form, IRelatorioView
    {
        #region ATRIBUTOS
        /// <summary>
        /// Built with this form as its view. It provides the ParametroDTO flags, the report header
        /// and footer, and the unit list.
        /// </summary>
        private RelatorioNegocios _negocios;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcUnidades;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnidades;
        private System.Windows.Forms.BindingSource BSUnidadeDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region CONSTRUTORES

        public frmRUnidades()
        {
            InitializeComponent();
            _negocios = new RelatorioNegocios(this);
        }
        #endregion

        #region EVENTOS 

        private void frmRUnidades_Load(object sender, EventArgs e)
        {
            // Rua is checked before Quadra, so if both flags are set the captions become RUA and
            // LOTE. If neither is set, the designer captions stay.
            if (_negocios.ParametroDTO.ModeloHorizontalRua)
            {
                colBloco.Caption = "RUA";
                colUnidade.Caption = "LOTE";
            }
            else if (_negocios.ParametroDTO.ModeloHorizontalQuadra)
            {
                colBloco.Caption = "QUADRA";
                colUnidade.Caption = "LOTE";
            }
        }

        private void frmRUnidades_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the captions are already set and the window is visible while the
            // list is fetched.
            ListaUnidades = _negocios.RetornaListaUnidades();
        }
        #endregion
        #region PROPRIEDADES
        /// <summary>
        /// Public and write-only. It clears and rebinds the source, then best-fits the columns,
        /// since automatic column width is off.
        /// </summary>
        public List<APL_UnidadeDTO> ListaUnidades
        {
            set
            {
                BSUnidadeDTO.Clear();
                BSUnidadeDTO.DataSource = value;
                gvUnidades.BestFitColumns();
            }
        }
        #endregion

        #region EVENTOS

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                //Instanciando o Cabeçalho do PadrãoRennerio
                xrlGenerico xrlLayout = new xrlGenerico(this.Text + "  " +
                    (!string.IsNullOrEmpty(_negocios.ParametroDTO.CabecalhoRelatorio) ? _negocios.ParametroDTO.CabecalhoRelatorio : ""),
                    (!string.IsNullOrEmpty(_negocios.ParametroDTO.RodapeRelatorio) ? _negocios.ParametroDTO.RodapeRelatorio : ""));

                // Puts the on-screen grid control, with its current captions, into the report's
                // detail band.
                xrlLayout.Detail.Controls.Add(new WinControlContainer() { WinControl = gcUnidades });
                // The using block disposes the print tool after the modal preview closes.
                using (ReportPrintTool printTool = new ReportPrintTool(xrlLayout, false))
                {
                    //Ativar Preview
                    printTool.ShowPreviewDialog();


                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Shows only the exception message, with the form title as caption. The form
                // remains open.
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region DESIGNER

        /// <summary>
        /// Disposing components also disposes BSUnidadeDTO, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CodigoCliente is bound but hidden. Bloco appears first and Unidade second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRUnidades));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcUnidades = new DevExpress.XtraGrid.GridControl();
            this.BSUnidadeDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUnidades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidades)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcUnidades, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(327, 521);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gcUnidades
            // 
            this.gcUnidades.DataSource = this.BSUnidadeDTO;
            this.gcUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnidades.Location = new System.Drawing.Point(3, 3);
            this.gcUnidades.MainView = this.gvUnidades;
            this.gcUnidades.Name = "gcUnidades";
            this.gcUnidades.Size = new System.Drawing.Size(778, 505);
            this.gcUnidades.TabIndex = 1;
            this.gcUnidades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnidades});
            // 
            // BSUnidadeDTO
            // 
            this.BSUnidadeDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_UnidadeDTO);
            // 
            // gvUnidades
            // 
            this.gvUnidades.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBloco,
            this.colCodigoCliente,
            this.colUnidade});
            this.gvUnidades.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUnidades.GridControl = this.gcUnidades;
            this.gvUnidades.Name = "gvUnidades";
            this.gvUnidades.OptionsBehavior.Editable = false;
            this.gvUnidades.OptionsBehavior.ReadOnly = true;
            this.gvUnidades.OptionsDetail.EnableMasterViewMode = false;
            this.gvUnidades.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUnidades.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUnidades.OptionsView.ColumnAutoWidth = false;
            this.gvUnidades.OptionsView.ShowAutoFilterRow = true;
            this.gvUnidades.OptionsView.ShowGroupPanel = false;
            this.gvUnidades.ViewCaption = "LISTA DE UNIDADES";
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
            this.colUnidade.VisibleIndex = 1;
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Bloco";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 0;
            // 
            // frmRUnidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRUnidades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE UNIDADES";
            this.Load += new System.EventHandler(this.frmRUnidades_Load);
            this.Shown += new System.EventHandler(this.frmRUnidades_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidades)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
