namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    partial class frmCBloco
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCBloco));
            this.gcBlocos = new DevExpress.XtraGrid.GridControl();
            this.gvBlocos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BSBlocoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDScond = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcBlocos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBlocos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBlocoDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // gcBlocos
            // 
            this.gcBlocos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcBlocos.DataSource = this.BSBlocoDTO;
            this.gcBlocos.Location = new System.Drawing.Point(12, 12);
            this.gcBlocos.MainView = this.gvBlocos;
            this.gcBlocos.Name = "gcBlocos";
            this.gcBlocos.Size = new System.Drawing.Size(460, 337);
            this.gcBlocos.TabIndex = 1;
            this.gcBlocos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBlocos});
            // 
            // gvBlocos
            // 
            this.gvBlocos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colBloco,
            this.colIDScond});
            this.gvBlocos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBlocos.GridControl = this.gcBlocos;
            this.gvBlocos.Name = "gvBlocos";
            this.gvBlocos.OptionsBehavior.Editable = false;
            this.gvBlocos.OptionsBehavior.ReadOnly = true;
            this.gvBlocos.OptionsDetail.EnableMasterViewMode = false;
            this.gvBlocos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBlocos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBlocos.OptionsView.ColumnAutoWidth = false;
            this.gvBlocos.OptionsView.ShowAutoFilterRow = true;
            this.gvBlocos.OptionsView.ShowGroupPanel = false;
            this.gvBlocos.OptionsView.ShowViewCaption = true;
            this.gvBlocos.ViewCaption = "LISTA DE BLOCOS";
            this.gvBlocos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBlocos_RowClick);
            // 
            // BSBlocoDTO
            // 
            this.BSBlocoDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_BlocoDTO);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 0;
            this.colBloco.Width = 150;
            // 
            // colIDScond
            // 
            this.colIDScond.FieldName = "IDScond";
            this.colIDScond.Name = "colIDScond";
            // 
            // frmCBloco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcBlocos);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCBloco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BLOCOS";
            this.Load += new System.EventHandler(this.frmCBloco_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcBlocos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBlocos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBlocoDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Negocios.Monitoramento.Consultas.CBlocoNegocios _negocios;
        private Classes.APL_BlocoDTO _bloco;
        private DevExpress.XtraGrid.GridControl gcBlocos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBlocos;
        private System.Windows.Forms.BindingSource BSBlocoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDScond;
    }
}
