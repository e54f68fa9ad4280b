namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmPlacaBravasModulo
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
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoModulo = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoModulo = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gcModulos = new DevExpress.XtraGrid.GridControl();
            this.BSPlacaBravasModuloDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvModulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoModulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPlacaBravasModuloDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModulos)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcModulos, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblDescricao);
            this.gpDados.Controls.Add(this.txtDescricao);
            this.gpDados.Controls.Add(this.lblTipoModulo);
            this.gpDados.Controls.Add(this.txtTipoModulo);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "DADOS";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnSalvar);
            this.flpBotoes.Controls.Add(this.btnLimpar);
            this.flpBotoes.Controls.Add(this.btnExcluir);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(10, 33);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(140, 30);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(150, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblTipoModulo
            // 
            this.lblTipoModulo.Location = new System.Drawing.Point(300, 33);
            this.lblTipoModulo.Name = "lblTipoModulo";
            this.lblTipoModulo.Text = "Tipo de módulo";
            // 
            // txtTipoModulo
            // 
            this.txtTipoModulo.Location = new System.Drawing.Point(430, 30);
            this.txtTipoModulo.Name = "txtTipoModulo";
            this.txtTipoModulo.Size = new System.Drawing.Size(150, 20);
            this.txtTipoModulo.TabIndex = 2;
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 100;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 101;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 102;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // gcModulos
            // 
            this.gcModulos.DataSource = this.BSPlacaBravasModuloDTO;
            this.gcModulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcModulos.MainView = this.gvModulos;
            this.gcModulos.Name = "gcModulos";
            this.gcModulos.TabIndex = 50;
            this.gcModulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModulos});
            // 
            // BSPlacaBravasModuloDTO
            // 
            this.BSPlacaBravasModuloDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_PlacaBravasModuloDTO);
            // 
            // gvModulos
            // 
            this.gvModulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colTipoModulo,
            this.colDataCadastro});
            this.gvModulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvModulos.GridControl = this.gcModulos;
            this.gvModulos.Name = "gvModulos";
            this.gvModulos.OptionsBehavior.Editable = false;
            this.gvModulos.OptionsBehavior.ReadOnly = true;
            this.gvModulos.OptionsView.ShowGroupPanel = false;
            this.gvModulos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvModulos_RowClick);
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colTipoModulo
            // 
            this.colTipoModulo.Caption = "Tipo de módulo";
            this.colTipoModulo.FieldName = "TipoModulo";
            this.colTipoModulo.Name = "colTipoModulo";
            this.colTipoModulo.Visible = true;
            this.colTipoModulo.VisibleIndex = 1;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.Caption = "Cadastro";
            this.colDataCadastro.DisplayFormat.FormatString = "G";
            this.colDataCadastro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 2;
            // 
            // frmPlacaBravasModulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 433);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPlacaBravasModulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MÓDULOS DA PLACA BRAVAS";
            this.Load += new System.EventHandler(this.frmPlacaBravasModulo_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoModulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPlacaBravasModuloDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModulos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtTipoModulo;
        private DevExpress.XtraEditors.LabelControl lblTipoModulo;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraGrid.GridControl gcModulos;
        private System.Windows.Forms.BindingSource BSPlacaBravasModuloDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModulos;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoModulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
