namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRLote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRLote));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcLote = new DevExpress.XtraGrid.GridControl();
            this.BSLoteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoQuadra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuadra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeProprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneProprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailProprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLoteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLote)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcLote, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 1;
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
            // gcLote
            // 
            this.gcLote.DataSource = this.BSLoteDTO;
            this.gcLote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLote.Location = new System.Drawing.Point(3, 3);
            this.gcLote.MainView = this.gvLote;
            this.gcLote.Name = "gcLote";
            this.gcLote.Size = new System.Drawing.Size(778, 505);
            this.gcLote.TabIndex = 1;
            this.gcLote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLote});
            // 
            // BSLoteDTO
            // 
            this.BSLoteDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_LoteDTO);
            // 
            // gvLote
            // 
            this.gvLote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colCodigoLote,
            this.colCodigoQuadra,
            this.colQuadra,
            this.colLote,
            this.colIDUnidade,
            this.colIDBloco,
            this.colUnidade,
            this.colBloco,
            this.colNomeProprietario,
            this.colTelefoneProprietario,
            this.colEmailProprietario});
            this.gvLote.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLote.GridControl = this.gcLote;
            this.gvLote.Name = "gvLote";
            this.gvLote.OptionsBehavior.Editable = false;
            this.gvLote.OptionsBehavior.ReadOnly = true;
            this.gvLote.OptionsDetail.EnableMasterViewMode = false;
            this.gvLote.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLote.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLote.OptionsView.ColumnAutoWidth = false;
            this.gvLote.OptionsView.ShowAutoFilterRow = true;
            this.gvLote.OptionsView.ShowGroupPanel = false;
            this.gvLote.ViewCaption = "LISTA DE UNIDADES";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoLote
            // 
            this.colCodigoLote.FieldName = "CodigoLote";
            this.colCodigoLote.Name = "colCodigoLote";
            // 
            // colCodigoQuadra
            // 
            this.colCodigoQuadra.FieldName = "CodigoQuadra";
            this.colCodigoQuadra.Name = "colCodigoQuadra";
            // 
            // colQuadra
            // 
            this.colQuadra.FieldName = "Quadra";
            this.colQuadra.Name = "colQuadra";
            this.colQuadra.Visible = true;
            this.colQuadra.VisibleIndex = 0;
            // 
            // colLote
            // 
            this.colLote.FieldName = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Visible = true;
            this.colLote.VisibleIndex = 1;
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
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 3;
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Rua";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 2;
            // 
            // colNomeProprietario
            // 
            this.colNomeProprietario.FieldName = "NomeProprietario";
            this.colNomeProprietario.Name = "colNomeProprietario";
            this.colNomeProprietario.Visible = true;
            this.colNomeProprietario.VisibleIndex = 4;
            this.colNomeProprietario.Width = 106;
            // 
            // colTelefoneProprietario
            // 
            this.colTelefoneProprietario.FieldName = "TelefoneProprietario";
            this.colTelefoneProprietario.Name = "colTelefoneProprietario";
            this.colTelefoneProprietario.Visible = true;
            this.colTelefoneProprietario.VisibleIndex = 5;
            this.colTelefoneProprietario.Width = 121;
            // 
            // colEmailProprietario
            // 
            this.colEmailProprietario.FieldName = "EmailProprietario";
            this.colEmailProprietario.Name = "colEmailProprietario";
            this.colEmailProprietario.Visible = true;
            this.colEmailProprietario.VisibleIndex = 6;
            this.colEmailProprietario.Width = 103;
            // 
            // frmRLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCLote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUADRA E LOTE";
            this.Load += new System.EventHandler(this.frmCLote_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLoteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLote;
        private System.Windows.Forms.BindingSource BSLoteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoLote;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoQuadra;
        private DevExpress.XtraGrid.Columns.GridColumn colQuadra;
        private DevExpress.XtraGrid.Columns.GridColumn colLote;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeProprietario;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneProprietario;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailProprietario;
    }
}
