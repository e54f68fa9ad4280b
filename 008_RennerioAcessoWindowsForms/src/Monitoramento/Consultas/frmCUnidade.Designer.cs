namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    partial class frmCUnidade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCUnidade));
            this.gcUnidade = new DevExpress.XtraGrid.GridControl();
            this.BSUnidadeDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUnidade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidade)).BeginInit();
            this.SuspendLayout();
            // 
            // gcUnidade
            // 
            this.gcUnidade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcUnidade.DataSource = this.BSUnidadeDTO;
            this.gcUnidade.Location = new System.Drawing.Point(12, 12);
            this.gcUnidade.MainView = this.gvUnidade;
            this.gcUnidade.Name = "gcUnidade";
            this.gcUnidade.Size = new System.Drawing.Size(460, 337);
            this.gcUnidade.TabIndex = 2;
            this.gcUnidade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnidade});
            // 
            // BSUnidadeDTO
            // 
            this.BSUnidadeDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_UnidadeDTO);
            // 
            // gvUnidade
            // 
            this.gvUnidade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colBloco,
            this.colUnidade});
            this.gvUnidade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUnidade.GridControl = this.gcUnidade;
            this.gvUnidade.Name = "gvUnidade";
            this.gvUnidade.OptionsBehavior.Editable = false;
            this.gvUnidade.OptionsBehavior.ReadOnly = true;
            this.gvUnidade.OptionsDetail.EnableMasterViewMode = false;
            this.gvUnidade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUnidade.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUnidade.OptionsView.ColumnAutoWidth = false;
            this.gvUnidade.OptionsView.ShowAutoFilterRow = true;
            this.gvUnidade.OptionsView.ShowGroupPanel = false;
            this.gvUnidade.OptionsView.ShowViewCaption = true;
            this.gvUnidade.ViewCaption = "LISTA DE UNIDADES";
            this.gvUnidade.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUnidade_RowClick);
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
            this.colUnidade.Width = 499;
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Bloco";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 0;
            // 
            // frmCUnidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcUnidade);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCUnidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA";
            this.Load += new System.EventHandler(this.frmCUnidade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcUnidade;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnidade;
        private System.Windows.Forms.BindingSource BSUnidadeDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
    }
}
