namespace Rennerio.Acesso.WindowsForms.Processador.Consultas {
    partial class frmCMorphos {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para o suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCMorphos));
            this.gcMorphos = new DevExpress.XtraGrid.GridControl();
            this.BSIdemiaMorphoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvMorphos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcMorphos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSIdemiaMorphoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMorphos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMorphos
            // 
            this.gcMorphos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMorphos.DataSource = this.BSIdemiaMorphoDTO;
            this.gcMorphos.Location = new System.Drawing.Point(12, 12);
            this.gcMorphos.MainView = this.gvMorphos;
            this.gcMorphos.Name = "gcMorphos";
            this.gcMorphos.Size = new System.Drawing.Size(460, 337);
            this.gcMorphos.TabIndex = 1;
            this.gcMorphos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMorphos});
            // 
            // BSIdemiaMorphoDTO
            // 
            this.BSIdemiaMorphoDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_IdemiaMorphoDTO);
            // 
            // gvMorphos
            // 
            this.gvMorphos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHost,
            this.colPortaIntegracao,
            this.colPortaWeb,
            this.colSenhaAcesso});
            this.gvMorphos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMorphos.GridControl = this.gcMorphos;
            this.gvMorphos.Name = "gvMorphos";
            this.gvMorphos.OptionsBehavior.Editable = false;
            this.gvMorphos.OptionsBehavior.ReadOnly = true;
            this.gvMorphos.OptionsDetail.EnableMasterViewMode = false;
            this.gvMorphos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMorphos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvMorphos.OptionsView.ColumnAutoWidth = false;
            this.gvMorphos.OptionsView.ShowAutoFilterRow = true;
            this.gvMorphos.OptionsView.ShowGroupPanel = false;
            this.gvMorphos.OptionsView.ShowViewCaption = true;
            this.gvMorphos.ViewCaption = "LISTA MORPHOS";
            this.gvMorphos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMorphos_RowClick);
            this.gvMorphos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvMorphos_RowStyle);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPortaIntegracao
            // 
            this.colPortaIntegracao.FieldName = "PortaIntegracao";
            this.colPortaIntegracao.Name = "colPortaIntegracao";
            this.colPortaIntegracao.Visible = true;
            this.colPortaIntegracao.VisibleIndex = 2;
            // 
            // colPortaWeb
            // 
            this.colPortaWeb.FieldName = "PortaWeb";
            this.colPortaWeb.Name = "colPortaWeb";
            this.colPortaWeb.Visible = true;
            this.colPortaWeb.VisibleIndex = 3;
            // 
            // colSenhaAcesso
            // 
            this.colSenhaAcesso.FieldName = "SenhaAcesso";
            this.colSenhaAcesso.Name = "colSenhaAcesso";
            this.colSenhaAcesso.Visible = true;
            this.colSenhaAcesso.VisibleIndex = 4;
            // 
            // frmCMorphos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcMorphos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCMorphos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA";
            this.Load += new System.EventHandler(this.frmCMorphos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMorphos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSIdemiaMorphoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMorphos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcMorphos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMorphos;
        private System.Windows.Forms.BindingSource BSIdemiaMorphoDTO;

        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;

        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;

        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;

        private DevExpress.XtraGrid.Columns.GridColumn colHost;

        private DevExpress.XtraGrid.Columns.GridColumn colPortaIntegracao;

        private DevExpress.XtraGrid.Columns.GridColumn colPortaWeb;

        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAcesso;
    }
}
