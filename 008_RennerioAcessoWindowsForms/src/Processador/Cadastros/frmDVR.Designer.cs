namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmDVR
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDVR));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnAcionarCameras = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDvr = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdCameras = new DevExpress.XtraEditors.LabelControl();
            this.cbxQtdCameras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPortaRTSP = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaRTSP = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaDados = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaDados = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcDVR = new DevExpress.XtraGrid.GridControl();
            this.BSDVRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDVR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaDados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaRTSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadeCameras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDvr)).BeginInit();
            this.pnlDvr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxQtdCameras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaRTSP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaDados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVR)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnAcionarCameras, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlDvr, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcDVR, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.Size = new System.Drawing.Size(554, 291);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnAcionarCameras
            // 
            this.tlpPrincipal.SetColumnSpan(this.btnAcionarCameras, 3);
            this.btnAcionarCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAcionarCameras.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.media_16x16;
            this.btnAcionarCameras.Location = new System.Drawing.Point(3, 206);
            this.btnAcionarCameras.Name = "btnAcionarCameras";
            this.btnAcionarCameras.Size = new System.Drawing.Size(270, 37);
            this.btnAcionarCameras.TabIndex = 1;
            this.btnAcionarCameras.Text = "ADICIONAR CAMERAS";
            this.btnAcionarCameras.Click += new System.EventHandler(this.btnAcionarCameras_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(187, 256);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(86, 24);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(95, 256);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(86, 24);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 256);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(86, 24);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlDvr
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlDvr, 3);
            this.pnlDvr.Controls.Add(this.lblQtdCameras);
            this.pnlDvr.Controls.Add(this.cbxQtdCameras);
            this.pnlDvr.Controls.Add(this.txtPortaRTSP);
            this.pnlDvr.Controls.Add(this.lblPortaRTSP);
            this.pnlDvr.Controls.Add(this.txtPortaDados);
            this.pnlDvr.Controls.Add(this.lblPortaDados);
            this.pnlDvr.Controls.Add(this.txtSenha);
            this.pnlDvr.Controls.Add(this.lblSenha);
            this.pnlDvr.Controls.Add(this.txtUsuario);
            this.pnlDvr.Controls.Add(this.lblUsuario);
            this.pnlDvr.Controls.Add(this.txtPortaWeb);
            this.pnlDvr.Controls.Add(this.lblPortaWeb);
            this.pnlDvr.Controls.Add(this.txtHost);
            this.pnlDvr.Controls.Add(this.lblHostIP);
            this.pnlDvr.Controls.Add(this.txtDescricao);
            this.pnlDvr.Controls.Add(this.lblDescricao);
            this.pnlDvr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDvr.Location = new System.Drawing.Point(3, 3);
            this.pnlDvr.Name = "pnlDvr";
            this.pnlDvr.Size = new System.Drawing.Size(270, 197);
            this.pnlDvr.TabIndex = 0;
            // 
            // lblQtdCameras
            // 
            this.lblQtdCameras.Location = new System.Drawing.Point(184, 54);
            this.lblQtdCameras.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblQtdCameras.Name = "lblQtdCameras";
            this.lblQtdCameras.Size = new System.Drawing.Size(67, 13);
            this.lblQtdCameras.TabIndex = 4;
            this.lblQtdCameras.Text = "Qtd. Cameras";
            // 
            // cbxQtdCameras
            // 
            this.cbxQtdCameras.EditValue = "1";
            this.cbxQtdCameras.Location = new System.Drawing.Point(184, 73);
            this.cbxQtdCameras.Name = "cbxQtdCameras";
            this.cbxQtdCameras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxQtdCameras.Properties.Items.AddRange(new object[] {
            "1",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.cbxQtdCameras.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxQtdCameras.Size = new System.Drawing.Size(74, 20);
            this.cbxQtdCameras.TabIndex = 5;
            // 
            // txtPortaRTSP
            // 
            this.txtPortaRTSP.Location = new System.Drawing.Point(193, 163);
            this.txtPortaRTSP.Name = "txtPortaRTSP";
            this.txtPortaRTSP.Properties.MaxLength = 5;
            this.txtPortaRTSP.Size = new System.Drawing.Size(65, 20);
            this.txtPortaRTSP.TabIndex = 15;
            // 
            // lblPortaRTSP
            // 
            this.lblPortaRTSP.Location = new System.Drawing.Point(193, 144);
            this.lblPortaRTSP.Name = "lblPortaRTSP";
            this.lblPortaRTSP.Size = new System.Drawing.Size(54, 13);
            this.lblPortaRTSP.TabIndex = 14;
            this.lblPortaRTSP.Text = "Porta RTSP";
            // 
            // txtPortaDados
            // 
            this.txtPortaDados.Location = new System.Drawing.Point(103, 163);
            this.txtPortaDados.Name = "txtPortaDados";
            this.txtPortaDados.Properties.MaxLength = 5;
            this.txtPortaDados.Size = new System.Drawing.Size(65, 20);
            this.txtPortaDados.TabIndex = 13;
            // 
            // lblPortaDados
            // 
            this.lblPortaDados.Location = new System.Drawing.Point(103, 144);
            this.lblPortaDados.Name = "lblPortaDados";
            this.lblPortaDados.Size = new System.Drawing.Size(58, 13);
            this.lblPortaDados.TabIndex = 12;
            this.lblPortaDados.Text = "Porta dados";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(138, 118);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 50;
            this.txtSenha.Size = new System.Drawing.Size(120, 20);
            this.txtSenha.TabIndex = 9;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(138, 99);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 8;
            this.lblSenha.Text = "Senha";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(12, 118);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.MaxLength = 50;
            this.txtUsuario.Size = new System.Drawing.Size(120, 20);
            this.txtUsuario.TabIndex = 7;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(12, 99);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 6;
            this.lblUsuario.Text = "Usuario";
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.Location = new System.Drawing.Point(12, 163);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Properties.MaxLength = 5;
            this.txtPortaWeb.Size = new System.Drawing.Size(65, 20);
            this.txtPortaWeb.TabIndex = 11;
            // 
            // lblPortaWeb
            // 
            this.lblPortaWeb.Location = new System.Drawing.Point(12, 144);
            this.lblPortaWeb.Name = "lblPortaWeb";
            this.lblPortaWeb.Size = new System.Drawing.Size(49, 13);
            this.lblPortaWeb.TabIndex = 10;
            this.lblPortaWeb.Text = "Porta web";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(12, 73);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.MaxLength = 200;
            this.txtHost.Size = new System.Drawing.Size(166, 20);
            this.txtHost.TabIndex = 3;
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(12, 54);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(35, 13);
            this.lblHostIP.TabIndex = 2;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(12, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 200;
            this.txtDescricao.Size = new System.Drawing.Size(246, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 9);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcDVR
            // 
            this.gcDVR.DataSource = this.BSDVRDTO;
            this.gcDVR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDVR.Location = new System.Drawing.Point(279, 3);
            this.gcDVR.MainView = this.gvDVR;
            this.gcDVR.Name = "gcDVR";
            this.tlpPrincipal.SetRowSpan(this.gcDVR, 3);
            this.gcDVR.Size = new System.Drawing.Size(272, 285);
            this.gcDVR.TabIndex = 5;
            this.gcDVR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDVR});
            // 
            // BSDVRDTO
            // 
            this.BSDVRDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_DVRDTO);
            // 
            // gvDVR
            // 
            this.gvDVR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoDVR,
            this.colCodigoCliente,
            this.colMarca,
            this.colHost,
            this.colPortaWeb,
            this.colPortaDados,
            this.colPortaRTSP,
            this.colDescricao,
            this.colUsuario,
            this.colSenha,
            this.colQuantidadeCameras});
            this.gvDVR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDVR.GridControl = this.gcDVR;
            this.gvDVR.Name = "gvDVR";
            this.gvDVR.OptionsBehavior.Editable = false;
            this.gvDVR.OptionsBehavior.ReadOnly = true;
            this.gvDVR.OptionsFind.AlwaysVisible = true;
            this.gvDVR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDVR.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDVR.OptionsView.ColumnAutoWidth = false;
            this.gvDVR.OptionsView.ShowGroupPanel = false;
            this.gvDVR.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDVR_RowClick);
            // 
            // colCodigoDVR
            // 
            this.colCodigoDVR.FieldName = "CodigoDVR";
            this.colCodigoDVR.Name = "colCodigoDVR";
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
            this.colMarca.VisibleIndex = 1;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 2;
            // 
            // colPortaWeb
            // 
            this.colPortaWeb.FieldName = "PortaWeb";
            this.colPortaWeb.Name = "colPortaWeb";
            this.colPortaWeb.Visible = true;
            this.colPortaWeb.VisibleIndex = 3;
            // 
            // colPortaDados
            // 
            this.colPortaDados.FieldName = "PortaDados";
            this.colPortaDados.Name = "colPortaDados";
            this.colPortaDados.Visible = true;
            this.colPortaDados.VisibleIndex = 4;
            // 
            // colPortaRTSP
            // 
            this.colPortaRTSP.FieldName = "PortaRTSP";
            this.colPortaRTSP.Name = "colPortaRTSP";
            this.colPortaRTSP.Visible = true;
            this.colPortaRTSP.VisibleIndex = 5;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 6;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 7;
            // 
            // colQuantidadeCameras
            // 
            this.colQuantidadeCameras.FieldName = "QuantidadeCameras";
            this.colQuantidadeCameras.Name = "colQuantidadeCameras";
            this.colQuantidadeCameras.Visible = true;
            this.colQuantidadeCameras.VisibleIndex = 8;
            // 
            // frmDVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(554, 291);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDVR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DVR";
            this.Load += new System.EventHandler(this.frmDVR_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDvr)).EndInit();
            this.pnlDvr.ResumeLayout(false);
            this.pnlDvr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxQtdCameras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaRTSP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaDados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVR)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlDvr;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtPortaRTSP;
        private DevExpress.XtraEditors.LabelControl lblPortaRTSP;
        private DevExpress.XtraEditors.TextEdit txtPortaDados;
        private DevExpress.XtraEditors.LabelControl lblPortaDados;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private DevExpress.XtraEditors.LabelControl lblPortaWeb;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.SimpleButton btnAcionarCameras;
        private System.Windows.Forms.BindingSource BSDVRDTO;
        private DevExpress.XtraEditors.LabelControl lblQtdCameras;
        private DevExpress.XtraEditors.ComboBoxEdit cbxQtdCameras;
        private DevExpress.XtraGrid.GridControl gcDVR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDVR;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDVR;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaDados;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaRTSP;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadeCameras;
    }
}
