namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmAssociaSetorRota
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
            this.btnRetornaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnRetornaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelecionar = new DevExpress.XtraGrid.GridControl();
            this.BSSetorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvSelecionar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSelecionado = new DevExpress.XtraGrid.GridControl();
            this.gvSelecionado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRetornaTodos
            // 
            this.btnRetornaTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaTodos.Location = new System.Drawing.Point(300, 283);
            this.btnRetornaTodos.Name = "btnRetornaTodos";
            this.btnRetornaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnRetornaTodos.TabIndex = 11;
            this.btnRetornaTodos.Text = "<<";
            this.btnRetornaTodos.Click += new System.EventHandler(this.btnRetornaTodos_Click);
            // 
            // btnRetornaSelecionado
            // 
            this.btnRetornaSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaSelecionado.Location = new System.Drawing.Point(300, 198);
            this.btnRetornaSelecionado.Name = "btnRetornaSelecionado";
            this.btnRetornaSelecionado.Size = new System.Drawing.Size(60, 23);
            this.btnRetornaSelecionado.TabIndex = 10;
            this.btnRetornaSelecionado.Text = "<";
            this.btnRetornaSelecionado.Click += new System.EventHandler(this.btnRetornaSelecionado_Click);
            // 
            // btnEnviaTodos
            // 
            this.btnEnviaTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviaTodos.Location = new System.Drawing.Point(300, 114);
            this.btnEnviaTodos.Name = "btnEnviaTodos";
            this.btnEnviaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnEnviaTodos.TabIndex = 9;
            this.btnEnviaTodos.Text = ">>";
            this.btnEnviaTodos.Click += new System.EventHandler(this.btnEnviaTodos_Click);
            // 
            // btnEnviaSelecionado
            // 
            this.btnEnviaSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviaSelecionado.Location = new System.Drawing.Point(300, 30);
            this.btnEnviaSelecionado.Name = "btnEnviaSelecionado";
            this.btnEnviaSelecionado.Size = new System.Drawing.Size(60, 23);
            this.btnEnviaSelecionado.TabIndex = 8;
            this.btnEnviaSelecionado.Text = ">";
            this.btnEnviaSelecionado.Click += new System.EventHandler(this.btnEnviaSelecionado_Click);
            // 
            // gcSelecionar
            // 
            this.gcSelecionar.DataSource = this.BSSetorDTO;
            this.gcSelecionar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionar.Location = new System.Drawing.Point(3, 3);
            this.gcSelecionar.MainView = this.gvSelecionar;
            this.gcSelecionar.Name = "gcSelecionar";
            this.tlpPrincipal.SetRowSpan(this.gcSelecionar, 4);
            this.gcSelecionar.Size = new System.Drawing.Size(291, 331);
            this.gcSelecionar.TabIndex = 6;
            this.gcSelecionar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionar});
            // 
            // BSSetorDTO
            // 
            this.BSSetorDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_SetorDTO);
            // 
            // gvSelecionar
            // 
            this.gvSelecionar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoSetor,
            this.colCodigoCliente,
            this.colCodigoCamera,
            this.colCodigoAcionador,
            this.colDescricao});
            this.gvSelecionar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelecionar.GridControl = this.gcSelecionar;
            this.gvSelecionar.Name = "gvSelecionar";
            this.gvSelecionar.OptionsBehavior.Editable = false;
            this.gvSelecionar.OptionsBehavior.ReadOnly = true;
            this.gvSelecionar.OptionsDetail.EnableMasterViewMode = false;
            this.gvSelecionar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSelecionar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSelecionar.OptionsView.ColumnAutoWidth = false;
            this.gvSelecionar.OptionsView.ShowAutoFilterRow = true;
            this.gvSelecionar.OptionsView.ShowGroupPanel = false;
            this.gvSelecionar.OptionsView.ShowViewCaption = true;
            // 
            // colCodigoSetor
            // 
            this.colCodigoSetor.FieldName = "CodigoSetor";
            this.colCodigoSetor.Name = "colCodigoSetor";
            this.colCodigoSetor.Visible = true;
            this.colCodigoSetor.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colCodigoCamera
            // 
            this.colCodigoCamera.FieldName = "CodigoCamera";
            this.colCodigoCamera.Name = "colCodigoCamera";
            this.colCodigoCamera.Visible = true;
            this.colCodigoCamera.VisibleIndex = 2;
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            this.colCodigoAcionador.Visible = true;
            this.colCodigoAcionador.VisibleIndex = 3;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 4;
            // 
            // gcSelecionado
            // 
            this.gcSelecionado.DataSource = this.BSSetorDTO;
            this.gcSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionado.Location = new System.Drawing.Point(366, 3);
            this.gcSelecionado.MainView = this.gvSelecionado;
            this.gcSelecionado.Name = "gcSelecionado";
            this.tlpPrincipal.SetRowSpan(this.gcSelecionado, 4);
            this.gcSelecionado.Size = new System.Drawing.Size(291, 331);
            this.gcSelecionado.TabIndex = 12;
            this.gcSelecionado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionado});
            // 
            // gvSelecionado
            // 
            this.gvSelecionado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gvSelecionado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelecionado.GridControl = this.gcSelecionado;
            this.gvSelecionado.Name = "gvSelecionado";
            this.gvSelecionado.OptionsBehavior.Editable = false;
            this.gvSelecionado.OptionsBehavior.ReadOnly = true;
            this.gvSelecionado.OptionsDetail.EnableMasterViewMode = false;
            this.gvSelecionado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSelecionado.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSelecionado.OptionsView.ColumnAutoWidth = false;
            this.gvSelecionado.OptionsView.ShowAutoFilterRow = true;
            this.gvSelecionado.OptionsView.ShowGroupPanel = false;
            this.gvSelecionado.OptionsView.ShowViewCaption = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "CodigoSetor";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "CodigoCliente";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "CodigoCamera";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "CodigoAcionador";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "Descricao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpPrincipal.Controls.Add(this.btnEnviaSelecionado, 1, 0);
            this.tlpPrincipal.Controls.Add(this.gcSelecionar, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcSelecionado, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnEnviaTodos, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnRetornaTodos, 1, 3);
            this.tlpPrincipal.Controls.Add(this.btnRetornaSelecionado, 1, 2);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.Size = new System.Drawing.Size(660, 337);
            this.tlpPrincipal.TabIndex = 13;
            // 
            // frmAssociaSetorRota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.tlpPrincipal);
            this.Name = "frmAssociaSetorRota";
            this.Text = "frmAssociaSetorRot";
            this.Load += new System.EventHandler(this.frmAssociaSetorRota_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSetorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnRetornaTodos;
        private DevExpress.XtraEditors.SimpleButton btnRetornaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaTodos;
        private DevExpress.XtraEditors.SimpleButton btnEnviaSelecionado;
        private DevExpress.XtraGrid.GridControl gcSelecionar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionar;
        private System.Windows.Forms.BindingSource BSSetorDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCamera;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.GridControl gcSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
