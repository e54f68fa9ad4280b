namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmDispositivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDispositivo));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.rtxtObservacoes = new System.Windows.Forms.RichTextBox();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.lblDataBloqueio = new DevExpress.XtraEditors.LabelControl();
            this.lblDataCadastro = new DevExpress.XtraEditors.LabelControl();
            this.ckPanico = new DevExpress.XtraEditors.CheckEdit();
            this.ckBloqueado = new DevExpress.XtraEditors.CheckEdit();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.cbxMarca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtValidadeFin = new DevExpress.XtraEditors.DateEdit();
            this.lblValidadeFinal = new DevExpress.XtraEditors.LabelControl();
            this.dtValidadeIni = new DevExpress.XtraEditors.DateEdit();
            this.lblValidadeInicial = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtFacility = new DevExpress.XtraEditors.TextEdit();
            this.lblFacility = new DevExpress.XtraEditors.LabelControl();
            this.gcDispositivos = new DevExpress.XtraGrid.GridControl();
            this.BSDispositivo = new System.Windows.Forms.BindingSource(this.components);
            this.gvDispositivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacility = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVeiculo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmrLerDispositivo = new System.Windows.Forms.Timer(this.components);
            this.sfdQR = new System.Windows.Forms.SaveFileDialog();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcDispositivos, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.Size = new System.Drawing.Size(804, 311);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(269, 272);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(127, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(136, 272);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(127, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 272);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(127, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.rtxtObservacoes);
            this.pnlPrincipal.Controls.Add(this.lblObservacoes);
            this.pnlPrincipal.Controls.Add(this.lblDataBloqueio);
            this.pnlPrincipal.Controls.Add(this.lblDataCadastro);
            this.pnlPrincipal.Controls.Add(this.ckPanico);
            this.pnlPrincipal.Controls.Add(this.ckBloqueado);
            this.pnlPrincipal.Controls.Add(this.lblMarca);
            this.pnlPrincipal.Controls.Add(this.cbxMarca);
            this.pnlPrincipal.Controls.Add(this.dtValidadeFin);
            this.pnlPrincipal.Controls.Add(this.lblValidadeFinal);
            this.pnlPrincipal.Controls.Add(this.dtValidadeIni);
            this.pnlPrincipal.Controls.Add(this.lblValidadeInicial);
            this.pnlPrincipal.Controls.Add(this.txtCode);
            this.pnlPrincipal.Controls.Add(this.lblCode);
            this.pnlPrincipal.Controls.Add(this.txtFacility);
            this.pnlPrincipal.Controls.Add(this.lblFacility);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(393, 258);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // rtxtObservacoes
            // 
            this.rtxtObservacoes.Location = new System.Drawing.Point(17, 172);
            this.rtxtObservacoes.MaxLength = 500;
            this.rtxtObservacoes.Name = "rtxtObservacoes";
            this.rtxtObservacoes.Size = new System.Drawing.Size(360, 80);
            this.rtxtObservacoes.TabIndex = 15;
            this.rtxtObservacoes.Text = "";
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(17, 153);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(63, 13);
            this.lblObservacoes.TabIndex = 14;
            this.lblObservacoes.Text = "Observações";
            // 
            // lblDataBloqueio
            // 
            this.lblDataBloqueio.Location = new System.Drawing.Point(227, 143);
            this.lblDataBloqueio.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblDataBloqueio.Name = "lblDataBloqueio";
            this.lblDataBloqueio.Size = new System.Drawing.Size(70, 13);
            this.lblDataBloqueio.TabIndex = 13;
            this.lblDataBloqueio.Text = "Data bloqueio:";
            this.lblDataBloqueio.Visible = false;
            // 
            // lblDataCadastro
            // 
            this.lblDataCadastro.Location = new System.Drawing.Point(227, 122);
            this.lblDataCadastro.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblDataCadastro.Name = "lblDataCadastro";
            this.lblDataCadastro.Size = new System.Drawing.Size(72, 13);
            this.lblDataCadastro.TabIndex = 12;
            this.lblDataCadastro.Text = "Data cadastro:";
            this.lblDataCadastro.Visible = false;
            // 
            // ckPanico
            // 
            this.ckPanico.Location = new System.Drawing.Point(121, 123);
            this.ckPanico.Name = "ckPanico";
            this.ckPanico.Properties.Caption = "Pânico";
            this.ckPanico.Size = new System.Drawing.Size(82, 20);
            this.ckPanico.TabIndex = 11;
            // 
            // ckBloqueado
            // 
            this.ckBloqueado.Enabled = false;
            this.ckBloqueado.Location = new System.Drawing.Point(15, 123);
            this.ckBloqueado.Name = "ckBloqueado";
            this.ckBloqueado.Properties.Caption = "Bloqueado";
            this.ckBloqueado.Size = new System.Drawing.Size(100, 20);
            this.ckBloqueado.TabIndex = 10;
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(227, 70);
            this.lblMarca.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(29, 13);
            this.lblMarca.TabIndex = 8;
            this.lblMarca.Text = "Marca";
            // 
            // cbxMarca
            // 
            this.cbxMarca.EditValue = "";
            this.cbxMarca.Location = new System.Drawing.Point(227, 89);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbxMarca.Properties.AutoComplete = false;
            this.cbxMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMarca.Properties.Items.AddRange(new object[] {
            "Acura",
            "ControlID",
            "Intelbras",
            "Linear",
            "Outros"});
            this.cbxMarca.Size = new System.Drawing.Size(150, 20);
            this.cbxMarca.TabIndex = 9;
            // 
            // dtValidadeFin
            // 
            this.dtValidadeFin.EditValue = null;
            this.dtValidadeFin.Location = new System.Drawing.Point(121, 89);
            this.dtValidadeFin.Name = "dtValidadeFin";
            this.dtValidadeFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtValidadeFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtValidadeFin.Size = new System.Drawing.Size(100, 20);
            this.dtValidadeFin.TabIndex = 7;
            // 
            // lblValidadeFinal
            // 
            this.lblValidadeFinal.Location = new System.Drawing.Point(121, 70);
            this.lblValidadeFinal.Name = "lblValidadeFinal";
            this.lblValidadeFinal.Size = new System.Drawing.Size(61, 13);
            this.lblValidadeFinal.TabIndex = 6;
            this.lblValidadeFinal.Text = "Validade Fin.";
            // 
            // dtValidadeIni
            // 
            this.dtValidadeIni.EditValue = null;
            this.dtValidadeIni.Location = new System.Drawing.Point(15, 89);
            this.dtValidadeIni.Name = "dtValidadeIni";
            this.dtValidadeIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtValidadeIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtValidadeIni.Size = new System.Drawing.Size(100, 20);
            this.dtValidadeIni.TabIndex = 5;
            // 
            // lblValidadeInicial
            // 
            this.lblValidadeInicial.Location = new System.Drawing.Point(15, 70);
            this.lblValidadeInicial.Name = "lblValidadeInicial";
            this.lblValidadeInicial.Size = new System.Drawing.Size(59, 13);
            this.lblValidadeInicial.TabIndex = 4;
            this.lblValidadeInicial.Text = "Validade Ini.";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(78, 31);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 10;
            this.txtCode.Size = new System.Drawing.Size(111, 20);
            this.txtCode.TabIndex = 3;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(81, 12);
            this.lblCode.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(25, 13);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "Code";
            // 
            // txtFacility
            // 
            this.txtFacility.Location = new System.Drawing.Point(15, 31);
            this.txtFacility.Name = "txtFacility";
            this.txtFacility.Properties.MaxLength = 5;
            this.txtFacility.Size = new System.Drawing.Size(57, 20);
            this.txtFacility.TabIndex = 1;
            // 
            // lblFacility
            // 
            this.lblFacility.Location = new System.Drawing.Point(15, 12);
            this.lblFacility.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblFacility.Name = "lblFacility";
            this.lblFacility.Size = new System.Drawing.Size(33, 13);
            this.lblFacility.TabIndex = 0;
            this.lblFacility.Text = "Facility";
            // 
            // gcDispositivos
            // 
            this.gcDispositivos.DataSource = this.BSDispositivo;
            this.gcDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDispositivos.Location = new System.Drawing.Point(402, 3);
            this.gcDispositivos.MainView = this.gvDispositivos;
            this.gcDispositivos.Name = "gcDispositivos";
            this.tlpPrincipal.SetRowSpan(this.gcDispositivos, 2);
            this.gcDispositivos.Size = new System.Drawing.Size(399, 305);
            this.gcDispositivos.TabIndex = 4;
            this.gcDispositivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDispositivos});
            // 
            // BSDispositivo
            // 
            this.BSDispositivo.DataSource = typeof(Rennerio.Acesso.Classes.APL_DispositivoDTO);
            // 
            // gvDispositivos
            // 
            this.gvDispositivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoDispositivo,
            this.colCodigoCliente3,
            this.colUnidade3,
            this.colTipo1,
            this.colFacility,
            this.colCode,
            this.colCodigoPessoa1,
            this.colCodigoVeiculo1,
            this.colCodigoRota1,
            this.colNumeroRota,
            this.colBloqueado,
            this.colDataBloqueio,
            this.colDataCadastro,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colObservacao,
            this.colMarca1,
            this.colIDBiometria});
            this.gvDispositivos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivos.GridControl = this.gcDispositivos;
            this.gvDispositivos.Name = "gvDispositivos";
            this.gvDispositivos.OptionsBehavior.Editable = false;
            this.gvDispositivos.OptionsBehavior.ReadOnly = true;
            this.gvDispositivos.OptionsDetail.EnableMasterViewMode = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivos.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivos.OptionsView.ShowAutoFilterRow = true;
            this.gvDispositivos.OptionsView.ShowGroupPanel = false;
            this.gvDispositivos.OptionsView.ShowViewCaption = true;
            this.gvDispositivos.ViewCaption = "LISTA DE DISPOSITIVOS";
            this.gvDispositivos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.dgvDispositivos_RowClick);
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            // 
            // colCodigoCliente3
            // 
            this.colCodigoCliente3.FieldName = "CodigoCliente";
            this.colCodigoCliente3.Name = "colCodigoCliente3";
            // 
            // colUnidade3
            // 
            this.colUnidade3.FieldName = "Unidade";
            this.colUnidade3.Name = "colUnidade3";
            // 
            // colTipo1
            // 
            this.colTipo1.FieldName = "Tipo";
            this.colTipo1.Name = "colTipo1";
            this.colTipo1.Visible = true;
            this.colTipo1.VisibleIndex = 0;
            // 
            // colFacility
            // 
            this.colFacility.FieldName = "Facility";
            this.colFacility.Name = "colFacility";
            this.colFacility.Visible = true;
            this.colFacility.VisibleIndex = 1;
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            // 
            // colCodigoPessoa1
            // 
            this.colCodigoPessoa1.FieldName = "CodigoPessoa";
            this.colCodigoPessoa1.Name = "colCodigoPessoa1";
            this.colCodigoPessoa1.Visible = true;
            this.colCodigoPessoa1.VisibleIndex = 3;
            // 
            // colCodigoVeiculo1
            // 
            this.colCodigoVeiculo1.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo1.Name = "colCodigoVeiculo1";
            this.colCodigoVeiculo1.Visible = true;
            this.colCodigoVeiculo1.VisibleIndex = 4;
            // 
            // colCodigoRota1
            // 
            this.colCodigoRota1.FieldName = "CodigoRota";
            this.colCodigoRota1.Name = "colCodigoRota1";
            this.colCodigoRota1.Visible = true;
            this.colCodigoRota1.VisibleIndex = 5;
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            this.colNumeroRota.Visible = true;
            this.colNumeroRota.VisibleIndex = 6;
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 7;
            // 
            // colDataBloqueio
            // 
            this.colDataBloqueio.FieldName = "DataBloqueio";
            this.colDataBloqueio.Name = "colDataBloqueio";
            this.colDataBloqueio.Visible = true;
            this.colDataBloqueio.VisibleIndex = 8;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 9;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            this.colDataValidadeInicial.Visible = true;
            this.colDataValidadeInicial.VisibleIndex = 10;
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            this.colDataValidadeFinal.Visible = true;
            this.colDataValidadeFinal.VisibleIndex = 11;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 12;
            // 
            // colMarca1
            // 
            this.colMarca1.FieldName = "Marca";
            this.colMarca1.Name = "colMarca1";
            this.colMarca1.Visible = true;
            this.colMarca1.VisibleIndex = 13;
            // 
            // colIDBiometria
            // 
            this.colIDBiometria.FieldName = "IDBiometria";
            this.colIDBiometria.Name = "colIDBiometria";
            this.colIDBiometria.Visible = true;
            this.colIDBiometria.VisibleIndex = 14;
            // 
            // tmrLerDispositivo
            // 
            this.tmrLerDispositivo.Enabled = true;
            this.tmrLerDispositivo.Interval = 1500;
            this.tmrLerDispositivo.Tick += new System.EventHandler(this.tmrLerDispositivo_Tick);
            // 
            // sfdQR
            // 
            this.sfdQR.Filter = "Images|*.png;*.bmp;*.jpg";
            this.sfdQR.Title = "Salvar QR Code";
            // 
            // frmDispositivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 311);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDispositivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DISPOSITIVOS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDispositivo_FormClosing);
            this.Load += new System.EventHandler(this.frmDispositivo_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtValidadeIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private System.Windows.Forms.RichTextBox rtxtObservacoes;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraEditors.LabelControl lblDataBloqueio;
        private DevExpress.XtraEditors.LabelControl lblDataCadastro;
        private DevExpress.XtraEditors.CheckEdit ckPanico;
        private DevExpress.XtraEditors.CheckEdit ckBloqueado;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMarca;
        private DevExpress.XtraEditors.DateEdit dtValidadeFin;
        private DevExpress.XtraEditors.LabelControl lblValidadeFinal;
        private DevExpress.XtraEditors.DateEdit dtValidadeIni;
        private DevExpress.XtraEditors.LabelControl lblValidadeInicial;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtFacility;
        private DevExpress.XtraEditors.LabelControl lblFacility;
        private DevExpress.XtraGrid.GridControl gcDispositivos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente3;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade3;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacility;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBiometria;
        private System.Windows.Forms.BindingSource BSDispositivo;
        private System.Windows.Forms.Timer tmrLerDispositivo;
        private System.Windows.Forms.SaveFileDialog sfdQR;
    }
}
