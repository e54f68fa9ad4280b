namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros {
    partial class frmIdemiaMorpho {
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIdemiaMorpho));
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            ckPontoDeColeta = new DevExpress.XtraEditors.CheckEdit();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtSenha = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtPortaIntegracao = new DevExpress.XtraEditors.TextEdit();
            lblPortaInteg = new DevExpress.XtraEditors.LabelControl();
            txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            lblPortaWeb = new DevExpress.XtraEditors.LabelControl();
            txtHost = new DevExpress.XtraEditors.TextEdit();
            mlblNome = new DevExpress.XtraEditors.LabelControl();
            gcMorpho = new DevExpress.XtraGrid.GridControl();
            gvMorpho = new DevExpress.XtraGrid.Views.Grid.GridView();
            BSIdemiaMorphoDTO = new System.Windows.Forms.BindingSource(components);
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            colPortaIntegracao = new DevExpress.XtraGrid.Columns.GridColumn();
            colPortaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            colSenhaAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ckPontoDeColeta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSenha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPortaIntegracao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPortaWeb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcMorpho).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMorpho).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSIdemiaMorphoDTO).BeginInit();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGround1920x1080;
            tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 4;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            tlpPrincipal.Controls.Add(btnExcluir, 2, 1);
            tlpPrincipal.Controls.Add(btnLimpar, 1, 1);
            tlpPrincipal.Controls.Add(btnSalvar, 0, 1);
            tlpPrincipal.Controls.Add(pnlPrincipal, 0, 0);
            tlpPrincipal.Controls.Add(gcMorpho, 3, 0);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            tlpPrincipal.Size = new System.Drawing.Size(610, 313);
            tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExcluir.Image = Properties.Resources.cancel_16x16;
            btnExcluir.Location = new System.Drawing.Point(212, 280);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(80, 24);
            btnExcluir.TabIndex = 3;
            btnExcluir.Text = "EXCLUIR";
            btnExcluir.Click += btnExcluir_Click;
            // 
            // btnLimpar
            // 
            btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnLimpar.Image = Properties.Resources.clear_16x16;
            btnLimpar.Location = new System.Drawing.Point(111, 280);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new System.Drawing.Size(80, 24);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += btnLimpar_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnSalvar.Image = Properties.Resources.apply_16x16;
            btnSalvar.Location = new System.Drawing.Point(10, 280);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(80, 24);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "SALVAR";
            btnSalvar.Click += btnSalvar_Click;
            // 
            // pnlPrincipal
            // 
            tlpPrincipal.SetColumnSpan(pnlPrincipal, 3);
            pnlPrincipal.Controls.Add(ckPontoDeColeta);
            pnlPrincipal.Controls.Add(txtDescricao);
            pnlPrincipal.Controls.Add(labelControl6);
            pnlPrincipal.Controls.Add(txtSenha);
            pnlPrincipal.Controls.Add(labelControl4);
            pnlPrincipal.Controls.Add(txtPortaIntegracao);
            pnlPrincipal.Controls.Add(lblPortaInteg);
            pnlPrincipal.Controls.Add(txtPortaWeb);
            pnlPrincipal.Controls.Add(lblPortaWeb);
            pnlPrincipal.Controls.Add(txtHost);
            pnlPrincipal.Controls.Add(mlblNome);
            pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(297, 266);
            pnlPrincipal.TabIndex = 0;
            // 
            // ckPontoDeColeta
            // 
            ckPontoDeColeta.Location = new System.Drawing.Point(16, 206);
            ckPontoDeColeta.Name = "ckPontoDeColeta";
            ckPontoDeColeta.Properties.Caption = "Ponto de coleta";
            ckPontoDeColeta.Size = new System.Drawing.Size(120, 19);
            ckPontoDeColeta.TabIndex = 10;
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(16, 70);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.MaxLength = 150;
            txtDescricao.Size = new System.Drawing.Size(273, 20);
            txtDescricao.TabIndex = 1;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(16, 51);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(46, 13);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "Descrição";
            // 
            // txtSenha
            // 
            txtSenha.Location = new System.Drawing.Point(197, 115);
            txtSenha.Name = "txtSenha";
            txtSenha.Properties.MaxLength = 50;
            txtSenha.Size = new System.Drawing.Size(92, 20);
            txtSenha.TabIndex = 5;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(197, 96);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(30, 13);
            labelControl4.TabIndex = 4;
            labelControl4.Text = "Senha";
            // 
            // txtPortaIntegracao
            // 
            txtPortaIntegracao.Location = new System.Drawing.Point(16, 160);
            txtPortaIntegracao.Name = "txtPortaIntegracao";
            txtPortaIntegracao.Properties.MaxLength = 50;
            txtPortaIntegracao.Size = new System.Drawing.Size(129, 20);
            txtPortaIntegracao.TabIndex = 7;
            // 
            // lblPortaInteg
            // 
            lblPortaInteg.Location = new System.Drawing.Point(16, 141);
            lblPortaInteg.Name = "lblPortaInteg";
            lblPortaInteg.Size = new System.Drawing.Size(82, 13);
            lblPortaInteg.TabIndex = 6;
            lblPortaInteg.Text = "Porta Integração";
            // 
            // txtPortaWeb
            // 
            txtPortaWeb.Location = new System.Drawing.Point(151, 160);
            txtPortaWeb.Name = "txtPortaWeb";
            txtPortaWeb.Properties.MaxLength = 5;
            txtPortaWeb.Size = new System.Drawing.Size(138, 20);
            txtPortaWeb.TabIndex = 9;
            // 
            // lblPortaWeb
            // 
            lblPortaWeb.Location = new System.Drawing.Point(151, 141);
            lblPortaWeb.Name = "lblPortaWeb";
            lblPortaWeb.Size = new System.Drawing.Size(51, 13);
            lblPortaWeb.TabIndex = 8;
            lblPortaWeb.Text = "Porta Web";
            // 
            // txtHost
            // 
            txtHost.Location = new System.Drawing.Point(16, 115);
            txtHost.Name = "txtHost";
            txtHost.Properties.MaxLength = 150;
            txtHost.Size = new System.Drawing.Size(175, 20);
            txtHost.TabIndex = 3;
            // 
            // mlblNome
            // 
            mlblNome.Location = new System.Drawing.Point(16, 96);
            mlblNome.Name = "mlblNome";
            mlblNome.Size = new System.Drawing.Size(35, 13);
            mlblNome.TabIndex = 2;
            mlblNome.Text = "Host IP";
            // 
            // gcMorpho
            // 
            gcMorpho.DataSource = BSIdemiaMorphoDTO;
            gcMorpho.Dock = System.Windows.Forms.DockStyle.Fill;
            gcMorpho.Location = new System.Drawing.Point(306, 3);
            gcMorpho.MainView = gvMorpho;
            gcMorpho.Name = "gcMorpho";
            tlpPrincipal.SetRowSpan(gcMorpho, 2);
            gcMorpho.Size = new System.Drawing.Size(301, 307);
            gcMorpho.TabIndex = 4;
            gcMorpho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvMorpho });
            // 
            // gvMorpho
            // 
            gvMorpho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colCodigoCliente, colDescricao, colHost, colPortaIntegracao, colPortaWeb, colSenhaAcesso });
            gvMorpho.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvMorpho.GridControl = gcMorpho;
            gvMorpho.Name = "gvMorpho";
            gvMorpho.OptionsBehavior.Editable = false;
            gvMorpho.OptionsBehavior.ReadOnly = true;
            gvMorpho.OptionsDetail.EnableMasterViewMode = false;
            gvMorpho.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvMorpho.OptionsSelection.EnableAppearanceHideSelection = false;
            gvMorpho.OptionsView.ColumnAutoWidth = false;
            gvMorpho.OptionsView.ShowAutoFilterRow = true;
            gvMorpho.OptionsView.ShowGroupPanel = false;
            gvMorpho.OptionsView.ShowViewCaption = true;
            gvMorpho.ViewCaption = "LISTA DE MORPHO'S";
            gvMorpho.RowClick += gvMorpho_RowClick;
            // 
            // BSIdemiaMorphoDTO
            // 
            BSIdemiaMorphoDTO.DataSource = typeof(Classes.PRO_IdemiaMorphoDTO);
            // 
            // colCodigo
            // 
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            colCodigoCliente.FieldName = "CodigoCliente";
            colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDescricao
            // 
            colDescricao.FieldName = "Descricao";
            colDescricao.Name = "colDescricao";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 0;
            // 
            // colHost
            // 
            colHost.FieldName = "Host";
            colHost.Name = "colHost";
            colHost.Visible = true;
            colHost.VisibleIndex = 1;
            // 
            // colPortaIntegracao
            // 
            colPortaIntegracao.FieldName = "PortaIntegracao";
            colPortaIntegracao.Name = "colPortaIntegracao";
            colPortaIntegracao.Visible = true;
            colPortaIntegracao.VisibleIndex = 2;
            // 
            // colPortaWeb
            // 
            colPortaWeb.FieldName = "PortaWeb";
            colPortaWeb.Name = "colPortaWeb";
            colPortaWeb.Visible = true;
            colPortaWeb.VisibleIndex = 3;
            // 
            // colSenhaAcesso
            // 
            colSenhaAcesso.FieldName = "SenhaAcesso";
            colSenhaAcesso.Name = "colSenhaAcesso";
            colSenhaAcesso.Visible = true;
            colSenhaAcesso.VisibleIndex = 4;
            // 
            // frmIdemiaMorpho
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(610, 313);
            Controls.Add(tlpPrincipal);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmIdemiaMorpho";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "IDEMIA - MORPHO";
            Load += frmIdemiaMorpho_Load;
            tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ckPontoDeColeta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSenha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPortaIntegracao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPortaWeb.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcMorpho).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvMorpho).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSIdemiaMorphoDTO).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CheckEdit ckPontoDeColeta;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtPortaIntegracao;
        private DevExpress.XtraEditors.LabelControl lblPortaInteg;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private DevExpress.XtraEditors.LabelControl lblPortaWeb;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private DevExpress.XtraGrid.GridControl gcMorpho;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMorpho;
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
