namespace Rennerio.Acesso.WindowsForms.Monitoramento
{
    partial class frmChat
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
            this.txtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.txtMensagem = new DevExpress.XtraEditors.TextEdit();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPostar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.gcPostagens = new DevExpress.XtraGrid.GridControl();
            this.BSChatPostagemDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPostagens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataAbriu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPostagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSChatPostagemDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPostagens)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcPostagens, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblTitulo);
            this.gpDados.Controls.Add(this.txtTitulo);
            this.gpDados.Controls.Add(this.lblMensagem);
            this.gpDados.Controls.Add(this.txtMensagem);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "NOVA POSTAGEM";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnPostar);
            this.flpBotoes.Controls.Add(this.btnAtualizar);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(10, 33);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Título";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(140, 30);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(610, 20);
            this.txtTitulo.TabIndex = 1;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(10, 61);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Text = "Mensagem";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Multiline = true;
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Location = new System.Drawing.Point(140, 58);
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Size = new System.Drawing.Size(610, 60);
            this.txtMensagem.TabIndex = 2;
            // 
            // btnPostar
            // 
            this.btnPostar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.newmail_32x32;
            this.btnPostar.Name = "btnPostar";
            this.btnPostar.Size = new System.Drawing.Size(130, 30);
            this.btnPostar.TabIndex = 100;
            this.btnPostar.Text = "POSTAR";
            this.btnPostar.Click += new System.EventHandler(this.btnPostar_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(130, 30);
            this.btnAtualizar.TabIndex = 101;
            this.btnAtualizar.Text = "ATUALIZAR";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // gcPostagens
            // 
            this.gcPostagens.DataSource = this.BSChatPostagemDTO;
            this.gcPostagens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPostagens.MainView = this.gvPostagens;
            this.gcPostagens.Name = "gcPostagens";
            this.gcPostagens.TabIndex = 50;
            this.gcPostagens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPostagens});
            // 
            // BSChatPostagemDTO
            // 
            this.BSChatPostagemDTO.DataSource = typeof(Rennerio.Acesso.Classes.ADM_ChatPostagemDTO);
            // 
            // gvPostagens
            // 
            this.gvPostagens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitulo,
            this.colNomeUsuario,
            this.colDataAbriu,
            this.colLido,
            this.colMensagem});
            this.gvPostagens.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPostagens.GridControl = this.gcPostagens;
            this.gvPostagens.Name = "gvPostagens";
            this.gvPostagens.OptionsBehavior.Editable = false;
            this.gvPostagens.OptionsBehavior.ReadOnly = true;
            this.gvPostagens.OptionsView.ShowGroupPanel = false;
            this.gvPostagens.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPostagens_RowClick);
            // 
            // colTitulo
            // 
            this.colTitulo.Caption = "Título";
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "Usuário";
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 1;
            // 
            // colDataAbriu
            // 
            this.colDataAbriu.Caption = "Aberta em";
            this.colDataAbriu.DisplayFormat.FormatString = "G";
            this.colDataAbriu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataAbriu.FieldName = "DataAbriu";
            this.colDataAbriu.Name = "colDataAbriu";
            this.colDataAbriu.Visible = true;
            this.colDataAbriu.VisibleIndex = 2;
            // 
            // colLido
            // 
            this.colLido.Caption = "Nova mensagem";
            this.colLido.FieldName = "Lido";
            this.colLido.Name = "colLido";
            this.colLido.Visible = true;
            this.colLido.VisibleIndex = 3;
            // 
            // colMensagem
            // 
            this.colMensagem.Caption = "Mensagem";
            this.colMensagem.FieldName = "Mensagem";
            this.colMensagem.Name = "colMensagem";
            this.colMensagem.Visible = true;
            this.colMensagem.VisibleIndex = 4;
            // 
            // frmChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 517);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MENSAGENS";
            this.Load += new System.EventHandler(this.frmChat_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPostagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSChatPostagemDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPostagens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtTitulo;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.TextEdit txtMensagem;
        private DevExpress.XtraEditors.LabelControl lblMensagem;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnPostar;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraGrid.GridControl gcPostagens;
        private System.Windows.Forms.BindingSource BSChatPostagemDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPostagens;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colDataAbriu;
        private DevExpress.XtraGrid.Columns.GridColumn colLido;
        private DevExpress.XtraGrid.Columns.GridColumn colMensagem;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
