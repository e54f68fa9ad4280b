namespace Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros
{
    partial class frmCliente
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
            this.txtNomeFantasia = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeFantasia = new DevExpress.XtraEditors.LabelControl();
            this.txtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.lblRazaoSocial = new DevExpress.XtraEditors.LabelControl();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigoIntegrador = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoIntegrador = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gcCliente = new DevExpress.XtraGrid.GridControl();
            this.BSCliente = new System.Windows.Forms.BindingSource(this.components);
            this.gvCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoIntegrador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcCliente, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblNomeFantasia);
            this.gpDados.Controls.Add(this.txtNomeFantasia);
            this.gpDados.Controls.Add(this.lblRazaoSocial);
            this.gpDados.Controls.Add(this.txtRazaoSocial);
            this.gpDados.Controls.Add(this.lblEndereco);
            this.gpDados.Controls.Add(this.txtEndereco);
            this.gpDados.Controls.Add(this.lblCodigoIntegrador);
            this.gpDados.Controls.Add(this.txtCodigoIntegrador);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "CLIENTE";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnSalvar);
            this.flpBotoes.Controls.Add(this.btnLimpar);
            this.flpBotoes.Controls.Add(this.btnExcluir);
            // 
            // lblNomeFantasia
            // 
            this.lblNomeFantasia.Location = new System.Drawing.Point(10, 33);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Text = "Nome fantasia";
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Location = new System.Drawing.Point(140, 30);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.Size = new System.Drawing.Size(242, 20);
            this.txtNomeFantasia.TabIndex = 1;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.Location = new System.Drawing.Point(392, 33);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Text = "Razão social";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Location = new System.Drawing.Point(522, 30);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Size = new System.Drawing.Size(242, 20);
            this.txtRazaoSocial.TabIndex = 2;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(10, 61);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Text = "Endereço";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(140, 58);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(242, 20);
            this.txtEndereco.TabIndex = 3;
            // 
            // lblCodigoIntegrador
            // 
            this.lblCodigoIntegrador.Location = new System.Drawing.Point(392, 61);
            this.lblCodigoIntegrador.Name = "lblCodigoIntegrador";
            this.lblCodigoIntegrador.Text = "Código do integrador";
            // 
            // txtCodigoIntegrador
            // 
            this.txtCodigoIntegrador.Location = new System.Drawing.Point(522, 58);
            this.txtCodigoIntegrador.Name = "txtCodigoIntegrador";
            this.txtCodigoIntegrador.Size = new System.Drawing.Size(242, 20);
            this.txtCodigoIntegrador.TabIndex = 4;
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
            // gcCliente
            // 
            this.gcCliente.DataSource = this.BSCliente;
            this.gcCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCliente.MainView = this.gvCliente;
            this.gcCliente.Name = "gcCliente";
            this.gcCliente.TabIndex = 50;
            this.gcCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCliente});
            // 
            // BSCliente
            // 
            this.BSCliente.DataSource = typeof(Rennerio.Acesso.Classes.Licenciamento.ClienteDTO);
            // 
            // gvCliente
            // 
            this.gvCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colNomeFantasia,
            this.colRazaoSocial,
            this.colEndereco,
            this.colCodigoIntegrador});
            this.gvCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCliente.GridControl = this.gcCliente;
            this.gvCliente.Name = "gvCliente";
            this.gvCliente.OptionsBehavior.Editable = false;
            this.gvCliente.OptionsBehavior.ReadOnly = true;
            this.gvCliente.OptionsView.ShowGroupPanel = false;
            this.gvCliente.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCliente_RowClick);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = "Código";
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.Caption = "Nome fantasia";
            this.colNomeFantasia.FieldName = "NomeFantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.Visible = true;
            this.colNomeFantasia.VisibleIndex = 1;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.Caption = "Razão social";
            this.colRazaoSocial.FieldName = "RazaoSocial";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.Visible = true;
            this.colRazaoSocial.VisibleIndex = 2;
            // 
            // colEndereco
            // 
            this.colEndereco.Caption = "Endereço";
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 3;
            // 
            // colCodigoIntegrador
            // 
            this.colCodigoIntegrador.Caption = "Integrador";
            this.colCodigoIntegrador.FieldName = "CodigoIntegrador";
            this.colCodigoIntegrador.Name = "colCodigoIntegrador";
            this.colCodigoIntegrador.Visible = true;
            this.colCodigoIntegrador.VisibleIndex = 4;
            // 
            // frmCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE CLIENTES";
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoIntegrador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCliente)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtNomeFantasia;
        private DevExpress.XtraEditors.LabelControl lblNomeFantasia;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocial;
        private DevExpress.XtraEditors.LabelControl lblRazaoSocial;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.TextEdit txtCodigoIntegrador;
        private DevExpress.XtraEditors.LabelControl lblCodigoIntegrador;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraGrid.GridControl gcCliente;
        private System.Windows.Forms.BindingSource BSCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoIntegrador;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
