namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmVaga
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVaga));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcVaga = new DevExpress.XtraGrid.GridControl();
            this.cmsLimparVaga = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmLimparVaga = new System.Windows.Forms.ToolStripMenuItem();
            this.BSVagaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVaga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmUso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlacaVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.luResponsavel = new DevExpress.XtraEditors.LookUpEdit();
            this.BSResponsavelDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblResponsavel = new DevExpress.XtraEditors.LabelControl();
            this.luPlaca = new DevExpress.XtraEditors.LookUpEdit();
            this.BSVeiculoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblVeiculo = new DevExpress.XtraEditors.LabelControl();
            this.luUnidade = new DevExpress.XtraEditors.LookUpEdit();
            this.BSUnidadeDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.mnVagas = new System.Windows.Forms.MenuStrip();
            this.tsmGerarAutomatico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQtdPorUnidade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCbxQtd = new System.Windows.Forms.ToolStripComboBox();
            this.tsmSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.lIMPARTODASASVAGASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVaga)).BeginInit();
            this.cmsLimparVaga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSVagaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSResponsavelDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.mnVagas.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.11377F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.65269F));
            this.tlpPrincipal.Controls.Add(this.gcVaga, 3, 0);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 24);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(646, 260);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcVaga
            // 
            this.gcVaga.ContextMenuStrip = this.cmsLimparVaga;
            this.gcVaga.DataSource = this.BSVagaDTO;
            this.gcVaga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVaga.Location = new System.Drawing.Point(333, 3);
            this.gcVaga.MainView = this.gvVaga;
            this.gcVaga.Name = "gcVaga";
            this.tlpPrincipal.SetRowSpan(this.gcVaga, 2);
            this.gcVaga.Size = new System.Drawing.Size(310, 254);
            this.gcVaga.TabIndex = 5;
            this.gcVaga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVaga});
            // 
            // cmsLimparVaga
            // 
            this.cmsLimparVaga.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLimparVaga});
            this.cmsLimparVaga.Name = "cmsLimparVaga";
            this.cmsLimparVaga.Size = new System.Drawing.Size(229, 26);
            // 
            // tsmLimparVaga
            // 
            this.tsmLimparVaga.Name = "tsmLimparVaga";
            this.tsmLimparVaga.Size = new System.Drawing.Size(228, 22);
            this.tsmLimparVaga.Text = "LIMPAR VAGA SELECIONADA";
            this.tsmLimparVaga.Click += new System.EventHandler(this.tsmLimparVagasSelecionadas_Click);
            // 
            // BSVagaDTO
            // 
            this.BSVagaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VagaDTO);
            // 
            // gvVaga
            // 
            this.gvVaga.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colIDBloco,
            this.colIDUnidade,
            this.colBloco,
            this.colUnidade,
            this.colDescricao,
            this.colEmUso,
            this.colCodigoVeiculo,
            this.colPlacaVeiculo,
            this.colResponsavel});
            this.gvVaga.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVaga.GridControl = this.gcVaga;
            this.gvVaga.Name = "gvVaga";
            this.gvVaga.OptionsBehavior.Editable = false;
            this.gvVaga.OptionsBehavior.ReadOnly = true;
            this.gvVaga.OptionsDetail.EnableMasterViewMode = false;
            this.gvVaga.OptionsSelection.CheckBoxSelectorField = "Codigo";
            this.gvVaga.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVaga.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVaga.OptionsView.ColumnAutoWidth = false;
            this.gvVaga.OptionsView.ShowAutoFilterRow = true;
            this.gvVaga.OptionsView.ShowGroupPanel = false;
            this.gvVaga.OptionsView.ShowViewCaption = true;
            this.gvVaga.ViewCaption = "LISTA DE VAGAS";
            this.gvVaga.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVaga_RowClick_1);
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
            // colIDBloco
            // 
            this.colIDBloco.FieldName = "Bloco";
            this.colIDBloco.Name = "colIDBloco";
            this.colIDBloco.Visible = true;
            this.colIDBloco.VisibleIndex = 0;
            // 
            // colIDUnidade
            // 
            this.colIDUnidade.FieldName = "IDUnidade";
            this.colIDUnidade.Name = "colIDUnidade";
            this.colIDUnidade.Visible = true;
            this.colIDUnidade.VisibleIndex = 1;
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colEmUso
            // 
            this.colEmUso.FieldName = "EmUso";
            this.colEmUso.Name = "colEmUso";
            this.colEmUso.Visible = true;
            this.colEmUso.VisibleIndex = 3;
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            // 
            // colPlacaVeiculo
            // 
            this.colPlacaVeiculo.FieldName = "PlacaVeiculo";
            this.colPlacaVeiculo.Name = "colPlacaVeiculo";
            this.colPlacaVeiculo.Visible = true;
            this.colPlacaVeiculo.VisibleIndex = 4;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 5;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(219, 219);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(106, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(110, 219);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(101, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 219);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(101, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.luResponsavel);
            this.pnlPrincipal.Controls.Add(this.lblResponsavel);
            this.pnlPrincipal.Controls.Add(this.luPlaca);
            this.pnlPrincipal.Controls.Add(this.lblVeiculo);
            this.pnlPrincipal.Controls.Add(this.luUnidade);
            this.pnlPrincipal.Controls.Add(this.lblUnidade);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(324, 202);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // luResponsavel
            // 
            this.luResponsavel.Location = new System.Drawing.Point(129, 142);
            this.luResponsavel.Name = "luResponsavel";
            this.luResponsavel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luResponsavel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luResponsavel.Properties.DataSource = this.BSResponsavelDTO;
            this.luResponsavel.Properties.DisplayMember = "Nome";
            this.luResponsavel.Properties.NullText = "";
            this.luResponsavel.Properties.ValueMember = "Nome";
            this.luResponsavel.Size = new System.Drawing.Size(189, 20);
            this.luResponsavel.TabIndex = 8;
            // 
            // BSResponsavelDTO
            // 
            this.BSResponsavelDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_PessoaDTO);
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.Location = new System.Drawing.Point(129, 123);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new System.Drawing.Size(61, 13);
            this.lblResponsavel.TabIndex = 7;
            this.lblResponsavel.Text = "Responsavel";
            // 
            // luPlaca
            // 
            this.luPlaca.Location = new System.Drawing.Point(9, 142);
            this.luPlaca.Name = "luPlaca";
            this.luPlaca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPlaca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Placa", "Placa", 34, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luPlaca.Properties.DataSource = this.BSVeiculoDTO;
            this.luPlaca.Properties.DisplayMember = "Placa";
            this.luPlaca.Properties.NullText = "";
            this.luPlaca.Properties.ValueMember = "Placa";
            this.luPlaca.Size = new System.Drawing.Size(102, 20);
            this.luPlaca.TabIndex = 6;
            this.luPlaca.EditValueChanged += new System.EventHandler(this.luPlaca_EditValueChanged);
            // 
            // BSVeiculoDTO
            // 
            this.BSVeiculoDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VeiculoDTO);
            // 
            // lblVeiculo
            // 
            this.lblVeiculo.Location = new System.Drawing.Point(15, 123);
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.Size = new System.Drawing.Size(33, 13);
            this.lblVeiculo.TabIndex = 4;
            this.lblVeiculo.Text = "Veiculo";
            // 
            // luUnidade
            // 
            this.luUnidade.Location = new System.Drawing.Point(9, 87);
            this.luUnidade.Name = "luUnidade";
            this.luUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUnidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoCliente", "Codigo Cliente", 92, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bloco", "Bloco", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDScondBloco", "ID Scond Bloco", 81, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDScond", "ID Scond", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luUnidade.Properties.DataSource = this.BSUnidadeDTO;
            this.luUnidade.Properties.DisplayMember = "Unidade";
            this.luUnidade.Properties.NullText = "Selecione a unidade pertence a vaga";
            this.luUnidade.Size = new System.Drawing.Size(309, 20);
            this.luUnidade.TabIndex = 3;
            this.luUnidade.EditValueChanged += new System.EventHandler(this.luUnidade_EditValueChanged);
            this.luUnidade.Click += new System.EventHandler(this.luUnidade_Click);
            // 
            // BSUnidadeDTO
            // 
            this.BSUnidadeDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_UnidadeDTO);
            // 
            // lblUnidade
            // 
            this.lblUnidade.Location = new System.Drawing.Point(9, 66);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(39, 13);
            this.lblUnidade.TabIndex = 2;
            this.lblUnidade.Text = "Unidade";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(7, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(311, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(7, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // mnVagas
            // 
            this.mnVagas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGerarAutomatico,
            this.tsmQtdPorUnidade,
            this.tsmCbxQtd,
            this.tsmSalvar,
            this.tsmCancelar,
            this.lIMPARTODASASVAGASToolStripMenuItem});
            this.mnVagas.Location = new System.Drawing.Point(0, 0);
            this.mnVagas.Name = "mnVagas";
            this.mnVagas.Size = new System.Drawing.Size(646, 24);
            this.mnVagas.TabIndex = 1;
            this.mnVagas.Text = "menuStrip1";
            // 
            // tsmGerarAutomatico
            // 
            this.tsmGerarAutomatico.Name = "tsmGerarAutomatico";
            this.tsmGerarAutomatico.Size = new System.Drawing.Size(132, 20);
            this.tsmGerarAutomatico.Text = "GERAR AUTOMATICO";
            this.tsmGerarAutomatico.Click += new System.EventHandler(this.tsmGerarAutomatico_Click);
            // 
            // tsmQtdPorUnidade
            // 
            this.tsmQtdPorUnidade.Enabled = false;
            this.tsmQtdPorUnidade.Name = "tsmQtdPorUnidade";
            this.tsmQtdPorUnidade.Size = new System.Drawing.Size(120, 23);
            this.tsmQtdPorUnidade.Text = "QTD POR UNIDADE";
            this.tsmQtdPorUnidade.Visible = false;
            // 
            // tsmCbxQtd
            // 
            this.tsmCbxQtd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsmCbxQtd.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.tsmCbxQtd.MergeIndex = 0;
            this.tsmCbxQtd.Name = "tsmCbxQtd";
            this.tsmCbxQtd.Size = new System.Drawing.Size(121, 23);
            this.tsmCbxQtd.Visible = false;
            // 
            // tsmSalvar
            // 
            this.tsmSalvar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmSalvar.Name = "tsmSalvar";
            this.tsmSalvar.Size = new System.Drawing.Size(59, 20);
            this.tsmSalvar.Text = "SALVAR";
            this.tsmSalvar.Visible = false;
            this.tsmSalvar.Click += new System.EventHandler(this.tsmSalvar_Click);
            // 
            // tsmCancelar
            // 
            this.tsmCancelar.Name = "tsmCancelar";
            this.tsmCancelar.Size = new System.Drawing.Size(79, 20);
            this.tsmCancelar.Text = "CANCELAR";
            this.tsmCancelar.Visible = false;
            this.tsmCancelar.Click += new System.EventHandler(this.tsmCancelar_Click);
            // 
            // lIMPARTODASASVAGASToolStripMenuItem
            // 
            this.lIMPARTODASASVAGASToolStripMenuItem.Name = "lIMPARTODASASVAGASToolStripMenuItem";
            this.lIMPARTODASASVAGASToolStripMenuItem.Size = new System.Drawing.Size(155, 20);
            this.lIMPARTODASASVAGASToolStripMenuItem.Text = "LIMPAR TODAS AS VAGAS";
            this.lIMPARTODASASVAGASToolStripMenuItem.Click += new System.EventHandler(this.lIMPARTODASASVAGASToolStripMenuItem_Click);
            // 
            // frmVaga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(646, 284);
            this.Controls.Add(this.tlpPrincipal);
            this.Controls.Add(this.mnVagas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnVagas;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVaga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONTROLE DE VAGA";
            this.Load += new System.EventHandler(this.frmVaga_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVaga)).EndInit();
            this.cmsLimparVaga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSVagaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSResponsavelDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.mnVagas.ResumeLayout(false);
            this.mnVagas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblUnidade;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LookUpEdit luUnidade;
        private System.Windows.Forms.BindingSource BSUnidadeDTO;
        private System.Windows.Forms.BindingSource BSVagaDTO;
        private System.Windows.Forms.MenuStrip mnVagas;
        private System.Windows.Forms.ToolStripMenuItem tsmGerarAutomatico;
        private System.Windows.Forms.ToolStripMenuItem tsmQtdPorUnidade;
        private System.Windows.Forms.ToolStripComboBox tsmCbxQtd;
        private System.Windows.Forms.ToolStripMenuItem tsmSalvar;
        private System.Windows.Forms.ToolStripMenuItem tsmCancelar;
        private DevExpress.XtraEditors.LookUpEdit luPlaca;
        private DevExpress.XtraEditors.LabelControl lblVeiculo;
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private System.Windows.Forms.BindingSource BSResponsavelDTO;
        private DevExpress.XtraEditors.LookUpEdit luResponsavel;
        private DevExpress.XtraEditors.LabelControl lblResponsavel;
        private System.Windows.Forms.ToolStripMenuItem lIMPARTODASASVAGASToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsLimparVaga;
        private System.Windows.Forms.ToolStripMenuItem tsmLimparVaga;
        private DevExpress.XtraGrid.GridControl gcVaga;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVaga;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colEmUso;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlacaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
    }
}
