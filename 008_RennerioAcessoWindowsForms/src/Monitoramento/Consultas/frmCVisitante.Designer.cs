namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    partial class frmCVisitante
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCVisitante));
            this.gcVisitante = new DevExpress.XtraGrid.GridControl();
            this.BSVisitanteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVisitante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitante)).BeginInit();
            this.SuspendLayout();
            // 
            // gcVisitante
            // 
            this.gcVisitante.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcVisitante.DataSource = this.BSVisitanteDTO;
            this.gcVisitante.Location = new System.Drawing.Point(12, 12);
            this.gcVisitante.MainView = this.gvVisitante;
            this.gcVisitante.Name = "gcVisitante";
            this.gcVisitante.Size = new System.Drawing.Size(460, 340);
            this.gcVisitante.TabIndex = 2;
            this.gcVisitante.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitante});
            // 
            // BSVisitanteDTO
            // 
            this.BSVisitanteDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VisitanteDTO);
            // 
            // gvVisitante
            // 
            this.gvVisitante.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoVisitante,
            this.colCodigoCliente,
            this.colUnidade,
            this.colNome,
            this.colTipoDocumento,
            this.colDocumento,
            this.colCodigoImagem,
            this.colEmpresa,
            this.colTelefone,
            this.colStatus,
            this.colObservacao});
            this.gvVisitante.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVisitante.GridControl = this.gcVisitante;
            this.gvVisitante.Name = "gvVisitante";
            this.gvVisitante.OptionsBehavior.Editable = false;
            this.gvVisitante.OptionsBehavior.ReadOnly = true;
            this.gvVisitante.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisitante.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitante.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitante.OptionsView.ColumnAutoWidth = false;
            this.gvVisitante.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitante.OptionsView.ShowGroupPanel = false;
            this.gvVisitante.OptionsView.ShowViewCaption = true;
            this.gvVisitante.ViewCaption = "LISTA DE VISITANTES";
            this.gvVisitante.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitante_RowClick);
            // 
            // colCodigoVisitante
            // 
            this.colCodigoVisitante.FieldName = "CodigoVisitante";
            this.colCodigoVisitante.Name = "colCodigoVisitante";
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
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 1;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 2;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 3;
            // 
            // colEmpresa
            // 
            this.colEmpresa.FieldName = "Empresa";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.Visible = true;
            this.colEmpresa.VisibleIndex = 4;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 5;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 7;
            // 
            // frmCVisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 364);
            this.Controls.Add(this.gcVisitante);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCVisitante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA";
            this.Load += new System.EventHandler(this.frmCVisitante_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitante)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcVisitante;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitante;
        private System.Windows.Forms.BindingSource BSVisitanteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
    }
}
