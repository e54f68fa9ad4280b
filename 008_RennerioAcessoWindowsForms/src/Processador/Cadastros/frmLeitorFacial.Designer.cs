namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmLeitorFacial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeitorFacial));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckHabilitaSSL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipoAcesso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSetServidorMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            this.chkBaixa = new DevExpress.XtraEditors.CheckEdit();
            this.cbxModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.mlblNome = new DevExpress.XtraEditors.LabelControl();
            this.gcLeitorFacial = new DevExpress.XtraGrid.GridControl();
            this.BSLeitorFacialDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLeitorFacial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoLeitor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitaSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeitorFacial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLeitorFacialDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLeitorFacial)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcLeitorFacial, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.56126F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.43874F));
            this.tlpPrincipal.Size = new System.Drawing.Size(562, 355);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(189, 316);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(87, 29);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(96, 316);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(87, 29);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 316);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(87, 29);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckHabilitaSSL);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.cbbTipoAcesso);
            this.pnlPrincipal.Controls.Add(this.btnSetServidorMonitoramento);
            this.pnlPrincipal.Controls.Add(this.chkBaixa);
            this.pnlPrincipal.Controls.Add(this.cbxModelo);
            this.pnlPrincipal.Controls.Add(this.lblModelo);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.labelControl6);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.lblUsuario);
            this.pnlPrincipal.Controls.Add(this.txtPorta);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.mlblNome);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(273, 301);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckHabilitaSSL
            // 
            this.ckHabilitaSSL.Location = new System.Drawing.Point(166, 233);
            this.ckHabilitaSSL.Name = "ckHabilitaSSL";
            this.ckHabilitaSSL.Properties.Caption = "Habilita HTTPS";
            this.ckHabilitaSSL.Size = new System.Drawing.Size(93, 20);
            this.ckHabilitaSSL.TabIndex = 16;
            this.ckHabilitaSSL.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 186);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Tipo Acesso";
            // 
            // cbbTipoAcesso
            // 
            this.cbbTipoAcesso.Location = new System.Drawing.Point(13, 207);
            this.cbbTipoAcesso.Name = "cbbTipoAcesso";
            this.cbbTipoAcesso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoAcesso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoAcesso.Size = new System.Drawing.Size(246, 20);
            this.cbbTipoAcesso.TabIndex = 12;
            // 
            // btnSetServidorMonitoramento
            // 
            this.btnSetServidorMonitoramento.Location = new System.Drawing.Point(9, 259);
            this.btnSetServidorMonitoramento.Name = "btnSetServidorMonitoramento";
            this.btnSetServidorMonitoramento.Size = new System.Drawing.Size(246, 31);
            this.btnSetServidorMonitoramento.TabIndex = 14;
            this.btnSetServidorMonitoramento.Text = "SET SERVIDOR DE EVENTOS";
            this.btnSetServidorMonitoramento.Click += new System.EventHandler(this.btnSetServidorMonitoramento_Click);
            // 
            // chkBaixa
            // 
            this.chkBaixa.Location = new System.Drawing.Point(13, 233);
            this.chkBaixa.Name = "chkBaixa";
            this.chkBaixa.Properties.Caption = "Baixa de Visitante";
            this.chkBaixa.Size = new System.Drawing.Size(107, 20);
            this.chkBaixa.TabIndex = 13;
            this.chkBaixa.Visible = false;
            // 
            // cbxModelo
            // 
            this.cbxModelo.Location = new System.Drawing.Point(13, 118);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModelo.Size = new System.Drawing.Size(246, 20);
            this.cbxModelo.TabIndex = 7;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(13, 99);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(34, 13);
            this.lblModelo.TabIndex = 10;
            this.lblModelo.Text = "Modelo";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(13, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(246, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Descrição";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(139, 160);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 50;
            this.txtSenha.Size = new System.Drawing.Size(120, 20);
            this.txtSenha.TabIndex = 11;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(139, 144);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 8;
            this.lblSenha.Text = "Senha";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(13, 160);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.MaxLength = 20;
            this.txtUsuario.Size = new System.Drawing.Size(120, 20);
            this.txtUsuario.TabIndex = 9;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(13, 144);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 6;
            this.lblUsuario.Text = "Usuario";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(194, 73);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Properties.MaxLength = 5;
            this.txtPorta.Size = new System.Drawing.Size(65, 20);
            this.txtPorta.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(194, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Porta";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(13, 73);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.MaxLength = 150;
            this.txtHost.Size = new System.Drawing.Size(175, 20);
            this.txtHost.TabIndex = 3;
            // 
            // mlblNome
            // 
            this.mlblNome.Location = new System.Drawing.Point(13, 54);
            this.mlblNome.Name = "mlblNome";
            this.mlblNome.Size = new System.Drawing.Size(35, 13);
            this.mlblNome.TabIndex = 2;
            this.mlblNome.Text = "Host IP";
            // 
            // gcLeitorFacial
            // 
            this.gcLeitorFacial.DataSource = this.BSLeitorFacialDTO;
            this.gcLeitorFacial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeitorFacial.Location = new System.Drawing.Point(282, 3);
            this.gcLeitorFacial.MainView = this.gvLeitorFacial;
            this.gcLeitorFacial.Name = "gcLeitorFacial";
            this.tlpPrincipal.SetRowSpan(this.gcLeitorFacial, 2);
            this.gcLeitorFacial.Size = new System.Drawing.Size(277, 349);
            this.gcLeitorFacial.TabIndex = 4;
            this.gcLeitorFacial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLeitorFacial});
            // 
            // BSLeitorFacialDTO
            // 
            this.BSLeitorFacialDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_LeitorFacialDTO);
            // 
            // gvLeitorFacial
            // 
            this.gvLeitorFacial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoLeitor,
            this.colCodigoCliente,
            this.colMarca,
            this.colDescricao,
            this.colPortaWeb,
            this.colPortaIntegracao,
            this.colHost});
            this.gvLeitorFacial.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLeitorFacial.GridControl = this.gcLeitorFacial;
            this.gvLeitorFacial.Name = "gvLeitorFacial";
            this.gvLeitorFacial.OptionsBehavior.Editable = false;
            this.gvLeitorFacial.OptionsBehavior.ReadOnly = true;
            this.gvLeitorFacial.OptionsDetail.EnableMasterViewMode = false;
            this.gvLeitorFacial.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLeitorFacial.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLeitorFacial.OptionsView.ColumnAutoWidth = false;
            this.gvLeitorFacial.OptionsView.ShowAutoFilterRow = true;
            this.gvLeitorFacial.OptionsView.ShowGroupPanel = false;
            this.gvLeitorFacial.OptionsView.ShowViewCaption = true;
            this.gvLeitorFacial.ViewCaption = "LISTA DE LEITORES";
            this.gvLeitorFacial.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLeitorFacial_RowClick);
            // 
            // colCodigoLeitor
            // 
            this.colCodigoLeitor.FieldName = "CodigoLeitor";
            this.colCodigoLeitor.Name = "colCodigoLeitor";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colPortaWeb
            // 
            this.colPortaWeb.FieldName = "PortaWeb";
            this.colPortaWeb.Name = "colPortaWeb";
            this.colPortaWeb.Visible = true;
            this.colPortaWeb.VisibleIndex = 2;
            // 
            // colPortaIntegracao
            // 
            this.colPortaIntegracao.FieldName = "PortaIntegracao";
            this.colPortaIntegracao.Name = "colPortaIntegracao";
            this.colPortaIntegracao.Visible = true;
            this.colPortaIntegracao.VisibleIndex = 3;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 4;
            // 
            // frmLeitorFacial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 355);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLeitorFacial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LEITOR FACIAL";
            this.Load += new System.EventHandler(this.frmLeitorFacial_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitaSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeitorFacial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLeitorFacialDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLeitorFacial)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcLeitorFacial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLeitorFacial;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private System.Windows.Forms.BindingSource BSLeitorFacialDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoLeitor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaIntegracao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModelo;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.CheckEdit chkBaixa;
        private DevExpress.XtraEditors.SimpleButton btnSetServidorMonitoramento;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoAcesso;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ckHabilitaSSL;
    }
}
