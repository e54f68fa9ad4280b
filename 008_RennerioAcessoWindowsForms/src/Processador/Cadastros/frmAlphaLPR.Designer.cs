namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmAlphaLPR
    {
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcLPRAlpha;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLPRAlpha;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LookUpEdit luAcionador;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.BindingSource BSAlphaLPRDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        private DevExpress.XtraEditors.TextEdit txtNumeroSerial;
        private DevExpress.XtraEditors.LabelControl lblNumeroSerial;
        private DevExpress.XtraEditors.LabelControl lblDirecao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDirecao;
        private DevExpress.XtraEditors.CheckEdit ckPermiteVisitante;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rennerio.Acesso.WindowsForms.Processador.Cadastros.frmAlphaLPR));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckPermiteVisitante = new DevExpress.XtraEditors.CheckEdit();
            this.txtNumeroSerial = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroSerial = new DevExpress.XtraEditors.LabelControl();
            this.lblDirecao = new DevExpress.XtraEditors.LabelControl();
            this.lblAcionador = new DevExpress.XtraEditors.LabelControl();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.luAcionador = new DevExpress.XtraEditors.LookUpEdit();
            this.BSAcionadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.cbxDirecao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcLPRAlpha = new DevExpress.XtraGrid.GridControl();
            this.BSAlphaLPRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLPRAlpha = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermiteVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLPRAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAlphaLPRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLPRAlpha)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcLPRAlpha, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpPrincipal.Size = new System.Drawing.Size(608, 271);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(205, 239);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(95, 29);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(104, 239);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(95, 29);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 239);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(95, 29);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckPermiteVisitante);
            this.pnlPrincipal.Controls.Add(this.txtNumeroSerial);
            this.pnlPrincipal.Controls.Add(this.lblNumeroSerial);
            this.pnlPrincipal.Controls.Add(this.lblDirecao);
            this.pnlPrincipal.Controls.Add(this.lblAcionador);
            this.pnlPrincipal.Controls.Add(this.lblPorta);
            this.pnlPrincipal.Controls.Add(this.lblHost);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.luAcionador);
            this.pnlPrincipal.Controls.Add(this.txtPorta);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxDirecao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(297, 230);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckPermiteVisitante
            // 
            this.ckPermiteVisitante.Location = new System.Drawing.Point(18, 198);
            this.ckPermiteVisitante.Name = "ckPermiteVisitante";
            this.ckPermiteVisitante.Properties.AutoWidth = true;
            this.ckPermiteVisitante.Properties.Caption = "Permite visitante";
            this.ckPermiteVisitante.Size = new System.Drawing.Size(103, 20);
            this.ckPermiteVisitante.TabIndex = 12;
            // 
            // txtNumeroSerial
            // 
            this.txtNumeroSerial.Location = new System.Drawing.Point(18, 172);
            this.txtNumeroSerial.Name = "txtNumeroSerial";
            this.txtNumeroSerial.Size = new System.Drawing.Size(191, 20);
            this.txtNumeroSerial.TabIndex = 10;
            // 
            // lblNumeroSerial
            // 
            this.lblNumeroSerial.Location = new System.Drawing.Point(18, 153);
            this.lblNumeroSerial.Name = "lblNumeroSerial";
            this.lblNumeroSerial.Size = new System.Drawing.Size(65, 13);
            this.lblNumeroSerial.TabIndex = 9;
            this.lblNumeroSerial.Text = "Numero serial";
            // 
            // lblDirecao
            // 
            this.lblDirecao.Location = new System.Drawing.Point(215, 153);
            this.lblDirecao.Name = "lblDirecao";
            this.lblDirecao.Size = new System.Drawing.Size(36, 13);
            this.lblDirecao.TabIndex = 8;
            this.lblDirecao.Text = "Direcao";
            // 
            // lblAcionador
            // 
            this.lblAcionador.Location = new System.Drawing.Point(18, 108);
            this.lblAcionador.Name = "lblAcionador";
            this.lblAcionador.Size = new System.Drawing.Size(48, 13);
            this.lblAcionador.TabIndex = 7;
            this.lblAcionador.Text = "Acionador";
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(215, 63);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(26, 13);
            this.lblPorta.TabIndex = 6;
            this.lblPorta.Text = "Porta";
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(18, 63);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(22, 13);
            this.lblHost.TabIndex = 5;
            this.lblHost.Text = "Host";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(18, 18);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição";
            // 
            // luAcionador
            // 
            this.luAcionador.Location = new System.Drawing.Point(18, 127);
            this.luAcionador.Name = "luAcionador";
            this.luAcionador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Acionador", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionador.Properties.DataSource = this.BSAcionadorDTO;
            this.luAcionador.Properties.DisplayMember = "Descricao";
            this.luAcionador.Properties.NullText = "Selecione um acionador";
            this.luAcionador.Properties.ValueMember = "CodigoAcionador";
            this.luAcionador.Size = new System.Drawing.Size(269, 20);
            this.luAcionador.TabIndex = 3;
            // 
            // BSAcionadorDTO
            // 
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_AcionadorDTO);
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(215, 82);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(72, 20);
            this.txtPorta.TabIndex = 2;
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(18, 82);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(191, 20);
            this.txtHost.TabIndex = 1;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(18, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(269, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // cbxDirecao
            // 
            this.cbxDirecao.EditValue = "ENTRADA";
            this.cbxDirecao.Location = new System.Drawing.Point(215, 172);
            this.cbxDirecao.Name = "cbxDirecao";
            this.cbxDirecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDirecao.Properties.Items.AddRange(new object[] {"ENTRADA", "SAIDA"});
            this.cbxDirecao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDirecao.Size = new System.Drawing.Size(72, 20);
            this.cbxDirecao.TabIndex = 11;
            // 
            // gcLPRAlpha
            // 
            this.gcLPRAlpha.DataSource = this.BSAlphaLPRDTO;
            this.gcLPRAlpha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLPRAlpha.Location = new System.Drawing.Point(306, 3);
            this.gcLPRAlpha.MainView = this.gvLPRAlpha;
            this.gcLPRAlpha.Name = "gcLPRAlpha";
            this.tlpPrincipal.SetRowSpan(this.gcLPRAlpha, 2);
            this.gcLPRAlpha.Size = new System.Drawing.Size(299, 265);
            this.gcLPRAlpha.TabIndex = 4;
            this.gcLPRAlpha.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvLPRAlpha});
            // 
            // BSAlphaLPRDTO
            // 
            this.BSAlphaLPRDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_AlphaLPRDTO);
            // 
            // gvLPRAlpha
            // 
            this.gvLPRAlpha.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colCodigo, this.colCodigoCliente, this.colDescricao, this.colCodigoAcionador, this.colHost, this.colPorta});
            this.gvLPRAlpha.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLPRAlpha.GridControl = this.gcLPRAlpha;
            this.gvLPRAlpha.Name = "gvLPRAlpha";
            this.gvLPRAlpha.OptionsBehavior.Editable = false;
            this.gvLPRAlpha.OptionsBehavior.ReadOnly = true;
            this.gvLPRAlpha.OptionsDetail.EnableMasterViewMode = false;
            this.gvLPRAlpha.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLPRAlpha.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLPRAlpha.OptionsView.ColumnAutoWidth = false;
            this.gvLPRAlpha.OptionsView.ShowAutoFilterRow = true;
            this.gvLPRAlpha.OptionsView.ShowGroupPanel = false;
            this.gvLPRAlpha.OptionsView.ShowViewCaption = true;
            this.gvLPRAlpha.ViewCaption = "LPR";
            this.gvLPRAlpha.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLPRAlpha_RowClick);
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
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 2;
            // 
            // frmAlphaLPR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(608, 271);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlphaLPR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALPHA LPR";
            this.Load += new System.EventHandler(this.frmAlphaLPR_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermiteVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLPRAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAlphaLPRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLPRAlpha)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
