namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmUsuario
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
            this.txtNomeUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeCompleto = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeCompleto = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.luPerfil = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPerfil = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.BSUsuarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeCompleto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraUltimoAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcUsuarios, 0, 2);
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
            this.gpDados.Controls.Add(this.lblNomeUsuario);
            this.gpDados.Controls.Add(this.txtNomeUsuario);
            this.gpDados.Controls.Add(this.lblNomeCompleto);
            this.gpDados.Controls.Add(this.txtNomeCompleto);
            this.gpDados.Controls.Add(this.lblSenha);
            this.gpDados.Controls.Add(this.txtSenha);
            this.gpDados.Controls.Add(this.lblPerfil);
            this.gpDados.Controls.Add(this.luPerfil);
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
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.Location = new System.Drawing.Point(10, 33);
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Text = "Usuário";
            // 
            // txtNomeUsuario
            // 
            this.txtNomeUsuario.Location = new System.Drawing.Point(140, 30);
            this.txtNomeUsuario.Name = "txtNomeUsuario";
            this.txtNomeUsuario.Size = new System.Drawing.Size(242, 20);
            this.txtNomeUsuario.TabIndex = 1;
            // 
            // lblNomeCompleto
            // 
            this.lblNomeCompleto.Location = new System.Drawing.Point(392, 33);
            this.lblNomeCompleto.Name = "lblNomeCompleto";
            this.lblNomeCompleto.Text = "Nome completo";
            // 
            // txtNomeCompleto
            // 
            this.txtNomeCompleto.Location = new System.Drawing.Point(522, 30);
            this.txtNomeCompleto.Name = "txtNomeCompleto";
            this.txtNomeCompleto.Size = new System.Drawing.Size(242, 20);
            this.txtNomeCompleto.TabIndex = 2;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(10, 61);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.Location = new System.Drawing.Point(140, 58);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(242, 20);
            this.txtSenha.TabIndex = 3;
            // 
            // lblPerfil
            // 
            this.lblPerfil.Location = new System.Drawing.Point(392, 61);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Text = "Perfil";
            // 
            // luPerfil
            // 
            this.luPerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPerfil.Properties.DisplayMember = "Descricao";
            this.luPerfil.Properties.ValueMember = "CodigoPerfil";
            this.luPerfil.Properties.NullText = "";
            this.luPerfil.Location = new System.Drawing.Point(522, 58);
            this.luPerfil.Name = "luPerfil";
            this.luPerfil.Size = new System.Drawing.Size(242, 20);
            this.luPerfil.TabIndex = 4;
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
            // gcUsuarios
            // 
            this.gcUsuarios.DataSource = this.BSUsuarioDTO;
            this.gcUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.TabIndex = 50;
            this.gcUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            // 
            // BSUsuarioDTO
            // 
            this.BSUsuarioDTO.DataSource = typeof(Rennerio.Acesso.Classes.ADM_UsuarioDTO);
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNomeUsuario,
            this.colNomeCompleto,
            this.colDataHoraUltimoAcesso,
            this.colDataCadastro});
            this.gvUsuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsBehavior.Editable = false;
            this.gvUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUsuarios_RowClick);
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "Usuário";
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 0;
            // 
            // colNomeCompleto
            // 
            this.colNomeCompleto.Caption = "Nome completo";
            this.colNomeCompleto.FieldName = "NomeCompleto";
            this.colNomeCompleto.Name = "colNomeCompleto";
            this.colNomeCompleto.Visible = true;
            this.colNomeCompleto.VisibleIndex = 1;
            // 
            // colDataHoraUltimoAcesso
            // 
            this.colDataHoraUltimoAcesso.Caption = "Último acesso";
            this.colDataHoraUltimoAcesso.DisplayFormat.FormatString = "G";
            this.colDataHoraUltimoAcesso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraUltimoAcesso.FieldName = "DataHoraUltimoAcesso";
            this.colDataHoraUltimoAcesso.Name = "colDataHoraUltimoAcesso";
            this.colDataHoraUltimoAcesso.Visible = true;
            this.colDataHoraUltimoAcesso.VisibleIndex = 2;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.Caption = "Cadastro";
            this.colDataCadastro.DisplayFormat.FormatString = "G";
            this.colDataCadastro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 3;
            // 
            // frmUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE USUÁRIOS";
            this.Load += new System.EventHandler(this.frmUsuario_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuarioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtNomeUsuario;
        private DevExpress.XtraEditors.LabelControl lblNomeUsuario;
        private DevExpress.XtraEditors.TextEdit txtNomeCompleto;
        private DevExpress.XtraEditors.LabelControl lblNomeCompleto;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.LookUpEdit luPerfil;
        private DevExpress.XtraEditors.LabelControl lblPerfil;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraGrid.GridControl gcUsuarios;
        private System.Windows.Forms.BindingSource BSUsuarioDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarios;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeCompleto;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraUltimoAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
