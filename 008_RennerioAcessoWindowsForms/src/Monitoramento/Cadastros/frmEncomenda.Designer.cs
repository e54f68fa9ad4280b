namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmEncomenda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncomenda));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnTratativas = new DevExpress.XtraEditors.SimpleButton();
            this.lblQuemRetirou = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.luPessoaQRetirou = new DevExpress.XtraEditors.LookUpEdit();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gcEncomenda = new DevExpress.XtraGrid.GridControl();
            this.BSEncomendaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEncomenda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoEncomenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDScondBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDScondUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRetirada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeQuemRetirou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMensagemBiometria = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPessoaQRetirou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEncomenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEncomendaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncomenda)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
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
            this.tlpPrincipal.Controls.Add(this.gcEncomenda, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(584, 231);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(197, 196);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(91, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(100, 196);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(91, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 196);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(91, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnTratativas);
            this.pnlPrincipal.Controls.Add(this.lblQuemRetirou);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.luPessoaQRetirou);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(285, 185);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnTratativas
            // 
            this.btnTratativas.Enabled = false;
            this.btnTratativas.Location = new System.Drawing.Point(14, 108);
            this.btnTratativas.Name = "btnTratativas";
            this.btnTratativas.Size = new System.Drawing.Size(257, 23);
            this.btnTratativas.TabIndex = 8;
            this.btnTratativas.Text = "TRATATIVAS";
            this.btnTratativas.Click += new System.EventHandler(this.btnTratativas_Click);
            // 
            // lblQuemRetirou
            // 
            this.lblQuemRetirou.Location = new System.Drawing.Point(14, 137);
            this.lblQuemRetirou.Name = "lblQuemRetirou";
            this.lblQuemRetirou.Size = new System.Drawing.Size(106, 13);
            this.lblQuemRetirou.TabIndex = 5;
            this.lblQuemRetirou.Text = "Nome de quem retirou";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(14, 18);
            this.lblTipo.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(93, 13);
            this.lblTipo.TabIndex = 3;
            this.lblTipo.Text = "Tipo de encomenda";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(14, 63);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "CAIXA";
            this.cbxTipo.Location = new System.Drawing.Point(14, 37);
            this.cbxTipo.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "CAIXA",
            "ENVELOPE",
            "OUTROS",
            "Pequeno",
            "Medio",
            "Grande"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(257, 20);
            this.cbxTipo.TabIndex = 1;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(14, 82);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(257, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // luPessoaQRetirou
            // 
            this.luPessoaQRetirou.Location = new System.Drawing.Point(14, 156);
            this.luPessoaQRetirou.Name = "luPessoaQRetirou";
            this.luPessoaQRetirou.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPessoaQRetirou.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luPessoaQRetirou.Properties.DataSource = this.BSPessoaDTO;
            this.luPessoaQRetirou.Properties.DisplayMember = "Nome";
            this.luPessoaQRetirou.Properties.NullText = "Selecione a pessoa que ira retirar";
            this.luPessoaQRetirou.Size = new System.Drawing.Size(257, 20);
            this.luPessoaQRetirou.TabIndex = 4;
            this.luPessoaQRetirou.EditValueChanged += new System.EventHandler(this.luPessoaQRetirou_EditValueChanged);
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_PessoaDTO);
            // 
            // gcEncomenda
            // 
            this.gcEncomenda.DataSource = this.BSEncomendaDTO;
            this.gcEncomenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEncomenda.Location = new System.Drawing.Point(294, 3);
            this.gcEncomenda.MainView = this.gvEncomenda;
            this.gcEncomenda.Name = "gcEncomenda";
            this.tlpPrincipal.SetRowSpan(this.gcEncomenda, 2);
            this.gcEncomenda.Size = new System.Drawing.Size(287, 225);
            this.gcEncomenda.TabIndex = 4;
            this.gcEncomenda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEncomenda});
            this.gcEncomenda.Click += new System.EventHandler(this.gcEncomenda_Click);
            // 
            // BSEncomendaDTO
            // 
            this.BSEncomendaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_EncomendaDTO);
            // 
            // gvEncomenda
            // 
            this.gvEncomenda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoEncomenda,
            this.colCodigoCliente,
            this.colUnidade,
            this.colBloco,
            this.colIDScondBloco,
            this.colIDScondUnidade,
            this.colDescricao,
            this.colStatus,
            this.colTipoVolume,
            this.colDataEntrada,
            this.colDataRetirada,
            this.colNomeQuemRetirou});
            this.gvEncomenda.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEncomenda.GridControl = this.gcEncomenda;
            this.gvEncomenda.Name = "gvEncomenda";
            this.gvEncomenda.OptionsBehavior.Editable = false;
            this.gvEncomenda.OptionsBehavior.ReadOnly = true;
            this.gvEncomenda.OptionsDetail.EnableMasterViewMode = false;
            this.gvEncomenda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEncomenda.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEncomenda.OptionsView.ColumnAutoWidth = false;
            this.gvEncomenda.OptionsView.ShowAutoFilterRow = true;
            this.gvEncomenda.OptionsView.ShowGroupPanel = false;
            this.gvEncomenda.OptionsView.ShowViewCaption = true;
            this.gvEncomenda.ViewCaption = "LISTA DE ENCOMENDAS";
            this.gvEncomenda.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEncomenda_RowClick);
            this.gvEncomenda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEncomenda_RowStyle);
            // 
            // colCodigoEncomenda
            // 
            this.colCodigoEncomenda.FieldName = "CodigoEncomenda";
            this.colCodigoEncomenda.Name = "colCodigoEncomenda";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            // 
            // colIDScondBloco
            // 
            this.colIDScondBloco.FieldName = "IDScondBloco";
            this.colIDScondBloco.Name = "colIDScondBloco";
            // 
            // colIDScondUnidade
            // 
            this.colIDScondUnidade.FieldName = "IDScondUnidade";
            this.colIDScondUnidade.Name = "colIDScondUnidade";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            // 
            // colTipoVolume
            // 
            this.colTipoVolume.FieldName = "TipoVolume";
            this.colTipoVolume.Name = "colTipoVolume";
            this.colTipoVolume.Visible = true;
            this.colTipoVolume.VisibleIndex = 2;
            // 
            // colDataEntrada
            // 
            this.colDataEntrada.DisplayFormat.FormatString = "g";
            this.colDataEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataEntrada.FieldName = "DataEntrada";
            this.colDataEntrada.Name = "colDataEntrada";
            this.colDataEntrada.Visible = true;
            this.colDataEntrada.VisibleIndex = 3;
            // 
            // colDataRetirada
            // 
            this.colDataRetirada.DisplayFormat.FormatString = "g";
            this.colDataRetirada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataRetirada.FieldName = "DataRetirada";
            this.colDataRetirada.Name = "colDataRetirada";
            this.colDataRetirada.Visible = true;
            this.colDataRetirada.VisibleIndex = 4;
            // 
            // colNomeQuemRetirou
            // 
            this.colNomeQuemRetirou.FieldName = "NomeQuemRetirou";
            this.colNomeQuemRetirou.Name = "colNomeQuemRetirou";
            this.colNomeQuemRetirou.Visible = true;
            this.colNomeQuemRetirou.VisibleIndex = 5;
            // 
            // lblMensagemBiometria
            // 
            this.lblMensagemBiometria.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblMensagemBiometria.Appearance.Options.UseFont = true;
            this.lblMensagemBiometria.Appearance.Options.UseTextOptions = true;
            this.lblMensagemBiometria.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMensagemBiometria.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMensagemBiometria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensagemBiometria.Location = new System.Drawing.Point(0, 0);
            this.lblMensagemBiometria.Name = "lblMensagemBiometria";
            this.lblMensagemBiometria.Size = new System.Drawing.Size(584, 231);
            this.lblMensagemBiometria.TabIndex = 2;
            this.lblMensagemBiometria.Text = "AGUARDANDO BIOMETRIA";
            this.lblMensagemBiometria.Visible = false;
            // 
            // frmEncomenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 231);
            this.Controls.Add(this.tlpPrincipal);
            this.Controls.Add(this.lblMensagemBiometria);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEncomenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ENCOMENDA";
            this.Load += new System.EventHandler(this.frmEncomenda_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPessoaQRetirou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEncomenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEncomendaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncomenda)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcEncomenda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEncomenda;
        private System.Windows.Forms.BindingSource BSEncomendaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEncomenda;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDScondBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDScondUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRetirada;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeQuemRetirou;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.LabelControl lblQuemRetirou;
        private DevExpress.XtraEditors.SimpleButton btnTratativas;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        private DevExpress.XtraEditors.LookUpEdit luPessoaQRetirou;
        private DevExpress.XtraEditors.LabelControl lblMensagemBiometria;
    }
}
