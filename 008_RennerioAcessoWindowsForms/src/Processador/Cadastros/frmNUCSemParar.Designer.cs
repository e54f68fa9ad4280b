namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmNUCSemParar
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
            this.txtCodClienteSemParar = new DevExpress.XtraEditors.TextEdit();
            this.lblCodClienteSemParar = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gcNUC = new DevExpress.XtraGrid.GridControl();
            this.BSNUCSemPararDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvNUC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodClienteSemParar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodClienteSemParar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNUC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSNUCSemPararDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNUC)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcNUC, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 119F));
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
            this.gpDados.Controls.Add(this.lblCodClienteSemParar);
            this.gpDados.Controls.Add(this.txtCodClienteSemParar);
            this.gpDados.Controls.Add(this.lblHost);
            this.gpDados.Controls.Add(this.txtHost);
            this.gpDados.Controls.Add(this.lblPorta);
            this.gpDados.Controls.Add(this.txtPorta);
            this.gpDados.Controls.Add(this.lblUsuario);
            this.gpDados.Controls.Add(this.txtUsuario);
            this.gpDados.Controls.Add(this.lblSenha);
            this.gpDados.Controls.Add(this.txtSenha);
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
            this.txtDescricao.Size = new System.Drawing.Size(242, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblCodClienteSemParar
            // 
            this.lblCodClienteSemParar.Location = new System.Drawing.Point(392, 33);
            this.lblCodClienteSemParar.Name = "lblCodClienteSemParar";
            this.lblCodClienteSemParar.Text = "Cliente Sem Parar";
            // 
            // txtCodClienteSemParar
            // 
            this.txtCodClienteSemParar.Location = new System.Drawing.Point(522, 30);
            this.txtCodClienteSemParar.Name = "txtCodClienteSemParar";
            this.txtCodClienteSemParar.Size = new System.Drawing.Size(242, 20);
            this.txtCodClienteSemParar.TabIndex = 2;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(10, 61);
            this.lblHost.Name = "lblHost";
            this.lblHost.Text = "Host";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(140, 58);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(242, 20);
            this.txtHost.TabIndex = 3;
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(392, 61);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Text = "Porta";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(522, 58);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(242, 20);
            this.txtPorta.TabIndex = 4;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(10, 89);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Usuário";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(140, 86);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(242, 20);
            this.txtUsuario.TabIndex = 5;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(392, 89);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.Location = new System.Drawing.Point(522, 86);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(242, 20);
            this.txtSenha.TabIndex = 6;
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
            // gcNUC
            // 
            this.gcNUC.DataSource = this.BSNUCSemPararDTO;
            this.gcNUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNUC.MainView = this.gvNUC;
            this.gcNUC.Name = "gcNUC";
            this.gcNUC.TabIndex = 50;
            this.gcNUC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNUC});
            // 
            // BSNUCSemPararDTO
            // 
            this.BSNUCSemPararDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_NUCSemPararDTO);
            // 
            // gvNUC
            // 
            this.gvNUC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colHost,
            this.colPorta,
            this.colCodClienteSemParar,
            this.colDataCadastro});
            this.gvNUC.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvNUC.GridControl = this.gcNUC;
            this.gvNUC.Name = "gvNUC";
            this.gvNUC.OptionsBehavior.Editable = false;
            this.gvNUC.OptionsBehavior.ReadOnly = true;
            this.gvNUC.OptionsView.ShowGroupPanel = false;
            this.gvNUC.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvNUC_RowClick);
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
            this.colHost.Caption = "Host";
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPorta
            // 
            this.colPorta.Caption = "Porta";
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 2;
            // 
            // colCodClienteSemParar
            // 
            this.colCodClienteSemParar.Caption = "Cliente Sem Parar";
            this.colCodClienteSemParar.FieldName = "CodClienteSemParar";
            this.colCodClienteSemParar.Name = "colCodClienteSemParar";
            this.colCodClienteSemParar.Visible = true;
            this.colCodClienteSemParar.VisibleIndex = 3;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.Caption = "Cadastro";
            this.colDataCadastro.DisplayFormat.FormatString = "G";
            this.colDataCadastro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 4;
            // 
            // frmNUCSemParar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 489);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmNUCSemParar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE NUC SEM PARAR";
            this.Load += new System.EventHandler(this.frmNUCSemParar_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodClienteSemParar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNUC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSNUCSemPararDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNUC)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtCodClienteSemParar;
        private DevExpress.XtraEditors.LabelControl lblCodClienteSemParar;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraGrid.GridControl gcNUC;
        private System.Windows.Forms.BindingSource BSNUCSemPararDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNUC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodClienteSemParar;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
