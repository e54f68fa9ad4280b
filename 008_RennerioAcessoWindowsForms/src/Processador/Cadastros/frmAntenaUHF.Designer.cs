namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmAntenaUHF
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAntenaUHF));
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbxTempoOcioso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoOcioso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mlblTipo = new DevExpress.XtraEditors.LabelControl();
            this.gvTerminiais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersaoFirmware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTerminais = new DevExpress.XtraGrid.GridControl();
            this.BSAntenasUHFDTO = new System.Windows.Forms.BindingSource(this.components);
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.mlblNome = new DevExpress.XtraEditors.LabelControl();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cbxModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxNumeroPista = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.luAcionador = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnSetServidorMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoOcioso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminiais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAntenasUHFDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroPista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 4;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 0;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(25, 78);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(246, 20);
            this.txtDescricao.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(25, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "Descrição";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(151, 194);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(104, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Tempo ocioso (Horas)";
            // 
            // cbxTempoOcioso
            // 
            this.cbxTempoOcioso.Location = new System.Drawing.Point(151, 213);
            this.cbxTempoOcioso.Name = "cbxTempoOcioso";
            this.cbxTempoOcioso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTempoOcioso.Properties.Items.AddRange(new object[] {
            "12",
            "24",
            "48",
            "96",
            "120"});
            this.cbxTempoOcioso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTempoOcioso.Size = new System.Drawing.Size(120, 20);
            this.cbxTempoOcioso.TabIndex = 16;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(151, 168);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 50;
            this.txtSenha.Size = new System.Drawing.Size(120, 20);
            this.txtSenha.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(151, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Senha";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(25, 168);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.MaxLength = 20;
            this.txtUsuario.Size = new System.Drawing.Size(120, 20);
            this.txtUsuario.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 149);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Usuario";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(206, 123);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Properties.MaxLength = 5;
            this.txtPorta.Size = new System.Drawing.Size(65, 20);
            this.txtPorta.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(206, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Porta";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 6;
            // 
            // colContactIDPanico
            // 
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.Name = "colContactIDPanico";
            this.colContactIDPanico.Visible = true;
            this.colContactIDPanico.VisibleIndex = 7;
            // 
            // colSerialID
            // 
            this.colSerialID.FieldName = "SerialID";
            this.colSerialID.Name = "colSerialID";
            this.colSerialID.Visible = true;
            this.colSerialID.VisibleIndex = 8;
            // 
            // colTempoOcioso
            // 
            this.colTempoOcioso.FieldName = "TempoOcioso";
            this.colTempoOcioso.Name = "colTempoOcioso";
            this.colTempoOcioso.Visible = true;
            this.colTempoOcioso.VisibleIndex = 9;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 5;
            // 
            // colUltimoEvento
            // 
            this.colUltimoEvento.FieldName = "UltimoEvento";
            this.colUltimoEvento.Name = "colUltimoEvento";
            this.colUltimoEvento.Visible = true;
            this.colUltimoEvento.VisibleIndex = 11;
            // 
            // mlblTipo
            // 
            this.mlblTipo.Location = new System.Drawing.Point(25, 14);
            this.mlblTipo.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.mlblTipo.Name = "mlblTipo";
            this.mlblTipo.Size = new System.Drawing.Size(34, 13);
            this.mlblTipo.TabIndex = 1;
            this.mlblTipo.Text = "Modelo";
            // 
            // gvTerminiais
            // 
            this.gvTerminiais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoTerminal,
            this.colCodigoCliente,
            this.colMarca,
            this.colModelo,
            this.colDescricao,
            this.colHost,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colContactIDPanico,
            this.colSerialID,
            this.colTempoOcioso,
            this.colVersaoFirmware,
            this.colUltimoEvento});
            this.gvTerminiais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTerminiais.GridControl = this.gcTerminais;
            this.gvTerminiais.Name = "gvTerminiais";
            this.gvTerminiais.OptionsBehavior.Editable = false;
            this.gvTerminiais.OptionsBehavior.ReadOnly = true;
            this.gvTerminiais.OptionsDetail.EnableMasterViewMode = false;
            this.gvTerminiais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerminiais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTerminiais.OptionsView.ColumnAutoWidth = false;
            this.gvTerminiais.OptionsView.ShowAutoFilterRow = true;
            this.gvTerminiais.OptionsView.ShowGroupPanel = false;
            this.gvTerminiais.OptionsView.ShowViewCaption = true;
            this.gvTerminiais.ViewCaption = "LISTA DE TERMINAIS";
            this.gvTerminiais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTerminais_RowClick);
            // 
            // colCodigoTerminal
            // 
            this.colCodigoTerminal.FieldName = "CodigoTerminal";
            this.colCodigoTerminal.Name = "colCodigoTerminal";
            // 
            // colVersaoFirmware
            // 
            this.colVersaoFirmware.FieldName = "VersaoFirmware";
            this.colVersaoFirmware.Name = "colVersaoFirmware";
            this.colVersaoFirmware.Visible = true;
            this.colVersaoFirmware.VisibleIndex = 10;
            // 
            // gcTerminais
            // 
            this.gcTerminais.DataSource = this.BSAntenasUHFDTO;
            this.gcTerminais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTerminais.Location = new System.Drawing.Point(327, 3);
            this.gcTerminais.MainView = this.gvTerminiais;
            this.gcTerminais.Name = "gcTerminais";
            this.tlpPrincipal.SetRowSpan(this.gcTerminais, 2);
            this.gcTerminais.Size = new System.Drawing.Size(321, 385);
            this.gcTerminais.TabIndex = 4;
            this.gcTerminais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminiais});
            this.gcTerminais.Click += new System.EventHandler(this.gcTerminais_Click);
            // 
            // BSAntenasUHFDTO
            // 
            this.BSAntenasUHFDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_AntenaUHFDTO);
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(25, 123);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.MaxLength = 150;
            this.txtHost.Size = new System.Drawing.Size(175, 20);
            this.txtHost.TabIndex = 6;
            // 
            // mlblNome
            // 
            this.mlblNome.Location = new System.Drawing.Point(25, 104);
            this.mlblNome.Name = "mlblNome";
            this.mlblNome.Size = new System.Drawing.Size(35, 13);
            this.mlblNome.TabIndex = 5;
            this.mlblNome.Text = "Host IP";
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(230, 359);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(80, 24);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(122, 359);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(80, 24);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(14, 359);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(80, 24);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnSetServidorMonitoramento);
            this.pnlPrincipal.Controls.Add(this.cbxModelo);
            this.pnlPrincipal.Controls.Add(this.cbxNumeroPista);
            this.pnlPrincipal.Controls.Add(this.labelControl8);
            this.pnlPrincipal.Controls.Add(this.luAcionador);
            this.pnlPrincipal.Controls.Add(this.labelControl7);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.labelControl6);
            this.pnlPrincipal.Controls.Add(this.labelControl5);
            this.pnlPrincipal.Controls.Add(this.cbxTempoOcioso);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.labelControl3);
            this.pnlPrincipal.Controls.Add(this.txtID);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.txtPorta);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.mlblTipo);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.mlblNome);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(318, 346);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // cbxModelo
            // 
            this.cbxModelo.Location = new System.Drawing.Point(25, 33);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModelo.Properties.Items.AddRange(new object[] {
            "IDHUF",
            "EDGE-30R RJ PA",
            "EDGE-30R AUTO/ID RJ"});
            this.cbxModelo.Size = new System.Drawing.Size(246, 20);
            this.cbxModelo.TabIndex = 22;
            // 
            // cbxNumeroPista
            // 
            this.cbxNumeroPista.EditValue = "0";
            this.cbxNumeroPista.Location = new System.Drawing.Point(208, 258);
            this.cbxNumeroPista.Name = "cbxNumeroPista";
            this.cbxNumeroPista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNumeroPista.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbxNumeroPista.Size = new System.Drawing.Size(63, 20);
            this.cbxNumeroPista.TabIndex = 20;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(208, 239);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 13);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "Numero Pista";
            // 
            // luAcionador
            // 
            this.luAcionador.Location = new System.Drawing.Point(25, 258);
            this.luAcionador.Name = "luAcionador";
            this.luAcionador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricão", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luAcionador.Properties.DisplayMember = "Descricao";
            this.luAcionador.Properties.NullText = "Selecione o Acionador";
            this.luAcionador.Properties.ValueMember = "CodigoAcionador";
            this.luAcionador.Size = new System.Drawing.Size(144, 20);
            this.luAcionador.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(25, 239);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "Acionador";
            // 
            // txtID
            // 
            this.txtID.Enabled = false;
            this.txtID.Location = new System.Drawing.Point(25, 213);
            this.txtID.Name = "txtID";
            this.txtID.Properties.MaxLength = 50;
            this.txtID.Size = new System.Drawing.Size(120, 20);
            this.txtID.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 194);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Serial (ID)";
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
            this.tlpPrincipal.Controls.Add(this.gcTerminais, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.06024F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.939759F));
            this.tlpPrincipal.Size = new System.Drawing.Size(651, 391);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnSetServidorMonitoramento
            // 
            this.btnSetServidorMonitoramento.Location = new System.Drawing.Point(25, 297);
            this.btnSetServidorMonitoramento.Name = "btnSetServidorMonitoramento";
            this.btnSetServidorMonitoramento.Size = new System.Drawing.Size(246, 31);
            this.btnSetServidorMonitoramento.TabIndex = 23;
            this.btnSetServidorMonitoramento.Text = "SET SERVIDOR DE EVENTOS";
            this.btnSetServidorMonitoramento.Click += new System.EventHandler(this.btnSetServidorMonitoramento_Click);
            // 
            // frmAntenaUHF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 391);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAntenaUHF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ANTENA UHF";
            this.Load += new System.EventHandler(this.frmAntenaUHF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoOcioso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminiais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAntenasUHFDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroPista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTempoOcioso;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colContactIDPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialID;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoOcioso;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoEvento;
        private DevExpress.XtraEditors.LabelControl mlblTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTerminiais;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn colVersaoFirmware;
        private DevExpress.XtraGrid.GridControl gcTerminais;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private System.Windows.Forms.BindingSource BSAntenasUHFDTO;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNumeroPista;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModelo;
        private DevExpress.XtraEditors.LookUpEdit luAcionador;
        private DevExpress.XtraEditors.SimpleButton btnSetServidorMonitoramento;
    }
}
