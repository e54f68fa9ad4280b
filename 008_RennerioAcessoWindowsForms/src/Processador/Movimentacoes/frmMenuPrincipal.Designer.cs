namespace Rennerio.Acesso.WindowsForms.Processador.Movimentacoes
{
    partial class frmMenuPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuPrincipal));
            this.gcAcessos = new DevExpress.XtraGrid.GridControl();
            this.BSAcessosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAcessos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraGerou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpAcessos = new DevExpress.XtraTab.XtraTabPage();
            this.xtpEquipamentos = new DevExpress.XtraTab.XtraTabPage();
            this.gcEquipamentos = new DevExpress.XtraGrid.GridControl();
            this.BSEquipamento = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoECodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nfiProcessador = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsMenuPrincipal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmIP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmVersao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmConfiguracaoInicial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAcessoRemoto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmNovaVersaoDisponivel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmServicoBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmServicoRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmServicoVFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmServicoBaixaVisita = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRefreshConexoes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmFinalizar = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrAcessos = new System.Windows.Forms.Timer(this.components);
            this.tsmServicoSincronizarHibrido = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpAcessos.SuspendLayout();
            this.xtpEquipamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).BeginInit();
            this.cmsMenuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcAcessos
            // 
            this.gcAcessos.DataSource = this.BSAcessosDTO;
            this.gcAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcessos.Location = new System.Drawing.Point(0, 0);
            this.gcAcessos.MainView = this.gvAcessos;
            this.gcAcessos.Name = "gcAcessos";
            this.gcAcessos.Size = new System.Drawing.Size(752, 409);
            this.gcAcessos.TabIndex = 0;
            this.gcAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcessos});
            // 
            // BSAcessosDTO
            // 
            this.BSAcessosDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_AcessosDTO);
            // 
            // gvAcessos
            // 
            this.gvAcessos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoAcesso,
            this.colCodigoCliente,
            this.colUnidade,
            this.colTipoEquipamento1,
            this.colCodigoEquipamento1,
            this.colDescricaoEquipamento,
            this.colCodigoPessoa,
            this.colNomePessoa,
            this.colDataHora,
            this.colObservacao,
            this.colCodigoImagem,
            this.colCard,
            this.colDataHoraGerou,
            this.colLeitora});
            this.gvAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAcessos.GridControl = this.gcAcessos;
            this.gvAcessos.Name = "gvAcessos";
            this.gvAcessos.OptionsBehavior.Editable = false;
            this.gvAcessos.OptionsBehavior.ReadOnly = true;
            this.gvAcessos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcessos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAcessos.OptionsView.ColumnAutoWidth = false;
            this.gvAcessos.OptionsView.ShowAutoFilterRow = true;
            this.gvAcessos.OptionsView.ShowGroupPanel = false;
            this.gvAcessos.OptionsView.ShowViewCaption = true;
            this.gvAcessos.ViewCaption = "LISTA ULTIMOS ACESSOS (100)";
            // 
            // colCodigoAcesso
            // 
            this.colCodigoAcesso.FieldName = "CodigoAcesso";
            this.colCodigoAcesso.Name = "colCodigoAcesso";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 1;
            // 
            // colTipoEquipamento1
            // 
            this.colTipoEquipamento1.FieldName = "TipoEquipamento";
            this.colTipoEquipamento1.Name = "colTipoEquipamento1";
            this.colTipoEquipamento1.Visible = true;
            this.colTipoEquipamento1.VisibleIndex = 2;
            // 
            // colCodigoEquipamento1
            // 
            this.colCodigoEquipamento1.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento1.Name = "colCodigoEquipamento1";
            this.colCodigoEquipamento1.Visible = true;
            this.colCodigoEquipamento1.VisibleIndex = 3;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 4;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            this.colCodigoPessoa.Visible = true;
            this.colCodigoPessoa.VisibleIndex = 5;
            // 
            // colNomePessoa
            // 
            this.colNomePessoa.FieldName = "NomePessoa";
            this.colNomePessoa.Name = "colNomePessoa";
            this.colNomePessoa.Visible = true;
            this.colNomePessoa.VisibleIndex = 6;
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 7;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 8;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 9;
            // 
            // colCard
            // 
            this.colCard.FieldName = "Card";
            this.colCard.Name = "colCard";
            this.colCard.Visible = true;
            this.colCard.VisibleIndex = 10;
            // 
            // colDataHoraGerou
            // 
            this.colDataHoraGerou.FieldName = "DataHoraGerou";
            this.colDataHoraGerou.Name = "colDataHoraGerou";
            this.colDataHoraGerou.Visible = true;
            this.colDataHoraGerou.VisibleIndex = 11;
            // 
            // colLeitora
            // 
            this.colLeitora.FieldName = "Leitora";
            this.colLeitora.Name = "colLeitora";
            this.colLeitora.Visible = true;
            this.colLeitora.VisibleIndex = 12;
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpAcessos;
            this.xtcPrincipal.Size = new System.Drawing.Size(754, 434);
            this.xtcPrincipal.TabIndex = 1;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAcessos,
            this.xtpEquipamentos});
            // 
            // xtpAcessos
            // 
            this.xtpAcessos.Controls.Add(this.gcAcessos);
            this.xtpAcessos.Name = "xtpAcessos";
            this.xtpAcessos.Size = new System.Drawing.Size(752, 409);
            this.xtpAcessos.Text = "ACESSOS";
            // 
            // xtpEquipamentos
            // 
            this.xtpEquipamentos.Controls.Add(this.gcEquipamentos);
            this.xtpEquipamentos.Name = "xtpEquipamentos";
            this.xtpEquipamentos.Size = new System.Drawing.Size(752, 409);
            this.xtpEquipamentos.Text = "EQUIPAMENTOS";
            // 
            // gcEquipamentos
            // 
            this.gcEquipamentos.DataSource = this.BSEquipamento;
            this.gcEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipamentos.Location = new System.Drawing.Point(0, 0);
            this.gcEquipamentos.MainView = this.gvEquipamentos;
            this.gcEquipamentos.Name = "gcEquipamentos";
            this.gcEquipamentos.Size = new System.Drawing.Size(752, 409);
            this.gcEquipamentos.TabIndex = 0;
            this.gcEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentos});
            // 
            // BSEquipamento
            // 
            this.BSEquipamento.DataSource = typeof(Rennerio.Acesso.Interfaces.Monitoramento.Cadastros.Equipamento);
            // 
            // gvEquipamentos
            // 
            this.gvEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricao,
            this.colObjeto,
            this.colTipoECodigo});
            this.gvEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamentos.GridControl = this.gcEquipamentos;
            this.gvEquipamentos.Name = "gvEquipamentos";
            this.gvEquipamentos.OptionsBehavior.Editable = false;
            this.gvEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamentos.OptionsView.ShowGroupPanel = false;
            this.gvEquipamentos.OptionsView.ShowViewCaption = true;
            this.gvEquipamentos.ViewCaption = "LISTA DE EQUIPAMENTOS";
            this.gvEquipamentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipamentos_RowClick);
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 0;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colObjeto
            // 
            this.colObjeto.FieldName = "Objeto";
            this.colObjeto.Name = "colObjeto";
            // 
            // colTipoECodigo
            // 
            this.colTipoECodigo.FieldName = "TipoECodigo";
            this.colTipoECodigo.Name = "colTipoECodigo";
            this.colTipoECodigo.OptionsColumn.ReadOnly = true;
            // 
            // nfiProcessador
            // 
            this.nfiProcessador.ContextMenuStrip = this.cmsMenuPrincipal;
            this.nfiProcessador.Icon = ((System.Drawing.Icon)(resources.GetObject("nfiProcessador.Icon")));
            this.nfiProcessador.Text = "PROCESSADOR";
            this.nfiProcessador.Visible = true;
            this.nfiProcessador.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nfiProcessador_MouseDoubleClick);
            // 
            // cmsMenuPrincipal
            // 
            this.cmsMenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmIP,
            this.toolStripSeparator3,
            this.tsmVersao,
            this.toolStripSeparator5,
            this.tsmConfiguracaoInicial,
            this.toolStripSeparator6,
            this.tsmAcessoRemoto,
            this.toolStripSeparator9,
            this.tsmNovaVersaoDisponivel,
            this.toolStripSeparator4,
            this.tsmServicoBackup,
            this.toolStripSeparator8,
            this.tsmServicoRelatorios,
            this.toolStripSeparator7,
            this.tsmServicoVFacial,
            this.toolStripSeparator2,
            this.tsmServicoBaixaVisita,
            this.toolStripSeparator11,
            this.tsmServicoSincronizarHibrido,
            this.toolStripSeparator10,
            this.tsmRefreshConexoes,
            this.toolStripSeparator1,
            this.tsmFinalizar});
            this.cmsMenuPrincipal.Name = "cmsMenuPrincipal";
            this.cmsMenuPrincipal.Size = new System.Drawing.Size(306, 356);
            this.cmsMenuPrincipal.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenuPrincipal_Opening);
            // 
            // tsmIP
            // 
            this.tsmIP.Name = "tsmIP";
            this.tsmIP.Size = new System.Drawing.Size(305, 22);
            this.tsmIP.Text = "IP ()";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmVersao
            // 
            this.tsmVersao.Name = "tsmVersao";
            this.tsmVersao.Size = new System.Drawing.Size(305, 22);
            this.tsmVersao.Text = "VERSÃO";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmConfiguracaoInicial
            // 
            this.tsmConfiguracaoInicial.Name = "tsmConfiguracaoInicial";
            this.tsmConfiguracaoInicial.Size = new System.Drawing.Size(305, 22);
            this.tsmConfiguracaoInicial.Text = "CONFIGURAÇÃO INICIAL";
            this.tsmConfiguracaoInicial.Click += new System.EventHandler(this.tsmConfiguracaoInicial_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmAcessoRemoto
            // 
            this.tsmAcessoRemoto.Name = "tsmAcessoRemoto";
            this.tsmAcessoRemoto.Size = new System.Drawing.Size(305, 22);
            this.tsmAcessoRemoto.Text = "ACESSO REMOTO";
            this.tsmAcessoRemoto.Click += new System.EventHandler(this.tsmAcessoRemoto_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmNovaVersaoDisponivel
            // 
            this.tsmNovaVersaoDisponivel.Enabled = false;
            this.tsmNovaVersaoDisponivel.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.refresh_16x16;
            this.tsmNovaVersaoDisponivel.Name = "tsmNovaVersaoDisponivel";
            this.tsmNovaVersaoDisponivel.Size = new System.Drawing.Size(305, 22);
            this.tsmNovaVersaoDisponivel.Text = "NOVA VERSÃO DISPONIVEL";
            this.tsmNovaVersaoDisponivel.Click += new System.EventHandler(this.tsmNovaVersaoDisponivel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmServicoBackup
            // 
            this.tsmServicoBackup.Name = "tsmServicoBackup";
            this.tsmServicoBackup.Size = new System.Drawing.Size(305, 22);
            this.tsmServicoBackup.Text = "SERVIÇO DE BACKUP (PARADO)";
            this.tsmServicoBackup.Click += new System.EventHandler(this.tsmServicoBackup_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmServicoRelatorios
            // 
            this.tsmServicoRelatorios.Name = "tsmServicoRelatorios";
            this.tsmServicoRelatorios.Size = new System.Drawing.Size(305, 22);
            this.tsmServicoRelatorios.Text = "SERVIÇO DE RELATÓRIOS (PARADO)";
            this.tsmServicoRelatorios.Click += new System.EventHandler(this.tsmServicoRelatorios_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmServicoVFacial
            // 
            this.tsmServicoVFacial.Name = "tsmServicoVFacial";
            this.tsmServicoVFacial.Size = new System.Drawing.Size(305, 22);
            this.tsmServicoVFacial.Text = "SERVIÇO VFACIAL (PARADO)";
            this.tsmServicoVFacial.Click += new System.EventHandler(this.tsmServicoVFacial_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmServicoBaixaVisita
            // 
            this.tsmServicoBaixaVisita.Name = "tsmServicoBaixaVisita";
            this.tsmServicoBaixaVisita.Size = new System.Drawing.Size(305, 22);
            this.tsmServicoBaixaVisita.Text = "SERVIÇO DE BAIXA VISITAS(PARADO)";
            this.tsmServicoBaixaVisita.Click += new System.EventHandler(this.tsmServicoBaixaVisita_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmRefreshConexoes
            // 
            this.tsmRefreshConexoes.Name = "tsmRefreshConexoes";
            this.tsmRefreshConexoes.Size = new System.Drawing.Size(305, 22);
            this.tsmRefreshConexoes.Text = "REFRESH CONEXÕES";
            this.tsmRefreshConexoes.Click += new System.EventHandler(this.tsmRefreshConexoes_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(302, 6);
            // 
            // tsmFinalizar
            // 
            this.tsmFinalizar.Name = "tsmFinalizar";
            this.tsmFinalizar.Size = new System.Drawing.Size(305, 22);
            this.tsmFinalizar.Text = "FINALIZAR";
            this.tsmFinalizar.Click += new System.EventHandler(this.tsmFinalizar_Click);
            // 
            // tmrAcessos
            // 
            this.tmrAcessos.Interval = 1500;
            this.tmrAcessos.Tick += new System.EventHandler(this.tmrAcessos_Tick);
            // 
            // tsmServicoSincronizarHibrido
            // 
            this.tsmServicoSincronizarHibrido.Name = "tsmServicoSincronizarHibrido";
            this.tsmServicoSincronizarHibrido.Size = new System.Drawing.Size(305, 22);
            this.tsmServicoSincronizarHibrido.Text = "SERVIÇO SINCRONIZAR HIBRIDO (PARADO)";
            this.tsmServicoSincronizarHibrido.Click += new System.EventHandler(this.tsmServicoSincronizarHibrido_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(302, 6);
            // 
            // frmMenuPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(778, 458);
            this.Controls.Add(this.xtcPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMenuPrincipal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROCESSADOR";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenuPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmMenuPrincipal_Load);
            this.Shown += new System.EventHandler(this.frmMenuPrincipal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpAcessos.ResumeLayout(false);
            this.xtpEquipamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).EndInit();
            this.cmsMenuPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcAcessos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcessos;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpAcessos;
        private DevExpress.XtraTab.XtraTabPage xtpEquipamentos;
        private DevExpress.XtraGrid.GridControl gcEquipamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentos;
        private System.Windows.Forms.BindingSource BSEquipamento;
        private System.Windows.Forms.BindingSource BSAcessosDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colObjeto;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoECodigo;
        private System.Windows.Forms.NotifyIcon nfiProcessador;
        private System.Windows.Forms.ContextMenuStrip cmsMenuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmRefreshConexoes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmFinalizar;
        private System.Windows.Forms.Timer tmrAcessos;
        private System.Windows.Forms.ToolStripMenuItem tsmIP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmVersao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerou;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmConfiguracaoInicial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmServicoBackup;
        private System.Windows.Forms.ToolStripMenuItem tsmAcessoRemoto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmServicoRelatorios;
        private System.Windows.Forms.ToolStripMenuItem tsmServicoVFacial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsmNovaVersaoDisponivel;
        private System.Windows.Forms.ToolStripMenuItem tsmServicoBaixaVisita;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmServicoSincronizarHibrido;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    }
}
