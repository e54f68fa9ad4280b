namespace Rennerio.Acesso.WindowsForms.Licenciamento.Consultas
{
    partial class frmCIntegrador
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
            this.BSIntegradorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gcIntegradores = new DevExpress.XtraGrid.GridControl();
            this.gvIntegrador = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Endereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Telefone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Telefone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BSIntegradorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIntegradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIntegrador)).BeginInit();
            this.SuspendLayout();
            // 
            // BSIntegradorDTO
            // 
            this.BSIntegradorDTO.DataSource = typeof(Rennerio.Acesso.Classes.Licenciamento.IntegradorDTO);
            // 
            // gcIntegradores
            // 
            this.gcIntegradores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcIntegradores.DataSource = this.BSIntegradorDTO;
            this.gcIntegradores.Location = new System.Drawing.Point(12, 10);
            this.gcIntegradores.MainView = this.gvIntegrador;
            this.gcIntegradores.Name = "gcIntegradores";
            this.gcIntegradores.Size = new System.Drawing.Size(460, 340);
            this.gcIntegradores.TabIndex = 4;
            this.gcIntegradores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIntegrador});
            // 
            // gvIntegrador
            // 
            this.gvIntegrador.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoIntegrador,
            this.RazaoSocial,
            this.NomeFantasia,
            this.Endereco,
            this.Telefone1,
            this.Telefone2});
            this.gvIntegrador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIntegrador.GridControl = this.gcIntegradores;
            this.gvIntegrador.Name = "gvIntegrador";
            this.gvIntegrador.OptionsBehavior.Editable = false;
            this.gvIntegrador.OptionsBehavior.ReadOnly = true;
            this.gvIntegrador.OptionsDetail.EnableMasterViewMode = false;
            this.gvIntegrador.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIntegrador.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvIntegrador.OptionsView.ColumnAutoWidth = false;
            this.gvIntegrador.OptionsView.ShowAutoFilterRow = true;
            this.gvIntegrador.OptionsView.ShowGroupPanel = false;
            this.gvIntegrador.OptionsView.ShowViewCaption = true;
            this.gvIntegrador.ViewCaption = "LISTA DE INTEGRADORES";
            this.gvIntegrador.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvIntegrador_RowClick);
            // 
            // colCodigoIntegrador
            // 
            this.colCodigoIntegrador.FieldName = "CodigoIntegrador";
            this.colCodigoIntegrador.Name = "colCodigoIntegrador";
            this.colCodigoIntegrador.Visible = true;
            this.colCodigoIntegrador.VisibleIndex = 0;
            // 
            // RazaoSocial
            // 
            this.RazaoSocial.FieldName = "RazaoSocial";
            this.RazaoSocial.Name = "RazaoSocial";
            this.RazaoSocial.Visible = true;
            this.RazaoSocial.VisibleIndex = 1;
            // 
            // NomeFantasia
            // 
            this.NomeFantasia.FieldName = "NomeFantasia";
            this.NomeFantasia.Name = "NomeFantasia";
            this.NomeFantasia.Visible = true;
            this.NomeFantasia.VisibleIndex = 2;
            // 
            // Endereco
            // 
            this.Endereco.FieldName = "Endereco";
            this.Endereco.Name = "Endereco";
            this.Endereco.Visible = true;
            this.Endereco.VisibleIndex = 3;
            // 
            // Telefone1
            // 
            this.Telefone1.FieldName = "Telefone1";
            this.Telefone1.Name = "Telefone1";
            this.Telefone1.Visible = true;
            this.Telefone1.VisibleIndex = 4;
            // 
            // Telefone2
            // 
            this.Telefone2.FieldName = "Telefone2";
            this.Telefone2.Name = "Telefone2";
            this.Telefone2.Visible = true;
            this.Telefone2.VisibleIndex = 5;
            // 
            // frmCIntegrador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcIntegradores);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "frmCIntegrador";
            this.Text = "frmCIntegrador";
            this.Load += new System.EventHandler(this.frmCIntegrador_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSIntegradorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIntegradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIntegrador)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource BSIntegradorDTO;
        private DevExpress.XtraGrid.GridControl gcIntegradores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn NomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn Endereco;
        private DevExpress.XtraGrid.Columns.GridColumn Telefone1;
        private DevExpress.XtraGrid.Columns.GridColumn Telefone2;
    }
}
