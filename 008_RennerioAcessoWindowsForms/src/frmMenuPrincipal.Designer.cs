namespace Rennerio.Acesso.WindowsForms
{
    partial class frmMenuPrincipal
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
            System.Windows.Forms.ToolStripMenuItem tsmAlterarBlocoUnidade;
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuPrincipal));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.mnPrincipal = new System.Windows.Forms.MenuStrip();
            this.tsmBloco = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVaga = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEncomenda = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisitante = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDispositivos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartaoTAG = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartaoTAGZK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartaoTagControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartaoTAGMifire = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCodigoQR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartaoPassivo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartaoVisitante = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCartaoSemParar = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSeparadorCartaoControle = new System.Windows.Forms.ToolStripSeparator();
            this.tsmControleRemoto = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSeparadorControleTemplate = new System.Windows.Forms.ToolStripSeparator();
            this.tsmTemplateBiometrico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateControlIDCatraca = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateZK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateHikvision = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTemplateMao = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSeparador3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSenhaETagUnica = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImportarTemplateBiometrico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImportarTemplateBiometricoControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPlacas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPlacaLinear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPlacaLinearCtrlEthernet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPlacaLinearModuloGuarita = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPlacaBravas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTermBiometrico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTermBiometricoAnviz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTermBiometricoVirdi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTermBiometricoControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTermBiometricoZK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMorpho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDVR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDVRIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPorteiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPorteiroUtech = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLeitorFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLeitorFacialIntelbras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLeitorFacialHikivision = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLeitorFacialControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEquipLeitorFacialZKTeco = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLeitorPlaca = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLeitorAlpha = new System.Windows.Forms.ToolStripMenuItem();
            this.iNTELBRASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cAMERAIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCameraIPDahua = new System.Windows.Forms.ToolStripMenuItem();
            this.cATRACAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCatracaControlID = new System.Windows.Forms.ToolStripMenuItem();
            this.aNTENAUHFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aNTENAIDUHFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSemParar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNucSemParar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAntenaSemParar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRotas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSair = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSincronizar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRecados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAnydesk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOcorrencias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelAcessos = new System.Windows.Forms.ToolStripMenuItem();
            this.aCESSOSCOMFILTROToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelVisitas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelNotificacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.tssRelatorio = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRelUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelMoradores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelAutorizados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelFuncionarios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelVeiculos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelPets = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelBicicletas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelVisitantes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelFaciaisVisitante = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelRamais = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelQuadraLote = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelEncomendas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelVagas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelRecados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelDispositivos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmControleCadastros = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRelAtivos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHistoricoDeBloqueio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGlobal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSetores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcionadores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRamais = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQuadrasLotes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmValidaFacial = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReferenciaPanico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMensagens = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAPP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAdministrativo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPerfil = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUsuario = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPortaria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZeraVagas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImportarXlsx = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSobre = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tlpGerenciador = new System.Windows.Forms.TableLayoutPanel();
            this.gpAtualizacaoAoVivo = new DevExpress.XtraEditors.GroupControl();
            this.tlpAtualizacaoAoVivo = new System.Windows.Forms.TableLayoutPanel();
            this.btnEmAndamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinalizadas = new DevExpress.XtraEditors.SimpleButton();
            this.gpDarBaixaVisitante = new DevExpress.XtraEditors.GroupControl();
            this.btnDarBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.txtRGBaixa = new DevExpress.XtraEditors.TextEdit();
            this.lblRGBaixa = new DevExpress.XtraEditors.LabelControl();
            this.gpUltimasVisitas = new DevExpress.XtraEditors.GroupControl();
            this.gcUltimasVisitas = new DevExpress.XtraGrid.GridControl();
            this.BSUltimasVisitaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUltimasVisitas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoVisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRGUltimasVisitas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colMovito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlocoVisitado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadeVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiberadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContemVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassageiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCracha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraChegou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraSaiu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemRG = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.tlpVisitante = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.gpOutros = new DevExpress.XtraEditors.PanelControl();
            this.btnQrVisitante = new DevExpress.XtraEditors.SimpleButton();
            this.lblCartao = new DevExpress.XtraEditors.LabelControl();
            this.luCartoes = new DevExpress.XtraEditors.LookUpEdit();
            this.vtxtCracha = new DevExpress.XtraEditors.TextEdit();
            this.lblCracha = new DevExpress.XtraEditors.LabelControl();
            this.gpVisitante = new DevExpress.XtraEditors.GroupControl();
            this.btnBuscarPorPlaca = new DevExpress.XtraEditors.SimpleButton();
            this.vbtnNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultarVisitante = new DevExpress.XtraEditors.SimpleButton();
            this.txtRG = new DevExpress.XtraEditors.TextEdit();
            this.lblRGVisitante = new DevExpress.XtraEditors.LabelControl();
            this.gpDadosVisitante = new DevExpress.XtraEditors.GroupControl();
            this.xtpImagensVisitante = new DevExpress.XtraTab.XtraTabControl();
            this.xtpVFoto = new DevExpress.XtraTab.XtraTabPage();
            this.vpbxFoto = new System.Windows.Forms.PictureBox();
            this.xtpVDocFrente = new DevExpress.XtraTab.XtraTabPage();
            this.vpbxFotoDocFrente = new System.Windows.Forms.PictureBox();
            this.xtpVDocVerso = new DevExpress.XtraTab.XtraTabPage();
            this.vpbxFotoDocVerso = new System.Windows.Forms.PictureBox();
            this.vlblBloqueado = new DevExpress.XtraEditors.LabelControl();
            this.vtxtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.vlblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.vtxtEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.vlblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.vtxtNome = new DevExpress.XtraEditors.TextEdit();
            this.vlblNome = new DevExpress.XtraEditors.LabelControl();
            this.gpDadosVisita = new DevExpress.XtraEditors.GroupControl();
            this.txtTelefoneRecado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBloco = new DevExpress.XtraEditors.LabelControl();
            this.vluBloco = new DevExpress.XtraEditors.LookUpEdit();
            this.BSBlocoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.vlblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.vtxtLiberadoPor = new DevExpress.XtraEditors.TextEdit();
            this.vlblLiberadoPor = new DevExpress.XtraEditors.LabelControl();
            this.vlblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.vlblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.vluUnidade = new DevExpress.XtraEditors.LookUpEdit();
            this.BSUnidadeDTO = new System.Windows.Forms.BindingSource(this.components);
            this.vluPessoa = new DevExpress.XtraEditors.LookUpEdit();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.vcbxMotivo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpDadosVeiculo = new DevExpress.XtraEditors.GroupControl();
            this.vbtnPassageiros = new DevExpress.XtraEditors.SimpleButton();
            this.vtxtCor = new DevExpress.XtraEditors.TextEdit();
            this.vckContemVeiculo = new DevExpress.XtraEditors.CheckEdit();
            this.lblCor = new DevExpress.XtraEditors.LabelControl();
            this.vlblTipo = new DevExpress.XtraEditors.LabelControl();
            this.vtxtVeiculo = new DevExpress.XtraEditors.TextEdit();
            this.lblVeiculo = new DevExpress.XtraEditors.LabelControl();
            this.vtxtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.vcbxTipoVeiculo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpSetores = new DevExpress.XtraEditors.GroupControl();
            this.tlpSetores = new System.Windows.Forms.TableLayoutPanel();
            this.gcAcessos = new DevExpress.XtraGrid.GridControl();
            this.BSAcessosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAcessos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraGerou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.nfUltimos = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.npUltimoAcesso = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gpUltimoAcesso = new DevExpress.XtraEditors.GroupControl();
            this.tlpUltimaVisita = new System.Windows.Forms.TableLayoutPanel();
            this.pbxUltimoAcesso = new System.Windows.Forms.PictureBox();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.btnRecados = new DevExpress.XtraEditors.SimpleButton();
            this.npUltimoEvento = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gpNotificacoes = new DevExpress.XtraEditors.GroupControl();
            this.gcNotificacao = new DevExpress.XtraGrid.GridControl();
            this.BSNotificacaoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvNotificacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCriacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEncerramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoNotificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tmrRefreshVisitas = new System.Windows.Forms.Timer(this.components);
            this.tmrUltimosEventos = new System.Windows.Forms.Timer(this.components);
            this.csmVisitas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDarBaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReimprimirQR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFeriado = new System.Windows.Forms.ToolStripMenuItem();
            tsmAlterarBlocoUnidade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrincipal.SuspendLayout();
            this.tlpPrincipal.SuspendLayout();
            this.tlpGerenciador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAtualizacaoAoVivo)).BeginInit();
            this.gpAtualizacaoAoVivo.SuspendLayout();
            this.tlpAtualizacaoAoVivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDarBaixaVisitante)).BeginInit();
            this.gpDarBaixaVisitante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpUltimasVisitas)).BeginInit();
            this.gpUltimasVisitas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUltimasVisitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUltimasVisitaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimasVisitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRG)).BeginInit();
            this.tlpVisitante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpOutros)).BeginInit();
            this.gpOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCartoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtCracha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpVisitante)).BeginInit();
            this.gpVisitante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosVisitante)).BeginInit();
            this.gpDadosVisitante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtpImagensVisitante)).BeginInit();
            this.xtpImagensVisitante.SuspendLayout();
            this.xtpVFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vpbxFoto)).BeginInit();
            this.xtpVDocFrente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vpbxFotoDocFrente)).BeginInit();
            this.xtpVDocVerso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vpbxFotoDocVerso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosVisita)).BeginInit();
            this.gpDadosVisita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneRecado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluBloco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBlocoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtLiberadoPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosVeiculo)).BeginInit();
            this.gpDadosVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtCor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vckContemVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipoVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSetores)).BeginInit();
            this.gpSetores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfUltimos)).BeginInit();
            this.nfUltimos.SuspendLayout();
            this.npUltimoAcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpUltimoAcesso)).BeginInit();
            this.gpUltimoAcesso.SuspendLayout();
            this.tlpUltimaVisita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUltimoAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpNotificacoes)).BeginInit();
            this.gpNotificacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSNotificacaoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotificacao)).BeginInit();
            this.csmVisitas.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsmAlterarBlocoUnidade
            // 
            tsmAlterarBlocoUnidade.Name = "tsmAlterarBlocoUnidade";
            tsmAlterarBlocoUnidade.Size = new System.Drawing.Size(225, 22);
            tsmAlterarBlocoUnidade.Text = "ALTERAR BLOCO/UNIDADE";
            tsmAlterarBlocoUnidade.Click += new System.EventHandler(this.tsmAlterarBlocoUnidade_Click);
            // 
            // mnPrincipal
            // 
            this.mnPrincipal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.mnPrincipal.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mnPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBloco,
            this.tsmUnidades,
            this.tsmVaga,
            this.tsmEncomenda,
            this.tsmVisitante,
            this.tsmDispositivos,
            this.tsmEquipamentos,
            this.tsmRotas,
            this.tsmSair,
            this.tsmSincronizar,
            this.tsmRecados,
            this.tsmAnydesk,
            this.tsmOcorrencias,
            this.tsmRelatorios,
            this.tsmGlobal,
            this.tsmMensagens,
            this.tsmAPP,
            this.tsmAdministrativo});
            this.mnPrincipal.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnPrincipal.Name = "mnPrincipal";
            this.mnPrincipal.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.mnPrincipal.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mnPrincipal.Size = new System.Drawing.Size(1398, 24);
            this.mnPrincipal.TabIndex = 0;
            this.mnPrincipal.Text = "Menu principal";
            // 
            // tsmBloco
            // 
            this.tsmBloco.Name = "tsmBloco";
            this.tsmBloco.Size = new System.Drawing.Size(58, 20);
            this.tsmBloco.Text = "BLOCO";
            this.tsmBloco.Click += new System.EventHandler(this.tsmBloco_Click);
            // 
            // tsmUnidades
            // 
            this.tsmUnidades.Name = "tsmUnidades";
            this.tsmUnidades.Size = new System.Drawing.Size(80, 20);
            this.tsmUnidades.Text = "UNIDADES";
            this.tsmUnidades.Click += new System.EventHandler(this.tsmUnidades_Click);
            // 
            // tsmVaga
            // 
            this.tsmVaga.Name = "tsmVaga";
            this.tsmVaga.Size = new System.Drawing.Size(51, 20);
            this.tsmVaga.Text = "VAGA";
            this.tsmVaga.Click += new System.EventHandler(this.tsmVaga_Click);
            // 
            // tsmEncomenda
            // 
            this.tsmEncomenda.Name = "tsmEncomenda";
            this.tsmEncomenda.Size = new System.Drawing.Size(93, 20);
            this.tsmEncomenda.Text = "ENCOMENDA";
            this.tsmEncomenda.Click += new System.EventHandler(this.tsmEncomenda_Click);
            // 
            // tsmVisitante
            // 
            this.tsmVisitante.Name = "tsmVisitante";
            this.tsmVisitante.Size = new System.Drawing.Size(85, 20);
            this.tsmVisitante.Text = "VISITANTES";
            this.tsmVisitante.Click += new System.EventHandler(this.tsmVisitante_Click);
            // 
            // tsmDispositivos
            // 
            this.tsmDispositivos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCartaoTAG,
            this.tsmCartaoTAGZK,
            this.tsmCartaoTagControlID,
            this.tsmCartaoTAGMifire,
            this.tsmCodigoQR,
            this.tsmCartaoPassivo,
            this.tsmCartaoVisitante,
            this.tsmCartaoSemParar,
            this.tssSeparadorCartaoControle,
            this.tsmControleRemoto,
            this.tssSeparadorControleTemplate,
            this.tsmTemplateBiometrico,
            this.tsmTemplateMao,
            this.tssSeparador3,
            this.tsmSenhaETagUnica,
            this.tsmImportarTemplateBiometrico});
            this.tsmDispositivos.Name = "tsmDispositivos";
            this.tsmDispositivos.Size = new System.Drawing.Size(101, 20);
            this.tsmDispositivos.Text = "DISPOSITIVOS";
            this.tsmDispositivos.Click += new System.EventHandler(this.tsmDispositivos_Click);
            // 
            // tsmCartaoTAG
            // 
            this.tsmCartaoTAG.Name = "tsmCartaoTAG";
            this.tsmCartaoTAG.Size = new System.Drawing.Size(271, 22);
            this.tsmCartaoTAG.Text = "CARTÃO (TAG 125)";
            this.tsmCartaoTAG.Click += new System.EventHandler(this.tsmCartaoTAG_Click);
            // 
            // tsmCartaoTAGZK
            // 
            this.tsmCartaoTAGZK.Name = "tsmCartaoTAGZK";
            this.tsmCartaoTAGZK.Size = new System.Drawing.Size(271, 22);
            this.tsmCartaoTAGZK.Text = "CARTÃO (TAG ZK)";
            this.tsmCartaoTAGZK.Click += new System.EventHandler(this.tsmCartaoTAGZK_Click);
            // 
            // tsmCartaoTagControlID
            // 
            this.tsmCartaoTagControlID.Name = "tsmCartaoTagControlID";
            this.tsmCartaoTagControlID.Size = new System.Drawing.Size(271, 22);
            this.tsmCartaoTagControlID.Text = "CARTÃO (TAG CONTROL ID)";
            this.tsmCartaoTagControlID.Click += new System.EventHandler(this.tsmCartaoTagControlID_Click);
            // 
            // tsmCartaoTAGMifire
            // 
            this.tsmCartaoTAGMifire.Name = "tsmCartaoTAGMifire";
            this.tsmCartaoTAGMifire.Size = new System.Drawing.Size(271, 22);
            this.tsmCartaoTAGMifire.Text = "CARTÃO (TAG MIFIRE)";
            this.tsmCartaoTAGMifire.Click += new System.EventHandler(this.tsmCartaoTAGMifire_Click);
            // 
            // tsmCodigoQR
            // 
            this.tsmCodigoQR.Name = "tsmCodigoQR";
            this.tsmCodigoQR.Size = new System.Drawing.Size(271, 22);
            this.tsmCodigoQR.Text = "CODIGO QR";
            this.tsmCodigoQR.Click += new System.EventHandler(this.tsmCodigoQR_Click);
            // 
            // tsmCartaoPassivo
            // 
            this.tsmCartaoPassivo.Name = "tsmCartaoPassivo";
            this.tsmCartaoPassivo.Size = new System.Drawing.Size(271, 22);
            this.tsmCartaoPassivo.Text = "CARTÃO (TAG PASSIVO)";
            this.tsmCartaoPassivo.Click += new System.EventHandler(this.tsmCartaoTAGMifare_Click);
            // 
            // tsmCartaoVisitante
            // 
            this.tsmCartaoVisitante.Name = "tsmCartaoVisitante";
            this.tsmCartaoVisitante.Size = new System.Drawing.Size(271, 22);
            this.tsmCartaoVisitante.Text = "CARTÃO (VISITANTE)";
            this.tsmCartaoVisitante.Click += new System.EventHandler(this.tsmCartaoVisitante_Click);
            // 
            // tsmCartaoSemParar
            // 
            this.tsmCartaoSemParar.Name = "tsmCartaoSemParar";
            this.tsmCartaoSemParar.Size = new System.Drawing.Size(271, 22);
            this.tsmCartaoSemParar.Text = "CARTÃO (TAG SEMPARAR)";
            this.tsmCartaoSemParar.Click += new System.EventHandler(this.tsmCartaoSemParar_Click);
            // 
            // tssSeparadorCartaoControle
            // 
            this.tssSeparadorCartaoControle.Name = "tssSeparadorCartaoControle";
            this.tssSeparadorCartaoControle.Size = new System.Drawing.Size(268, 6);
            // 
            // tsmControleRemoto
            // 
            this.tsmControleRemoto.Name = "tsmControleRemoto";
            this.tsmControleRemoto.Size = new System.Drawing.Size(271, 22);
            this.tsmControleRemoto.Text = "CONTROLE REMOTO";
            this.tsmControleRemoto.Click += new System.EventHandler(this.tsmControleRemoto_Click);
            // 
            // tssSeparadorControleTemplate
            // 
            this.tssSeparadorControleTemplate.Name = "tssSeparadorControleTemplate";
            this.tssSeparadorControleTemplate.Size = new System.Drawing.Size(268, 6);
            // 
            // tsmTemplateBiometrico
            // 
            this.tsmTemplateBiometrico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTemplateAnviz,
            this.tsmTemplateVirdi,
            this.tsmTemplateControlID,
            this.tsmTemplateControlIDCatraca,
            this.tsmTemplateZK,
            this.tsmTemplateHikvision});
            this.tsmTemplateBiometrico.Name = "tsmTemplateBiometrico";
            this.tsmTemplateBiometrico.Size = new System.Drawing.Size(271, 22);
            this.tsmTemplateBiometrico.Text = "TEMPLATE BIOMETRICO";
            this.tsmTemplateBiometrico.Click += new System.EventHandler(this.tsmTemplateBiometrico_Click);
            // 
            // tsmTemplateAnviz
            // 
            this.tsmTemplateAnviz.Name = "tsmTemplateAnviz";
            this.tsmTemplateAnviz.Size = new System.Drawing.Size(208, 22);
            this.tsmTemplateAnviz.Text = "ANVIZ";
            this.tsmTemplateAnviz.Click += new System.EventHandler(this.tsmTemplateAnviz_Click);
            // 
            // tsmTemplateVirdi
            // 
            this.tsmTemplateVirdi.Name = "tsmTemplateVirdi";
            this.tsmTemplateVirdi.Size = new System.Drawing.Size(208, 22);
            this.tsmTemplateVirdi.Text = "VIRDI";
            this.tsmTemplateVirdi.Click += new System.EventHandler(this.tsmTemplateVirdi_Click);
            // 
            // tsmTemplateControlID
            // 
            this.tsmTemplateControlID.Name = "tsmTemplateControlID";
            this.tsmTemplateControlID.Size = new System.Drawing.Size(208, 22);
            this.tsmTemplateControlID.Text = "CONTROL ID";
            this.tsmTemplateControlID.Click += new System.EventHandler(this.tsmTemplateControlID_Click);
            // 
            // tsmTemplateControlIDCatraca
            // 
            this.tsmTemplateControlIDCatraca.Name = "tsmTemplateControlIDCatraca";
            this.tsmTemplateControlIDCatraca.Size = new System.Drawing.Size(208, 22);
            this.tsmTemplateControlIDCatraca.Text = "CONTROL ID (CATRACA)";
            this.tsmTemplateControlIDCatraca.Click += new System.EventHandler(this.tsmTemplateControlIDCatraca_Click);
            // 
            // tsmTemplateZK
            // 
            this.tsmTemplateZK.Name = "tsmTemplateZK";
            this.tsmTemplateZK.Size = new System.Drawing.Size(208, 22);
            this.tsmTemplateZK.Text = "ZK (INTELBRAS)";
            this.tsmTemplateZK.Click += new System.EventHandler(this.tsmTemplateZK_Click);
            // 
            // tsmTemplateHikvision
            // 
            this.tsmTemplateHikvision.Name = "tsmTemplateHikvision";
            this.tsmTemplateHikvision.Size = new System.Drawing.Size(208, 22);
            this.tsmTemplateHikvision.Text = "HIKVISION";
            this.tsmTemplateHikvision.Click += new System.EventHandler(this.hIKVISIONToolStripMenuItem_Click);
            // 
            // tsmTemplateMao
            // 
            this.tsmTemplateMao.Name = "tsmTemplateMao";
            this.tsmTemplateMao.Size = new System.Drawing.Size(271, 22);
            this.tsmTemplateMao.Text = "TEMPLATE MÃO";
            this.tsmTemplateMao.Click += new System.EventHandler(this.tsmTemplateMao_Click);
            // 
            // tssSeparador3
            // 
            this.tssSeparador3.Name = "tssSeparador3";
            this.tssSeparador3.Size = new System.Drawing.Size(268, 6);
            this.tssSeparador3.Visible = false;
            // 
            // tsmSenhaETagUnica
            // 
            this.tsmSenhaETagUnica.Name = "tsmSenhaETagUnica";
            this.tsmSenhaETagUnica.Size = new System.Drawing.Size(271, 22);
            this.tsmSenhaETagUnica.Text = "SENHA e TAG UNICA";
            this.tsmSenhaETagUnica.ToolTipText = "SENHA = Senha de acesso para teclados e terminais biométricos\r\nTAG UNICA = Termina" +
    "is como Anviz e Virdi permite apenas uma Tag\r\npor usuário, por isso aqui permit" +
    "e atrelar está TAG.";
            this.tsmSenhaETagUnica.Visible = false;
            // 
            // tsmImportarTemplateBiometrico
            // 
            this.tsmImportarTemplateBiometrico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImportarTemplateBiometricoControlID});
            this.tsmImportarTemplateBiometrico.Name = "tsmImportarTemplateBiometrico";
            this.tsmImportarTemplateBiometrico.Size = new System.Drawing.Size(271, 22);
            this.tsmImportarTemplateBiometrico.Text = "IMPORTAR TEMPLATE BIOMETRICO";
            // 
            // tsmImportarTemplateBiometricoControlID
            // 
            this.tsmImportarTemplateBiometricoControlID.Name = "tsmImportarTemplateBiometricoControlID";
            this.tsmImportarTemplateBiometricoControlID.Size = new System.Drawing.Size(145, 22);
            this.tsmImportarTemplateBiometricoControlID.Text = "CONTROL ID";
            this.tsmImportarTemplateBiometricoControlID.Click += new System.EventHandler(this.tsmImportarTemplateBiometricoControlID_Click);
            // 
            // tsmEquipamentos
            // 
            this.tsmEquipamentos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPlacas,
            this.tsmTermBiometrico,
            this.tsmDVR,
            this.tsmPorteiro,
            this.tsmLeitorFacial,
            this.tsmLeitorPlaca,
            this.cAMERAIPToolStripMenuItem,
            this.cATRACAToolStripMenuItem,
            this.aNTENAUHFToolStripMenuItem});
            this.tsmEquipamentos.Name = "tsmEquipamentos";
            this.tsmEquipamentos.Size = new System.Drawing.Size(110, 20);
            this.tsmEquipamentos.Text = "EQUIPAMENTOS";
            // 
            // tsmPlacas
            // 
            this.tsmPlacas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPlacaLinear,
            this.tsmPlacaBravas});
            this.tsmPlacas.Name = "tsmPlacas";
            this.tsmPlacas.Size = new System.Drawing.Size(185, 22);
            this.tsmPlacas.Text = "PLACAS";
            // 
            // tsmPlacaLinear
            // 
            this.tsmPlacaLinear.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPlacaLinearCtrlEthernet,
            this.tsmPlacaLinearModuloGuarita});
            this.tsmPlacaLinear.Name = "tsmPlacaLinear";
            this.tsmPlacaLinear.Size = new System.Drawing.Size(119, 22);
            this.tsmPlacaLinear.Text = "LINEAR";
            // 
            // tsmPlacaLinearCtrlEthernet
            // 
            this.tsmPlacaLinearCtrlEthernet.Name = "tsmPlacaLinearCtrlEthernet";
            this.tsmPlacaLinearCtrlEthernet.Size = new System.Drawing.Size(182, 22);
            this.tsmPlacaLinearCtrlEthernet.Text = "CTRL. ETHERNET";
            this.tsmPlacaLinearCtrlEthernet.Click += new System.EventHandler(this.tsmPlacaLinearCtrlEthernet_Click);
            // 
            // tsmPlacaLinearModuloGuarita
            // 
            this.tsmPlacaLinearModuloGuarita.Name = "tsmPlacaLinearModuloGuarita";
            this.tsmPlacaLinearModuloGuarita.Size = new System.Drawing.Size(182, 22);
            this.tsmPlacaLinearModuloGuarita.Text = "MODULO GUARITA";
            this.tsmPlacaLinearModuloGuarita.Click += new System.EventHandler(this.tsmPlacaLinearModuloGuarita_Click);
            // 
            // tsmPlacaBravas
            // 
            this.tsmPlacaBravas.Name = "tsmPlacaBravas";
            this.tsmPlacaBravas.Size = new System.Drawing.Size(119, 22);
            this.tsmPlacaBravas.Text = "BRAVAS";
            this.tsmPlacaBravas.Click += new System.EventHandler(this.tsmPlacaBravas_Click);
            // 
            // tsmTermBiometrico
            // 
            this.tsmTermBiometrico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTermBiometricoAnviz,
            this.tsmTermBiometricoVirdi,
            this.tsmTermBiometricoControlID,
            this.tsmTermBiometricoZK,
            this.tsmMorpho});
            this.tsmTermBiometrico.Name = "tsmTermBiometrico";
            this.tsmTermBiometrico.Size = new System.Drawing.Size(185, 22);
            this.tsmTermBiometrico.Text = "TERM. BIOMETRICO";
            // 
            // tsmTermBiometricoAnviz
            // 
            this.tsmTermBiometricoAnviz.Name = "tsmTermBiometricoAnviz";
            this.tsmTermBiometricoAnviz.Size = new System.Drawing.Size(195, 22);
            this.tsmTermBiometricoAnviz.Text = "ANVIZ";
            this.tsmTermBiometricoAnviz.Click += new System.EventHandler(this.tsmTermBiometricoAnviz_Click);
            // 
            // tsmTermBiometricoVirdi
            // 
            this.tsmTermBiometricoVirdi.Name = "tsmTermBiometricoVirdi";
            this.tsmTermBiometricoVirdi.Size = new System.Drawing.Size(195, 22);
            this.tsmTermBiometricoVirdi.Text = "VIRDI";
            this.tsmTermBiometricoVirdi.Click += new System.EventHandler(this.tsmTermBiometricoVirdi_Click);
            // 
            // tsmTermBiometricoControlID
            // 
            this.tsmTermBiometricoControlID.Name = "tsmTermBiometricoControlID";
            this.tsmTermBiometricoControlID.Size = new System.Drawing.Size(195, 22);
            this.tsmTermBiometricoControlID.Text = "CONTROL ID";
            this.tsmTermBiometricoControlID.Click += new System.EventHandler(this.tsmTermBiometricoControlID_Click);
            // 
            // tsmTermBiometricoZK
            // 
            this.tsmTermBiometricoZK.Name = "tsmTermBiometricoZK";
            this.tsmTermBiometricoZK.Size = new System.Drawing.Size(195, 22);
            this.tsmTermBiometricoZK.Text = "ZK TECO (INTELBRAS)";
            this.tsmTermBiometricoZK.Click += new System.EventHandler(this.tsmTermBiometricoZK_Click);
            // 
            // tsmMorpho
            // 
            this.tsmMorpho.Name = "tsmMorpho";
            this.tsmMorpho.Size = new System.Drawing.Size(195, 22);
            this.tsmMorpho.Text = "MORPHO";
            this.tsmMorpho.Click += new System.EventHandler(this.tsmMorpho_Click);
            // 
            // tsmDVR
            // 
            this.tsmDVR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDVRIntelbras});
            this.tsmDVR.Name = "tsmDVR";
            this.tsmDVR.Size = new System.Drawing.Size(185, 22);
            this.tsmDVR.Text = "DVR";
            // 
            // tsmDVRIntelbras
            // 
            this.tsmDVRIntelbras.Name = "tsmDVRIntelbras";
            this.tsmDVRIntelbras.Size = new System.Drawing.Size(137, 22);
            this.tsmDVRIntelbras.Text = "INTELBRAS";
            this.tsmDVRIntelbras.Click += new System.EventHandler(this.tsmDVRIntelbras_Click);
            // 
            // tsmPorteiro
            // 
            this.tsmPorteiro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPorteiroUtech});
            this.tsmPorteiro.Name = "tsmPorteiro";
            this.tsmPorteiro.Size = new System.Drawing.Size(185, 22);
            this.tsmPorteiro.Text = "PORTEIRO";
            this.tsmPorteiro.Visible = false;
            // 
            // tsmPorteiroUtech
            // 
            this.tsmPorteiroUtech.Name = "tsmPorteiroUtech";
            this.tsmPorteiroUtech.Size = new System.Drawing.Size(112, 22);
            this.tsmPorteiroUtech.Text = "UTECH";
            this.tsmPorteiroUtech.Click += new System.EventHandler(this.tsmPorteiroUtech_Click);
            // 
            // tsmLeitorFacial
            // 
            this.tsmLeitorFacial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipLeitorFacialIntelbras,
            this.tsmLeitorFacialHikivision,
            this.tsmLeitorFacialControlID,
            this.tsmEquipLeitorFacialZKTeco});
            this.tsmLeitorFacial.Name = "tsmLeitorFacial";
            this.tsmLeitorFacial.Size = new System.Drawing.Size(185, 22);
            this.tsmLeitorFacial.Text = "LEITOR FACIAL";
            // 
            // tsmEquipLeitorFacialIntelbras
            // 
            this.tsmEquipLeitorFacialIntelbras.Name = "tsmEquipLeitorFacialIntelbras";
            this.tsmEquipLeitorFacialIntelbras.Size = new System.Drawing.Size(191, 22);
            this.tsmEquipLeitorFacialIntelbras.Text = "INTELBRAS (DAHUA)";
            this.tsmEquipLeitorFacialIntelbras.Click += new System.EventHandler(this.tsmEquipLeitorFacialIntelbras_Click);
            // 
            // tsmLeitorFacialHikivision
            // 
            this.tsmLeitorFacialHikivision.Name = "tsmLeitorFacialHikivision";
            this.tsmLeitorFacialHikivision.Size = new System.Drawing.Size(191, 22);
            this.tsmLeitorFacialHikivision.Text = "HIKVISION";
            this.tsmLeitorFacialHikivision.Click += new System.EventHandler(this.tsmLeitorFacialHikivision_Click);
            // 
            // tsmLeitorFacialControlID
            // 
            this.tsmLeitorFacialControlID.Name = "tsmLeitorFacialControlID";
            this.tsmLeitorFacialControlID.Size = new System.Drawing.Size(191, 22);
            this.tsmLeitorFacialControlID.Text = "CONTROL ID";
            this.tsmLeitorFacialControlID.Click += new System.EventHandler(this.tsmLeitorFacialControlID_Click);
            // 
            // tsmEquipLeitorFacialZKTeco
            // 
            this.tsmEquipLeitorFacialZKTeco.Name = "tsmEquipLeitorFacialZKTeco";
            this.tsmEquipLeitorFacialZKTeco.Size = new System.Drawing.Size(191, 22);
            this.tsmEquipLeitorFacialZKTeco.Text = "ZKTECO";
            this.tsmEquipLeitorFacialZKTeco.Click += new System.EventHandler(this.tsmEquipLeitorFacialZKTeco_Click);
            // 
            // tsmLeitorPlaca
            // 
            this.tsmLeitorPlaca.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLeitorAlpha,
            this.iNTELBRASToolStripMenuItem});
            this.tsmLeitorPlaca.Name = "tsmLeitorPlaca";
            this.tsmLeitorPlaca.Size = new System.Drawing.Size(185, 22);
            this.tsmLeitorPlaca.Text = "LEITOR PLACA";
            // 
            // tsmLeitorAlpha
            // 
            this.tsmLeitorAlpha.Name = "tsmLeitorAlpha";
            this.tsmLeitorAlpha.Size = new System.Drawing.Size(137, 22);
            this.tsmLeitorAlpha.Text = "ALPHA";
            this.tsmLeitorAlpha.Click += new System.EventHandler(this.tsmLeitorAlpha_Click);
            // 
            // iNTELBRASToolStripMenuItem
            // 
            this.iNTELBRASToolStripMenuItem.Name = "iNTELBRASToolStripMenuItem";
            this.iNTELBRASToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.iNTELBRASToolStripMenuItem.Text = "INTELBRAS";
            this.iNTELBRASToolStripMenuItem.Click += new System.EventHandler(this.tsmIntelbrasLPR_Click);
            // 
            // cAMERAIPToolStripMenuItem
            // 
            this.cAMERAIPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCameraIPDahua});
            this.cAMERAIPToolStripMenuItem.Name = "cAMERAIPToolStripMenuItem";
            this.cAMERAIPToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.cAMERAIPToolStripMenuItem.Text = "CAMERA IP";
            this.cAMERAIPToolStripMenuItem.Click += new System.EventHandler(this.cAMERAIPToolStripMenuItem_Click);
            // 
            // tsmCameraIPDahua
            // 
            this.tsmCameraIPDahua.Name = "tsmCameraIPDahua";
            this.tsmCameraIPDahua.Size = new System.Drawing.Size(117, 22);
            this.tsmCameraIPDahua.Text = "DAHUA";
            this.tsmCameraIPDahua.Click += new System.EventHandler(this.tsmCameraIPDahua_Click);
            // 
            // cATRACAToolStripMenuItem
            // 
            this.cATRACAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCatracaControlID});
            this.cATRACAToolStripMenuItem.Name = "cATRACAToolStripMenuItem";
            this.cATRACAToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.cATRACAToolStripMenuItem.Text = "CATRACA";
            // 
            // tsmCatracaControlID
            // 
            this.tsmCatracaControlID.Name = "tsmCatracaControlID";
            this.tsmCatracaControlID.Size = new System.Drawing.Size(145, 22);
            this.tsmCatracaControlID.Text = "CONTROL ID";
            this.tsmCatracaControlID.Click += new System.EventHandler(this.tsmCatracaControlID_Click);
            // 
            // aNTENAUHFToolStripMenuItem
            // 
            this.aNTENAUHFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aNTENAIDUHFToolStripMenuItem,
            this.tsmSemParar});
            this.aNTENAUHFToolStripMenuItem.Name = "aNTENAUHFToolStripMenuItem";
            this.aNTENAUHFToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.aNTENAUHFToolStripMenuItem.Text = "ANTENA UHF";
            // 
            // aNTENAIDUHFToolStripMenuItem
            // 
            this.aNTENAIDUHFToolStripMenuItem.Name = "aNTENAIDUHFToolStripMenuItem";
            this.aNTENAIDUHFToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.aNTENAIDUHFToolStripMenuItem.Text = "CONTROL ID";
            this.aNTENAIDUHFToolStripMenuItem.Click += new System.EventHandler(this.tsmAntenaUHFControlID_Click);
            // 
            // tsmSemParar
            // 
            this.tsmSemParar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNucSemParar,
            this.tsmAntenaSemParar});
            this.tsmSemParar.Name = "tsmSemParar";
            this.tsmSemParar.Size = new System.Drawing.Size(145, 22);
            this.tsmSemParar.Text = "SEM PARAR";
            // 
            // tsmNucSemParar
            // 
            this.tsmNucSemParar.Name = "tsmNucSemParar";
            this.tsmNucSemParar.Size = new System.Drawing.Size(121, 22);
            this.tsmNucSemParar.Text = "NUC";
            this.tsmNucSemParar.Click += new System.EventHandler(this.tsmNucSemParar_Click);
            // 
            // tsmAntenaSemParar
            // 
            this.tsmAntenaSemParar.Name = "tsmAntenaSemParar";
            this.tsmAntenaSemParar.Size = new System.Drawing.Size(121, 22);
            this.tsmAntenaSemParar.Text = "ANTENA";
            this.tsmAntenaSemParar.Click += new System.EventHandler(this.tsmAntenaSemParar_Click);
            // 
            // tsmRotas
            // 
            this.tsmRotas.Name = "tsmRotas";
            this.tsmRotas.Size = new System.Drawing.Size(57, 20);
            this.tsmRotas.Text = "ROTAS";
            this.tsmRotas.Click += new System.EventHandler(this.tsmRotas_Click);
            // 
            // tsmSair
            // 
            this.tsmSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmSair.ForeColor = System.Drawing.Color.Red;
            this.tsmSair.Name = "tsmSair";
            this.tsmSair.Size = new System.Drawing.Size(46, 20);
            this.tsmSair.Text = "SAIR";
            this.tsmSair.Click += new System.EventHandler(this.tsmSair_Click);
            // 
            // tsmSincronizar
            // 
            this.tsmSincronizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmSincronizar.Name = "tsmSincronizar";
            this.tsmSincronizar.Size = new System.Drawing.Size(99, 20);
            this.tsmSincronizar.Text = "SINCRONIZAR";
            this.tsmSincronizar.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsmSincronizar.Click += new System.EventHandler(this.tsmSincronizar_Click);
            // 
            // tsmRecados
            // 
            this.tsmRecados.Name = "tsmRecados";
            this.tsmRecados.Size = new System.Drawing.Size(73, 20);
            this.tsmRecados.Text = "RECADOS";
            this.tsmRecados.Click += new System.EventHandler(this.tsmRecados_Click);
            // 
            // tsmAnydesk
            // 
            this.tsmAnydesk.Name = "tsmAnydesk";
            this.tsmAnydesk.Size = new System.Drawing.Size(73, 20);
            this.tsmAnydesk.Text = "ANYDESK";
            this.tsmAnydesk.Click += new System.EventHandler(this.tsmAnydesk_Click);
            // 
            // tsmOcorrencias
            // 
            this.tsmOcorrencias.Name = "tsmOcorrencias";
            this.tsmOcorrencias.Size = new System.Drawing.Size(101, 20);
            this.tsmOcorrencias.Text = "OCORRÊNCIAS";
            this.tsmOcorrencias.Click += new System.EventHandler(this.tsmOcorrencias_Click);
            // 
            // tsmRelatorios
            // 
            this.tsmRelatorios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRelAcessos,
            this.aCESSOSCOMFILTROToolStripMenuItem,
            this.tsmRelVisitas,
            this.tsmRelLogs,
            this.tsmRelNotificacoes,
            this.tssRelatorio,
            this.tsmRelUnidades,
            this.tsmRelMoradores,
            this.tsmRelAutorizados,
            this.tsmRelFuncionarios,
            this.tsmRelVeiculos,
            this.tsmRelPets,
            this.tsmRelBicicletas,
            this.tsmRelVisitantes,
            this.tsmRelFaciaisVisitante,
            this.tsmRelRamais,
            this.tsmRelQuadraLote,
            this.tsmRelEncomendas,
            this.tsmRelVagas,
            this.tsmRelRecados,
            this.tsmRelDispositivos,
            this.tsmControleCadastros,
            this.tsmRelAtivos,
            this.tsmHistoricoDeBloqueio});
            this.tsmRelatorios.Name = "tsmRelatorios";
            this.tsmRelatorios.Size = new System.Drawing.Size(90, 20);
            this.tsmRelatorios.Text = "RELATÓRIOS";
            // 
            // tsmRelAcessos
            // 
            this.tsmRelAcessos.Name = "tsmRelAcessos";
            this.tsmRelAcessos.Size = new System.Drawing.Size(226, 22);
            this.tsmRelAcessos.Text = "ACESSOS";
            this.tsmRelAcessos.Click += new System.EventHandler(this.tsmRelAcessos_Click);
            // 
            // aCESSOSCOMFILTROToolStripMenuItem
            // 
            this.aCESSOSCOMFILTROToolStripMenuItem.Name = "aCESSOSCOMFILTROToolStripMenuItem";
            this.aCESSOSCOMFILTROToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.aCESSOSCOMFILTROToolStripMenuItem.Text = "ACESSOS COM FILTRO";
            this.aCESSOSCOMFILTROToolStripMenuItem.Click += new System.EventHandler(this.aCESSOSCOMFILTROToolStripMenuItem_Click);
            // 
            // tsmRelVisitas
            // 
            this.tsmRelVisitas.Name = "tsmRelVisitas";
            this.tsmRelVisitas.Size = new System.Drawing.Size(226, 22);
            this.tsmRelVisitas.Text = "VISITAS";
            this.tsmRelVisitas.Click += new System.EventHandler(this.tsmRelVisitas_Click);
            // 
            // tsmRelLogs
            // 
            this.tsmRelLogs.Name = "tsmRelLogs";
            this.tsmRelLogs.Size = new System.Drawing.Size(226, 22);
            this.tsmRelLogs.Text = "LOGS";
            this.tsmRelLogs.Click += new System.EventHandler(this.tsmRelLogs_Click);
            // 
            // tsmRelNotificacoes
            // 
            this.tsmRelNotificacoes.Name = "tsmRelNotificacoes";
            this.tsmRelNotificacoes.Size = new System.Drawing.Size(226, 22);
            this.tsmRelNotificacoes.Text = "NOTIFICAÇÕES";
            this.tsmRelNotificacoes.Click += new System.EventHandler(this.tsmRelNotificacoes_Click);
            // 
            // tssRelatorio
            // 
            this.tssRelatorio.Name = "tssRelatorio";
            this.tssRelatorio.Size = new System.Drawing.Size(223, 6);
            // 
            // tsmRelUnidades
            // 
            this.tsmRelUnidades.Name = "tsmRelUnidades";
            this.tsmRelUnidades.Size = new System.Drawing.Size(226, 22);
            this.tsmRelUnidades.Text = "UNIDADES";
            this.tsmRelUnidades.Click += new System.EventHandler(this.tsmRelUnidades_Click);
            // 
            // tsmRelMoradores
            // 
            this.tsmRelMoradores.Name = "tsmRelMoradores";
            this.tsmRelMoradores.Size = new System.Drawing.Size(226, 22);
            this.tsmRelMoradores.Text = "MORADORES";
            this.tsmRelMoradores.Click += new System.EventHandler(this.tsmRelMoradores_Click);
            // 
            // tsmRelAutorizados
            // 
            this.tsmRelAutorizados.Name = "tsmRelAutorizados";
            this.tsmRelAutorizados.Size = new System.Drawing.Size(226, 22);
            this.tsmRelAutorizados.Text = "AUTORIZADOS";
            this.tsmRelAutorizados.Click += new System.EventHandler(this.tsmRelAutorizados_Click);
            // 
            // tsmRelFuncionarios
            // 
            this.tsmRelFuncionarios.Name = "tsmRelFuncionarios";
            this.tsmRelFuncionarios.Size = new System.Drawing.Size(226, 22);
            this.tsmRelFuncionarios.Text = "FUNCIONARIOS";
            this.tsmRelFuncionarios.Click += new System.EventHandler(this.tsmRelFuncionarios_Click);
            // 
            // tsmRelVeiculos
            // 
            this.tsmRelVeiculos.Name = "tsmRelVeiculos";
            this.tsmRelVeiculos.Size = new System.Drawing.Size(226, 22);
            this.tsmRelVeiculos.Text = "VEICULOS";
            this.tsmRelVeiculos.Click += new System.EventHandler(this.tsmRelVeiculos_Click);
            // 
            // tsmRelPets
            // 
            this.tsmRelPets.Name = "tsmRelPets";
            this.tsmRelPets.Size = new System.Drawing.Size(226, 22);
            this.tsmRelPets.Text = "PET\'S";
            this.tsmRelPets.Click += new System.EventHandler(this.tsmRelPets_Click);
            // 
            // tsmRelBicicletas
            // 
            this.tsmRelBicicletas.Name = "tsmRelBicicletas";
            this.tsmRelBicicletas.Size = new System.Drawing.Size(226, 22);
            this.tsmRelBicicletas.Text = "BICICLETAS";
            this.tsmRelBicicletas.Click += new System.EventHandler(this.tsmRelBicicletas_Click);
            // 
            // tsmRelVisitantes
            // 
            this.tsmRelVisitantes.Name = "tsmRelVisitantes";
            this.tsmRelVisitantes.Size = new System.Drawing.Size(226, 22);
            this.tsmRelVisitantes.Text = "VISITANTES";
            this.tsmRelVisitantes.Click += new System.EventHandler(this.tsmRelVisitantes_Click);
            // 
            // tsmRelFaciaisVisitante
            // 
            this.tsmRelFaciaisVisitante.Name = "tsmRelFaciaisVisitante";
            this.tsmRelFaciaisVisitante.Size = new System.Drawing.Size(226, 22);
            this.tsmRelFaciaisVisitante.Text = "FACIAIS VISITANTE";
            this.tsmRelFaciaisVisitante.Click += new System.EventHandler(this.tsmRelFaciaisVisitante_Click);
            // 
            // tsmRelRamais
            // 
            this.tsmRelRamais.Name = "tsmRelRamais";
            this.tsmRelRamais.Size = new System.Drawing.Size(226, 22);
            this.tsmRelRamais.Text = "RAMAIS";
            this.tsmRelRamais.Click += new System.EventHandler(this.tsmRelRamais_Click);
            // 
            // tsmRelQuadraLote
            // 
            this.tsmRelQuadraLote.Name = "tsmRelQuadraLote";
            this.tsmRelQuadraLote.Size = new System.Drawing.Size(226, 22);
            this.tsmRelQuadraLote.Text = "QUADRA E LOTE";
            this.tsmRelQuadraLote.Click += new System.EventHandler(this.tsmRelQuadraLote_Click);
            // 
            // tsmRelEncomendas
            // 
            this.tsmRelEncomendas.Name = "tsmRelEncomendas";
            this.tsmRelEncomendas.Size = new System.Drawing.Size(226, 22);
            this.tsmRelEncomendas.Text = "ENCOMENDAS";
            this.tsmRelEncomendas.Click += new System.EventHandler(this.tsmRelEncomendas_Click);
            // 
            // tsmRelVagas
            // 
            this.tsmRelVagas.Name = "tsmRelVagas";
            this.tsmRelVagas.Size = new System.Drawing.Size(226, 22);
            this.tsmRelVagas.Text = "VAGAS";
            this.tsmRelVagas.Click += new System.EventHandler(this.tsmRelVagas_Click);
            // 
            // tsmRelRecados
            // 
            this.tsmRelRecados.Name = "tsmRelRecados";
            this.tsmRelRecados.Size = new System.Drawing.Size(226, 22);
            this.tsmRelRecados.Text = "RECADOS";
            this.tsmRelRecados.Click += new System.EventHandler(this.tsmRelRecados_Click);
            // 
            // tsmRelDispositivos
            // 
            this.tsmRelDispositivos.Name = "tsmRelDispositivos";
            this.tsmRelDispositivos.Size = new System.Drawing.Size(226, 22);
            this.tsmRelDispositivos.Text = "DISPOSITIVOS";
            this.tsmRelDispositivos.Click += new System.EventHandler(this.tsmRelDispositivos_Click);
            // 
            // tsmControleCadastros
            // 
            this.tsmControleCadastros.Name = "tsmControleCadastros";
            this.tsmControleCadastros.Size = new System.Drawing.Size(226, 22);
            this.tsmControleCadastros.Text = "CONTROLE DE CADASTROS";
            this.tsmControleCadastros.Click += new System.EventHandler(this.tsmControleCadastros_Click);
            // 
            // tsmRelAtivos
            // 
            this.tsmRelAtivos.Name = "tsmRelAtivos";
            this.tsmRelAtivos.Size = new System.Drawing.Size(226, 22);
            this.tsmRelAtivos.Text = "ATIVOS";
            this.tsmRelAtivos.Click += new System.EventHandler(this.aTIVOSToolStripMenuItem_Click);
            // 
            // tsmHistoricoDeBloqueio
            // 
            this.tsmHistoricoDeBloqueio.Name = "tsmHistoricoDeBloqueio";
            this.tsmHistoricoDeBloqueio.Size = new System.Drawing.Size(226, 22);
            this.tsmHistoricoDeBloqueio.Text = "HISTÓRICO DE BLOQUEIO";
            this.tsmHistoricoDeBloqueio.Click += new System.EventHandler(this.tsmHistoricoDeBloqueio_Click);
            // 
            // tsmGlobal
            // 
            this.tsmGlobal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSetores,
            this.tsmAcionadores,
            this.tsmRamais,
            this.tsmQuadrasLotes,
            this.tsmValidaFacial,
            this.tsmReferenciaPanico,
            this.tsmFeriado});
            this.tsmGlobal.Name = "tsmGlobal";
            this.tsmGlobal.Size = new System.Drawing.Size(65, 20);
            this.tsmGlobal.Text = "GLOBAL";
            // 
            // tsmSetores
            // 
            this.tsmSetores.Name = "tsmSetores";
            this.tsmSetores.Size = new System.Drawing.Size(188, 22);
            this.tsmSetores.Text = "SETORES";
            this.tsmSetores.Click += new System.EventHandler(this.tsmSetores_Click);
            // 
            // tsmAcionadores
            // 
            this.tsmAcionadores.Name = "tsmAcionadores";
            this.tsmAcionadores.Size = new System.Drawing.Size(188, 22);
            this.tsmAcionadores.Text = "ACIONADORES";
            this.tsmAcionadores.Click += new System.EventHandler(this.tsmAcionadores_Click);
            // 
            // tsmRamais
            // 
            this.tsmRamais.Name = "tsmRamais";
            this.tsmRamais.Size = new System.Drawing.Size(188, 22);
            this.tsmRamais.Text = "RAMAIS";
            this.tsmRamais.Click += new System.EventHandler(this.tsmRamais_Click);
            // 
            // tsmQuadrasLotes
            // 
            this.tsmQuadrasLotes.Name = "tsmQuadrasLotes";
            this.tsmQuadrasLotes.Size = new System.Drawing.Size(188, 22);
            this.tsmQuadrasLotes.Text = "QUADRAS - LOTES";
            this.tsmQuadrasLotes.Click += new System.EventHandler(this.tsmQuadrasLotes_Click);
            // 
            // tsmValidaFacial
            // 
            this.tsmValidaFacial.Name = "tsmValidaFacial";
            this.tsmValidaFacial.Size = new System.Drawing.Size(188, 22);
            this.tsmValidaFacial.Text = "VALIDA FACIAL";
            this.tsmValidaFacial.Click += new System.EventHandler(this.tsmValidaFacial_Click);
            // 
            // tsmReferenciaPanico
            // 
            this.tsmReferenciaPanico.Name = "tsmReferenciaPanico";
            this.tsmReferenciaPanico.Size = new System.Drawing.Size(188, 22);
            this.tsmReferenciaPanico.Text = "REFERÊNCIA PÂNICO";
            this.tsmReferenciaPanico.Click += new System.EventHandler(this.rEFERÊNCIAPÂNICOToolStripMenuItem_Click);
            // 
            // tsmMensagens
            // 
            this.tsmMensagens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmMensagens.Name = "tsmMensagens";
            this.tsmMensagens.Size = new System.Drawing.Size(86, 20);
            this.tsmMensagens.Text = "MENSAGEM";
            this.tsmMensagens.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsmMensagens.Click += new System.EventHandler(this.tsmMensagens_Click);
            // 
            // tsmAPP
            // 
            this.tsmAPP.Name = "tsmAPP";
            this.tsmAPP.Size = new System.Drawing.Size(41, 20);
            this.tsmAPP.Text = "APP";
            this.tsmAPP.Click += new System.EventHandler(this.tsmAPP_Click);
            // 
            // tsmAdministrativo
            // 
            this.tsmAdministrativo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmAdministrativo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPerfil,
            this.tsmUsuario,
            this.tsmPortaria,
            tsmAlterarBlocoUnidade,
            this.tsmZeraVagas,
            this.tsmImportarXlsx,
            this.tsmSobre});
            this.tsmAdministrativo.Name = "tsmAdministrativo";
            this.tsmAdministrativo.Size = new System.Drawing.Size(60, 20);
            this.tsmAdministrativo.Text = "ADMIN";
            // 
            // tsmPerfil
            // 
            this.tsmPerfil.Name = "tsmPerfil";
            this.tsmPerfil.Size = new System.Drawing.Size(225, 22);
            this.tsmPerfil.Text = "PERFIL";
            this.tsmPerfil.Click += new System.EventHandler(this.tsmPerfis_Click);
            // 
            // tsmUsuario
            // 
            this.tsmUsuario.Name = "tsmUsuario";
            this.tsmUsuario.Size = new System.Drawing.Size(225, 22);
            this.tsmUsuario.Text = "USUARIO";
            this.tsmUsuario.Click += new System.EventHandler(this.tsmUsuarios_Click);
            // 
            // tsmPortaria
            // 
            this.tsmPortaria.Name = "tsmPortaria";
            this.tsmPortaria.Size = new System.Drawing.Size(225, 22);
            this.tsmPortaria.Text = "PORTARIA";
            this.tsmPortaria.Click += new System.EventHandler(this.tsmPortaria_Click);
            // 
            // tsmZeraVagas
            // 
            this.tsmZeraVagas.Name = "tsmZeraVagas";
            this.tsmZeraVagas.Size = new System.Drawing.Size(225, 22);
            this.tsmZeraVagas.Text = "ZERAR VAGAS";
            this.tsmZeraVagas.Click += new System.EventHandler(this.tsmZeraVagas_Click);
            // 
            // tsmImportarXlsx
            // 
            this.tsmImportarXlsx.Name = "tsmImportarXlsx";
            this.tsmImportarXlsx.Size = new System.Drawing.Size(225, 22);
            this.tsmImportarXlsx.Text = "IMPORTAR XLSX";
            this.tsmImportarXlsx.Click += new System.EventHandler(this.tsmImportarXlsx_Click);
            // 
            // tsmSobre
            // 
            this.tsmSobre.Name = "tsmSobre";
            this.tsmSobre.Size = new System.Drawing.Size(225, 22);
            this.tsmSobre.Text = "SOBRE";
            this.tsmSobre.Click += new System.EventHandler(this.tsmSobre_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 5;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpPrincipal.Controls.Add(this.tlpGerenciador, 1, 1);
            this.tlpPrincipal.Controls.Add(this.tlpVisitante, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gpSetores, 4, 3);
            this.tlpPrincipal.Controls.Add(this.gcAcessos, 2, 3);
            this.tlpPrincipal.Controls.Add(this.pbxLogo, 0, 1);
            this.tlpPrincipal.Controls.Add(this.nfUltimos, 2, 2);
            this.tlpPrincipal.Controls.Add(this.gpNotificacoes, 4, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 5;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1398, 727);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // tlpGerenciador
            // 
            this.tlpGerenciador.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpGerenciador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlpGerenciador.ColumnCount = 3;
            this.tlpPrincipal.SetColumnSpan(this.tlpGerenciador, 4);
            this.tlpGerenciador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpGerenciador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGerenciador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpGerenciador.Controls.Add(this.gpAtualizacaoAoVivo, 0, 0);
            this.tlpGerenciador.Controls.Add(this.gpDarBaixaVisitante, 2, 0);
            this.tlpGerenciador.Controls.Add(this.gpUltimasVisitas, 1, 0);
            this.tlpGerenciador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGerenciador.Location = new System.Drawing.Point(153, 28);
            this.tlpGerenciador.Name = "tlpGerenciador";
            this.tlpGerenciador.RowCount = 1;
            this.tlpGerenciador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGerenciador.Size = new System.Drawing.Size(1242, 134);
            this.tlpGerenciador.TabIndex = 0;
            // 
            // gpAtualizacaoAoVivo
            // 
            this.gpAtualizacaoAoVivo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpAtualizacaoAoVivo.AppearanceCaption.Options.UseFont = true;
            this.gpAtualizacaoAoVivo.AppearanceCaption.Options.UseTextOptions = true;
            this.gpAtualizacaoAoVivo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpAtualizacaoAoVivo.Controls.Add(this.tlpAtualizacaoAoVivo);
            this.gpAtualizacaoAoVivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAtualizacaoAoVivo.Location = new System.Drawing.Point(3, 0);
            this.gpAtualizacaoAoVivo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gpAtualizacaoAoVivo.Name = "gpAtualizacaoAoVivo";
            this.gpAtualizacaoAoVivo.Size = new System.Drawing.Size(294, 134);
            this.gpAtualizacaoAoVivo.TabIndex = 0;
            this.gpAtualizacaoAoVivo.Text = "Atualização ao vivo visitas";
            this.ttInfo.SetToolTip(this.gpAtualizacaoAoVivo, "Estes campos são atualizados a cada 15 segundos.");
            // 
            // tlpAtualizacaoAoVivo
            // 
            this.tlpAtualizacaoAoVivo.ColumnCount = 2;
            this.tlpAtualizacaoAoVivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAtualizacaoAoVivo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAtualizacaoAoVivo.Controls.Add(this.btnEmAndamento, 0, 0);
            this.tlpAtualizacaoAoVivo.Controls.Add(this.btnFinalizadas, 1, 0);
            this.tlpAtualizacaoAoVivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAtualizacaoAoVivo.Location = new System.Drawing.Point(2, 23);
            this.tlpAtualizacaoAoVivo.Name = "tlpAtualizacaoAoVivo";
            this.tlpAtualizacaoAoVivo.RowCount = 1;
            this.tlpAtualizacaoAoVivo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAtualizacaoAoVivo.Size = new System.Drawing.Size(290, 109);
            this.tlpAtualizacaoAoVivo.TabIndex = 2;
            // 
            // btnEmAndamento
            // 
            this.btnEmAndamento.AllowFocus = false;
            this.btnEmAndamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEmAndamento.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.usergroup_32x32;
            this.btnEmAndamento.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEmAndamento.Location = new System.Drawing.Point(3, 3);
            this.btnEmAndamento.Name = "btnEmAndamento";
            this.btnEmAndamento.Size = new System.Drawing.Size(139, 103);
            this.btnEmAndamento.TabIndex = 0;
            this.btnEmAndamento.Text = "EM ANDAMENTO";
            this.btnEmAndamento.Click += new System.EventHandler(this.btnEmAndamento_Click);
            // 
            // btnFinalizadas
            // 
            this.btnFinalizadas.AllowFocus = false;
            this.btnFinalizadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFinalizadas.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.usergroup_32x32;
            this.btnFinalizadas.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFinalizadas.Location = new System.Drawing.Point(148, 3);
            this.btnFinalizadas.Name = "btnFinalizadas";
            this.btnFinalizadas.Size = new System.Drawing.Size(139, 103);
            this.btnFinalizadas.TabIndex = 1;
            this.btnFinalizadas.Text = "FINALIZADAS";
            this.btnFinalizadas.Click += new System.EventHandler(this.btnFinalizadas_Click);
            // 
            // gpDarBaixaVisitante
            // 
            this.gpDarBaixaVisitante.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDarBaixaVisitante.AppearanceCaption.Options.UseFont = true;
            this.gpDarBaixaVisitante.AppearanceCaption.Options.UseTextOptions = true;
            this.gpDarBaixaVisitante.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpDarBaixaVisitante.Controls.Add(this.btnDarBaixa);
            this.gpDarBaixaVisitante.Controls.Add(this.txtRGBaixa);
            this.gpDarBaixaVisitante.Controls.Add(this.lblRGBaixa);
            this.gpDarBaixaVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDarBaixaVisitante.Location = new System.Drawing.Point(944, 0);
            this.gpDarBaixaVisitante.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gpDarBaixaVisitante.Name = "gpDarBaixaVisitante";
            this.gpDarBaixaVisitante.Size = new System.Drawing.Size(296, 134);
            this.gpDarBaixaVisitante.TabIndex = 2;
            this.gpDarBaixaVisitante.Text = "Dar baixa do visitante";
            this.ttInfo.SetToolTip(this.gpDarBaixaVisitante, "Quando um visitante sair, digite o RG dele e click em SAIDA para dar baixa no sis" +
        "tema da saida do visitante.");
            // 
            // btnDarBaixa
            // 
            this.btnDarBaixa.AllowFocus = false;
            this.btnDarBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDarBaixa.Enabled = false;
            this.btnDarBaixa.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnDarBaixa.Location = new System.Drawing.Point(170, 51);
            this.btnDarBaixa.Name = "btnDarBaixa";
            this.btnDarBaixa.Size = new System.Drawing.Size(99, 23);
            this.btnDarBaixa.TabIndex = 2;
            this.btnDarBaixa.Text = "SAIDA";
            this.btnDarBaixa.Click += new System.EventHandler(this.btnDarBaixa_Click);
            // 
            // txtRGBaixa
            // 
            this.txtRGBaixa.Location = new System.Drawing.Point(57, 53);
            this.txtRGBaixa.Name = "txtRGBaixa";
            this.txtRGBaixa.Properties.MaxLength = 20;
            this.txtRGBaixa.Size = new System.Drawing.Size(100, 20);
            this.txtRGBaixa.TabIndex = 1;
            this.txtRGBaixa.EditValueChanged += new System.EventHandler(this.txtRGBaixa_EditValueChanged);
            this.txtRGBaixa.TextChanged += new System.EventHandler(this.txtRGBaixa_TextChanged);
            // 
            // lblRGBaixa
            // 
            this.lblRGBaixa.Location = new System.Drawing.Point(37, 56);
            this.lblRGBaixa.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblRGBaixa.Name = "lblRGBaixa";
            this.lblRGBaixa.Size = new System.Drawing.Size(14, 13);
            this.lblRGBaixa.TabIndex = 0;
            this.lblRGBaixa.Text = "RG";
            // 
            // gpUltimasVisitas
            // 
            this.gpUltimasVisitas.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpUltimasVisitas.AppearanceCaption.Options.UseFont = true;
            this.gpUltimasVisitas.AppearanceCaption.Options.UseTextOptions = true;
            this.gpUltimasVisitas.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpUltimasVisitas.Controls.Add(this.gcUltimasVisitas);
            this.gpUltimasVisitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpUltimasVisitas.Location = new System.Drawing.Point(303, 0);
            this.gpUltimasVisitas.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.gpUltimasVisitas.Name = "gpUltimasVisitas";
            this.gpUltimasVisitas.Size = new System.Drawing.Size(636, 134);
            this.gpUltimasVisitas.TabIndex = 1;
            this.gpUltimasVisitas.Text = "Ultimas visitas";
            this.ttInfo.SetToolTip(this.gpUltimasVisitas, "Estes campos são atualizados a cada 15 segundos.");
            // 
            // gcUltimasVisitas
            // 
            this.gcUltimasVisitas.DataSource = this.BSUltimasVisitaDTO;
            this.gcUltimasVisitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUltimasVisitas.Location = new System.Drawing.Point(2, 23);
            this.gcUltimasVisitas.MainView = this.gvUltimasVisitas;
            this.gcUltimasVisitas.Name = "gcUltimasVisitas";
            this.gcUltimasVisitas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemVisitante,
            this.repositoryItemStatus,
            this.repositoryItemRG});
            this.gcUltimasVisitas.Size = new System.Drawing.Size(632, 109);
            this.gcUltimasVisitas.TabIndex = 0;
            this.gcUltimasVisitas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUltimasVisitas});
            this.gcUltimasVisitas.Click += new System.EventHandler(this.gcUltimasVisitas_Click);
            // 
            // gvUltimasVisitas
            // 
            this.gvUltimasVisitas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoVisita,
            this.colCodigoCliente,
            this.colCodigoVisitante,
            this.gridColumn1,
            this.colRGUltimasVisitas,
            this.colCodigoVeiculo,
            this.colStatus,
            this.colMovito,
            this.colBlocoVisitado,
            this.colUnidadeVisitada,
            this.colPessoaVisitada,
            this.colLiberadoPor,
            this.colContemVeiculo,
            this.colTipoVeiculo,
            this.colPlaca,
            this.colVeiculo,
            this.colCor,
            this.colPassageiros,
            this.colCracha,
            this.colDataHoraChegou,
            this.colDataHoraSaiu});
            this.gvUltimasVisitas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUltimasVisitas.GridControl = this.gcUltimasVisitas;
            this.gvUltimasVisitas.Name = "gvUltimasVisitas";
            this.gvUltimasVisitas.OptionsBehavior.Editable = false;
            this.gvUltimasVisitas.OptionsBehavior.ReadOnly = true;
            this.gvUltimasVisitas.OptionsDetail.EnableMasterViewMode = false;
            this.gvUltimasVisitas.OptionsEditForm.PopupEditFormWidth = 600;
            this.gvUltimasVisitas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUltimasVisitas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUltimasVisitas.OptionsView.ColumnAutoWidth = false;
            this.gvUltimasVisitas.OptionsView.ShowGroupPanel = false;
            this.gvUltimasVisitas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHoraChegou, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvUltimasVisitas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUltimasVisitas_RowClick);
            this.gvUltimasVisitas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvUltimasVisitas_RowStyle);
            // 
            // colCodigoVisita
            // 
            this.colCodigoVisita.FieldName = "CodigoVisita";
            this.colCodigoVisita.Name = "colCodigoVisita";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoVisitante
            // 
            this.colCodigoVisitante.Caption = "Visitante";
            this.colCodigoVisitante.FieldName = "CodigoVisitante";
            this.colCodigoVisitante.Name = "colCodigoVisitante";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Visitante";
            this.gridColumn1.FieldName = "NomeVisitante";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colRGUltimasVisitas
            // 
            this.colRGUltimasVisitas.Caption = "RG";
            this.colRGUltimasVisitas.FieldName = "RG";
            this.colRGUltimasVisitas.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colRGUltimasVisitas.Name = "colRGUltimasVisitas";
            this.colRGUltimasVisitas.Visible = true;
            this.colRGUltimasVisitas.VisibleIndex = 2;
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            // 
            // colStatus
            // 
            this.colStatus.ColumnEdit = this.repositoryItemStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("A", "EM ANDAMENTO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("F", "FINALIZADA")});
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // colMovito
            // 
            this.colMovito.Caption = "Motivo";
            this.colMovito.FieldName = "Movito";
            this.colMovito.Name = "colMovito";
            this.colMovito.Visible = true;
            this.colMovito.VisibleIndex = 4;
            // 
            // colBlocoVisitado
            // 
            this.colBlocoVisitado.FieldName = "Bloco";
            this.colBlocoVisitado.Name = "colBlocoVisitado";
            this.colBlocoVisitado.Visible = true;
            this.colBlocoVisitado.VisibleIndex = 6;
            // 
            // colUnidadeVisitada
            // 
            this.colUnidadeVisitada.FieldName = "UnidadeVisitada";
            this.colUnidadeVisitada.Name = "colUnidadeVisitada";
            this.colUnidadeVisitada.Visible = true;
            this.colUnidadeVisitada.VisibleIndex = 7;
            // 
            // colPessoaVisitada
            // 
            this.colPessoaVisitada.FieldName = "PessoaVisitada";
            this.colPessoaVisitada.Name = "colPessoaVisitada";
            this.colPessoaVisitada.Visible = true;
            this.colPessoaVisitada.VisibleIndex = 8;
            // 
            // colLiberadoPor
            // 
            this.colLiberadoPor.FieldName = "LiberadoPor";
            this.colLiberadoPor.Name = "colLiberadoPor";
            this.colLiberadoPor.Visible = true;
            this.colLiberadoPor.VisibleIndex = 9;
            // 
            // colContemVeiculo
            // 
            this.colContemVeiculo.FieldName = "ContemVeiculo";
            this.colContemVeiculo.Name = "colContemVeiculo";
            this.colContemVeiculo.Visible = true;
            this.colContemVeiculo.VisibleIndex = 10;
            // 
            // colTipoVeiculo
            // 
            this.colTipoVeiculo.FieldName = "TipoVeiculo";
            this.colTipoVeiculo.Name = "colTipoVeiculo";
            this.colTipoVeiculo.Visible = true;
            this.colTipoVeiculo.VisibleIndex = 11;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 12;
            // 
            // colVeiculo
            // 
            this.colVeiculo.FieldName = "Veiculo";
            this.colVeiculo.Name = "colVeiculo";
            this.colVeiculo.Visible = true;
            this.colVeiculo.VisibleIndex = 13;
            // 
            // colCor
            // 
            this.colCor.FieldName = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.Visible = true;
            this.colCor.VisibleIndex = 14;
            // 
            // colPassageiros
            // 
            this.colPassageiros.FieldName = "Passageiros";
            this.colPassageiros.Name = "colPassageiros";
            this.colPassageiros.Visible = true;
            this.colPassageiros.VisibleIndex = 15;
            // 
            // colCracha
            // 
            this.colCracha.FieldName = "Cracha";
            this.colCracha.Name = "colCracha";
            this.colCracha.Visible = true;
            this.colCracha.VisibleIndex = 1;
            // 
            // colDataHoraChegou
            // 
            this.colDataHoraChegou.DisplayFormat.FormatString = "G";
            this.colDataHoraChegou.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegou.FieldName = "DataHoraChegou";
            this.colDataHoraChegou.Name = "colDataHoraChegou";
            this.colDataHoraChegou.Visible = true;
            this.colDataHoraChegou.VisibleIndex = 5;
            // 
            // colDataHoraSaiu
            // 
            this.colDataHoraSaiu.DisplayFormat.FormatString = "G";
            this.colDataHoraSaiu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraSaiu.FieldName = "DataHoraSaiu";
            this.colDataHoraSaiu.Name = "colDataHoraSaiu";
            this.colDataHoraSaiu.Visible = true;
            this.colDataHoraSaiu.VisibleIndex = 16;
            // 
            // repositoryItemVisitante
            // 
            this.repositoryItemVisitante.AutoHeight = false;
            this.repositoryItemVisitante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemVisitante.Name = "repositoryItemVisitante";
            // 
            // repositoryItemRG
            // 
            this.repositoryItemRG.AutoHeight = false;
            this.repositoryItemRG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRG.Name = "repositoryItemRG";
            // 
            // tlpVisitante
            // 
            this.tlpVisitante.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpVisitante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpVisitante.ColumnCount = 2;
            this.tlpPrincipal.SetColumnSpan(this.tlpVisitante, 2);
            this.tlpVisitante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVisitante.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpVisitante.Controls.Add(this.btnLimpar, 0, 5);
            this.tlpVisitante.Controls.Add(this.btnSalvar, 0, 5);
            this.tlpVisitante.Controls.Add(this.gpOutros, 0, 4);
            this.tlpVisitante.Controls.Add(this.gpVisitante, 0, 0);
            this.tlpVisitante.Controls.Add(this.gpDadosVisitante, 0, 1);
            this.tlpVisitante.Controls.Add(this.gpDadosVisita, 0, 2);
            this.tlpVisitante.Controls.Add(this.gpDadosVeiculo, 0, 3);
            this.tlpVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVisitante.Location = new System.Drawing.Point(3, 168);
            this.tlpVisitante.Name = "tlpVisitante";
            this.tlpVisitante.RowCount = 6;
            this.tlpPrincipal.SetRowSpan(this.tlpVisitante, 2);
            this.tlpVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tlpVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tlpVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlpVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpVisitante.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpVisitante.Size = new System.Drawing.Size(594, 544);
            this.tlpVisitante.TabIndex = 1;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Enabled = false;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(83, 506);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 5;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(380, 506);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 6;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // gpOutros
            // 
            this.tlpVisitante.SetColumnSpan(this.gpOutros, 2);
            this.gpOutros.Controls.Add(this.btnQrVisitante);
            this.gpOutros.Controls.Add(this.lblCartao);
            this.gpOutros.Controls.Add(this.luCartoes);
            this.gpOutros.Controls.Add(this.vtxtCracha);
            this.gpOutros.Controls.Add(this.lblCracha);
            this.gpOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpOutros.Enabled = false;
            this.gpOutros.Location = new System.Drawing.Point(3, 447);
            this.gpOutros.Name = "gpOutros";
            this.gpOutros.Size = new System.Drawing.Size(588, 48);
            this.gpOutros.TabIndex = 4;
            // 
            // btnQrVisitante
            // 
            this.btnQrVisitante.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.btnQrVisitante.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnQrVisitante.Location = new System.Drawing.Point(509, 6);
            this.btnQrVisitante.Name = "btnQrVisitante";
            this.btnQrVisitante.Size = new System.Drawing.Size(73, 38);
            this.btnQrVisitante.TabIndex = 4;
            this.btnQrVisitante.Text = "QR CODE";
            this.btnQrVisitante.Click += new System.EventHandler(this.btnQrVisitante_Click);
            // 
            // lblCartao
            // 
            this.lblCartao.Location = new System.Drawing.Point(303, 5);
            this.lblCartao.Name = "lblCartao";
            this.lblCartao.Size = new System.Drawing.Size(33, 13);
            this.lblCartao.TabIndex = 3;
            this.lblCartao.Text = "Cartão";
            // 
            // luCartoes
            // 
            this.luCartoes.Location = new System.Drawing.Point(303, 24);
            this.luCartoes.Name = "luCartoes";
            this.luCartoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCartoes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luCartoes.Properties.DisplayMember = "Descricao";
            this.luCartoes.Properties.NullText = "SELECIONE UM CARTÃO";
            this.luCartoes.Properties.ValueMember = "CodigoDispositivo";
            this.luCartoes.Size = new System.Drawing.Size(200, 20);
            this.luCartoes.TabIndex = 2;
            // 
            // vtxtCracha
            // 
            this.vtxtCracha.Location = new System.Drawing.Point(9, 24);
            this.vtxtCracha.Name = "vtxtCracha";
            this.vtxtCracha.Size = new System.Drawing.Size(198, 20);
            this.vtxtCracha.TabIndex = 1;
            // 
            // lblCracha
            // 
            this.lblCracha.Location = new System.Drawing.Point(10, 5);
            this.lblCracha.Name = "lblCracha";
            this.lblCracha.Size = new System.Drawing.Size(34, 13);
            this.lblCracha.TabIndex = 0;
            this.lblCracha.Text = "Crachá";
            // 
            // gpVisitante
            // 
            this.gpVisitante.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpVisitante.AppearanceCaption.Options.UseFont = true;
            this.gpVisitante.AppearanceCaption.Options.UseTextOptions = true;
            this.gpVisitante.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpVisitante.SetColumnSpan(this.gpVisitante, 2);
            this.gpVisitante.Controls.Add(this.btnBuscarPorPlaca);
            this.gpVisitante.Controls.Add(this.vbtnNovo);
            this.gpVisitante.Controls.Add(this.btnConsultarVisitante);
            this.gpVisitante.Controls.Add(this.txtRG);
            this.gpVisitante.Controls.Add(this.lblRGVisitante);
            this.gpVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpVisitante.Location = new System.Drawing.Point(3, 3);
            this.gpVisitante.Name = "gpVisitante";
            this.gpVisitante.Size = new System.Drawing.Size(588, 53);
            this.gpVisitante.TabIndex = 0;
            this.gpVisitante.Text = "VISITANTE";
            this.ttInfo.SetToolTip(this.gpVisitante, "Digite o RG do visitante para adicionar o cadastro de uma nova visita.");
            // 
            // btnBuscarPorPlaca
            // 
            this.btnBuscarPorPlaca.AllowFocus = false;
            this.btnBuscarPorPlaca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarPorPlaca.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.btnBuscarPorPlaca.Location = new System.Drawing.Point(437, 25);
            this.btnBuscarPorPlaca.Name = "btnBuscarPorPlaca";
            this.btnBuscarPorPlaca.Size = new System.Drawing.Size(146, 23);
            this.btnBuscarPorPlaca.TabIndex = 4;
            this.btnBuscarPorPlaca.Text = "CONSULTAR POR PLACA";
            this.btnBuscarPorPlaca.Click += new System.EventHandler(this.btnBuscarPorPlaca_Click);
            // 
            // vbtnNovo
            // 
            this.vbtnNovo.AllowFocus = false;
            this.vbtnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vbtnNovo.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.vbtnNovo.Location = new System.Drawing.Point(239, 25);
            this.vbtnNovo.Name = "vbtnNovo";
            this.vbtnNovo.Size = new System.Drawing.Size(97, 23);
            this.vbtnNovo.TabIndex = 3;
            this.vbtnNovo.Text = "NOVO";
            this.vbtnNovo.Click += new System.EventHandler(this.vbtnNovo_Click);
            // 
            // btnConsultarVisitante
            // 
            this.btnConsultarVisitante.AllowFocus = false;
            this.btnConsultarVisitante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarVisitante.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.btnConsultarVisitante.Location = new System.Drawing.Point(136, 25);
            this.btnConsultarVisitante.Name = "btnConsultarVisitante";
            this.btnConsultarVisitante.Size = new System.Drawing.Size(97, 23);
            this.btnConsultarVisitante.TabIndex = 2;
            this.btnConsultarVisitante.Text = "CONSULTAR";
            this.btnConsultarVisitante.Click += new System.EventHandler(this.btnConsultarVisitante_Click);
            // 
            // txtRG
            // 
            this.txtRG.EnterMoveNextControl = true;
            this.txtRG.Location = new System.Drawing.Point(30, 27);
            this.txtRG.Name = "txtRG";
            this.txtRG.Properties.MaxLength = 20;
            this.txtRG.Size = new System.Drawing.Size(100, 20);
            this.txtRG.TabIndex = 1;
            this.txtRG.EditValueChanged += new System.EventHandler(this.txtRG_EditValueChanged);
            this.txtRG.Validating += new System.ComponentModel.CancelEventHandler(this.txtRG_Validating);
            // 
            // lblRGVisitante
            // 
            this.lblRGVisitante.Location = new System.Drawing.Point(10, 30);
            this.lblRGVisitante.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblRGVisitante.Name = "lblRGVisitante";
            this.lblRGVisitante.Size = new System.Drawing.Size(14, 13);
            this.lblRGVisitante.TabIndex = 0;
            this.lblRGVisitante.Text = "RG";
            // 
            // gpDadosVisitante
            // 
            this.gpDadosVisitante.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDadosVisitante.AppearanceCaption.Options.UseFont = true;
            this.gpDadosVisitante.AppearanceCaption.Options.UseTextOptions = true;
            this.gpDadosVisitante.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpVisitante.SetColumnSpan(this.gpDadosVisitante, 2);
            this.gpDadosVisitante.Controls.Add(this.xtpImagensVisitante);
            this.gpDadosVisitante.Controls.Add(this.vlblBloqueado);
            this.gpDadosVisitante.Controls.Add(this.vtxtTelefone);
            this.gpDadosVisitante.Controls.Add(this.vlblTelefone);
            this.gpDadosVisitante.Controls.Add(this.vtxtEmpresa);
            this.gpDadosVisitante.Controls.Add(this.vlblEmpresa);
            this.gpDadosVisitante.Controls.Add(this.vtxtNome);
            this.gpDadosVisitante.Controls.Add(this.vlblNome);
            this.gpDadosVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDadosVisitante.Location = new System.Drawing.Point(3, 62);
            this.gpDadosVisitante.Name = "gpDadosVisitante";
            this.gpDadosVisitante.Size = new System.Drawing.Size(588, 173);
            this.gpDadosVisitante.TabIndex = 1;
            this.gpDadosVisitante.Text = "DADOS VISITANTE ";
            // 
            // xtpImagensVisitante
            // 
            this.xtpImagensVisitante.Location = new System.Drawing.Point(361, 23);
            this.xtpImagensVisitante.Name = "xtpImagensVisitante";
            this.xtpImagensVisitante.SelectedTabPage = this.xtpVFoto;
            this.xtpImagensVisitante.Size = new System.Drawing.Size(222, 150);
            this.xtpImagensVisitante.TabIndex = 9;
            this.xtpImagensVisitante.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpVFoto,
            this.xtpVDocFrente,
            this.xtpVDocVerso});
            // 
            // xtpVFoto
            // 
            this.xtpVFoto.Controls.Add(this.vpbxFoto);
            this.xtpVFoto.Name = "xtpVFoto";
            this.xtpVFoto.Size = new System.Drawing.Size(220, 125);
            this.xtpVFoto.Text = "FOTO";
            // 
            // vpbxFoto
            // 
            this.vpbxFoto.BackColor = System.Drawing.SystemColors.ControlLight;
            this.vpbxFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vpbxFoto.Location = new System.Drawing.Point(0, 0);
            this.vpbxFoto.Name = "vpbxFoto";
            this.vpbxFoto.Size = new System.Drawing.Size(220, 125);
            this.vpbxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vpbxFoto.TabIndex = 8;
            this.vpbxFoto.TabStop = false;
            // 
            // xtpVDocFrente
            // 
            this.xtpVDocFrente.Controls.Add(this.vpbxFotoDocFrente);
            this.xtpVDocFrente.Name = "xtpVDocFrente";
            this.xtpVDocFrente.Size = new System.Drawing.Size(220, 125);
            this.xtpVDocFrente.Text = "DOC. FRENTE";
            // 
            // vpbxFotoDocFrente
            // 
            this.vpbxFotoDocFrente.BackColor = System.Drawing.SystemColors.ControlLight;
            this.vpbxFotoDocFrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vpbxFotoDocFrente.Location = new System.Drawing.Point(0, 0);
            this.vpbxFotoDocFrente.Name = "vpbxFotoDocFrente";
            this.vpbxFotoDocFrente.Size = new System.Drawing.Size(220, 125);
            this.vpbxFotoDocFrente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vpbxFotoDocFrente.TabIndex = 9;
            this.vpbxFotoDocFrente.TabStop = false;
            // 
            // xtpVDocVerso
            // 
            this.xtpVDocVerso.Controls.Add(this.vpbxFotoDocVerso);
            this.xtpVDocVerso.Name = "xtpVDocVerso";
            this.xtpVDocVerso.Size = new System.Drawing.Size(220, 125);
            this.xtpVDocVerso.Text = "DOC. VERSO";
            // 
            // vpbxFotoDocVerso
            // 
            this.vpbxFotoDocVerso.BackColor = System.Drawing.SystemColors.ControlLight;
            this.vpbxFotoDocVerso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vpbxFotoDocVerso.Location = new System.Drawing.Point(0, 0);
            this.vpbxFotoDocVerso.Name = "vpbxFotoDocVerso";
            this.vpbxFotoDocVerso.Size = new System.Drawing.Size(220, 125);
            this.vpbxFotoDocVerso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vpbxFotoDocVerso.TabIndex = 9;
            this.vpbxFotoDocVerso.TabStop = false;
            // 
            // vlblBloqueado
            // 
            this.vlblBloqueado.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.vlblBloqueado.Appearance.Options.UseFont = true;
            this.vlblBloqueado.Location = new System.Drawing.Point(201, 144);
            this.vlblBloqueado.Name = "vlblBloqueado";
            this.vlblBloqueado.Size = new System.Drawing.Size(4, 16);
            this.vlblBloqueado.TabIndex = 6;
            this.vlblBloqueado.Text = ".";
            // 
            // vtxtTelefone
            // 
            this.vtxtTelefone.Enabled = false;
            this.vtxtTelefone.Location = new System.Drawing.Point(49, 141);
            this.vtxtTelefone.Name = "vtxtTelefone";
            this.vtxtTelefone.Size = new System.Drawing.Size(117, 20);
            this.vtxtTelefone.TabIndex = 5;
            // 
            // vlblTelefone
            // 
            this.vlblTelefone.Enabled = false;
            this.vlblTelefone.Location = new System.Drawing.Point(49, 122);
            this.vlblTelefone.Name = "vlblTelefone";
            this.vlblTelefone.Size = new System.Drawing.Size(42, 13);
            this.vlblTelefone.TabIndex = 4;
            this.vlblTelefone.Text = "Telefone";
            // 
            // vtxtEmpresa
            // 
            this.vtxtEmpresa.Enabled = false;
            this.vtxtEmpresa.Location = new System.Drawing.Point(49, 96);
            this.vtxtEmpresa.Name = "vtxtEmpresa";
            this.vtxtEmpresa.Size = new System.Drawing.Size(280, 20);
            this.vtxtEmpresa.TabIndex = 3;
            // 
            // vlblEmpresa
            // 
            this.vlblEmpresa.Enabled = false;
            this.vlblEmpresa.Location = new System.Drawing.Point(49, 77);
            this.vlblEmpresa.Name = "vlblEmpresa";
            this.vlblEmpresa.Size = new System.Drawing.Size(41, 13);
            this.vlblEmpresa.TabIndex = 2;
            this.vlblEmpresa.Text = "Empresa";
            // 
            // vtxtNome
            // 
            this.vtxtNome.EditValue = "";
            this.vtxtNome.Enabled = false;
            this.vtxtNome.Location = new System.Drawing.Point(49, 51);
            this.vtxtNome.Name = "vtxtNome";
            this.vtxtNome.Size = new System.Drawing.Size(280, 20);
            this.vtxtNome.TabIndex = 1;
            // 
            // vlblNome
            // 
            this.vlblNome.Enabled = false;
            this.vlblNome.Location = new System.Drawing.Point(49, 32);
            this.vlblNome.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.vlblNome.Name = "vlblNome";
            this.vlblNome.Size = new System.Drawing.Size(27, 13);
            this.vlblNome.TabIndex = 0;
            this.vlblNome.Text = "Nome";
            // 
            // gpDadosVisita
            // 
            this.gpDadosVisita.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDadosVisita.AppearanceCaption.Options.UseFont = true;
            this.gpDadosVisita.AppearanceCaption.Options.UseTextOptions = true;
            this.gpDadosVisita.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpVisitante.SetColumnSpan(this.gpDadosVisita, 2);
            this.gpDadosVisita.Controls.Add(this.txtTelefoneRecado);
            this.gpDadosVisita.Controls.Add(this.labelControl1);
            this.gpDadosVisita.Controls.Add(this.lblBloco);
            this.gpDadosVisita.Controls.Add(this.vluBloco);
            this.gpDadosVisita.Controls.Add(this.vlblMotivo);
            this.gpDadosVisita.Controls.Add(this.vtxtLiberadoPor);
            this.gpDadosVisita.Controls.Add(this.vlblLiberadoPor);
            this.gpDadosVisita.Controls.Add(this.vlblPessoa);
            this.gpDadosVisita.Controls.Add(this.vlblUnidade);
            this.gpDadosVisita.Controls.Add(this.vluUnidade);
            this.gpDadosVisita.Controls.Add(this.vluPessoa);
            this.gpDadosVisita.Controls.Add(this.vcbxMotivo);
            this.gpDadosVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDadosVisita.Enabled = false;
            this.gpDadosVisita.Location = new System.Drawing.Point(3, 241);
            this.gpDadosVisita.Name = "gpDadosVisita";
            this.gpDadosVisita.Size = new System.Drawing.Size(588, 124);
            this.gpDadosVisita.TabIndex = 2;
            this.gpDadosVisita.Text = "DADOS DA VISITA ";
            // 
            // txtTelefoneRecado
            // 
            this.txtTelefoneRecado.Enabled = false;
            this.txtTelefoneRecado.Location = new System.Drawing.Point(461, 50);
            this.txtTelefoneRecado.Name = "txtTelefoneRecado";
            this.txtTelefoneRecado.Properties.ReadOnly = true;
            this.txtTelefoneRecado.Size = new System.Drawing.Size(122, 20);
            this.txtTelefoneRecado.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(461, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Telefone (Recado)";
            // 
            // lblBloco
            // 
            this.lblBloco.Location = new System.Drawing.Point(81, 31);
            this.lblBloco.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblBloco.Name = "lblBloco";
            this.lblBloco.Size = new System.Drawing.Size(25, 13);
            this.lblBloco.TabIndex = 2;
            this.lblBloco.Text = "Bloco";
            // 
            // vluBloco
            // 
            this.vluBloco.Location = new System.Drawing.Point(81, 50);
            this.vluBloco.Name = "vluBloco";
            this.vluBloco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluBloco.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bloco", "Bloco", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.vluBloco.Properties.DataSource = this.BSBlocoDTO;
            this.vluBloco.Properties.DisplayMember = "Bloco";
            this.vluBloco.Properties.NullText = "SELECIONE";
            this.vluBloco.Size = new System.Drawing.Size(80, 20);
            this.vluBloco.TabIndex = 3;
            this.vluBloco.EditValueChanged += new System.EventHandler(this.vluBloco_EditValueChanged);
            // 
            // vlblMotivo
            // 
            this.vlblMotivo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vlblMotivo.Appearance.Options.UseFont = true;
            this.vlblMotivo.Location = new System.Drawing.Point(5, 31);
            this.vlblMotivo.Name = "vlblMotivo";
            this.vlblMotivo.Size = new System.Drawing.Size(39, 13);
            this.vlblMotivo.TabIndex = 0;
            this.vlblMotivo.Text = "Motivo";
            // 
            // vtxtLiberadoPor
            // 
            this.vtxtLiberadoPor.Location = new System.Drawing.Point(5, 95);
            this.vtxtLiberadoPor.Name = "vtxtLiberadoPor";
            this.vtxtLiberadoPor.Size = new System.Drawing.Size(450, 20);
            this.vtxtLiberadoPor.TabIndex = 9;
            // 
            // vlblLiberadoPor
            // 
            this.vlblLiberadoPor.Location = new System.Drawing.Point(5, 76);
            this.vlblLiberadoPor.Name = "vlblLiberadoPor";
            this.vlblLiberadoPor.Size = new System.Drawing.Size(60, 13);
            this.vlblLiberadoPor.TabIndex = 8;
            this.vlblLiberadoPor.Text = "Liberado por";
            // 
            // vlblPessoa
            // 
            this.vlblPessoa.Location = new System.Drawing.Point(253, 31);
            this.vlblPessoa.Name = "vlblPessoa";
            this.vlblPessoa.Size = new System.Drawing.Size(74, 13);
            this.vlblPessoa.TabIndex = 6;
            this.vlblPessoa.Text = "Pessoa visitada";
            // 
            // vlblUnidade
            // 
            this.vlblUnidade.Location = new System.Drawing.Point(167, 31);
            this.vlblUnidade.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.vlblUnidade.Name = "vlblUnidade";
            this.vlblUnidade.Size = new System.Drawing.Size(39, 13);
            this.vlblUnidade.TabIndex = 4;
            this.vlblUnidade.Text = "Unidade";
            // 
            // vluUnidade
            // 
            this.vluUnidade.Location = new System.Drawing.Point(167, 50);
            this.vluUnidade.Name = "vluUnidade";
            this.vluUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluUnidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 49, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.vluUnidade.Properties.DataSource = this.BSUnidadeDTO;
            this.vluUnidade.Properties.DisplayMember = "Unidade";
            this.vluUnidade.Properties.NullText = "SELECIONE";
            this.vluUnidade.Size = new System.Drawing.Size(80, 20);
            this.vluUnidade.TabIndex = 5;
            this.vluUnidade.EditValueChanged += new System.EventHandler(this.vluUnidade_EditValueChanged);
            // 
            // vluPessoa
            // 
            this.vluPessoa.Location = new System.Drawing.Point(253, 50);
            this.vluPessoa.Name = "vluPessoa";
            this.vluPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluPessoa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoPessoa", "CodigoNUC Pessoa", 93, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoCliente", "CodigoNUC Cliente", 79, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo Cadastro", 77, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoImagem", "CodigoNUC Imagem", 84, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoPessoa", "Tipo Pessoa", 67, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Email", "Email", 34, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataNascimento", "Data Nascimento", 91, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Telefone", "Telefone", 52, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Celular", "Celular", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Recado", "Recado", 46, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CPF", "CPF", 29, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RG", "RG", 24, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CNH", "CNH", 31, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoRota", "CodigoNUC Rota", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PermiteTerceiros", "Permite Terceiros", 93, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Observacoes", "Observacoes", 73, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.vluPessoa.Properties.DataSource = this.BSPessoaDTO;
            this.vluPessoa.Properties.DisplayMember = "Nome";
            this.vluPessoa.Properties.NullText = "SELECIONE";
            this.vluPessoa.Properties.ValueMember = "CodigoPessoa";
            this.vluPessoa.Size = new System.Drawing.Size(202, 20);
            this.vluPessoa.TabIndex = 7;
            this.vluPessoa.EditValueChanged += new System.EventHandler(this.vluPessoa_EditValueChanged);
            // 
            // vcbxMotivo
            // 
            this.vcbxMotivo.EditValue = "VISITA";
            this.vcbxMotivo.Location = new System.Drawing.Point(5, 50);
            this.vcbxMotivo.Name = "vcbxMotivo";
            this.vcbxMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vcbxMotivo.Properties.Items.AddRange(new object[] {
            "VISITA",
            "SERVIÇO"});
            this.vcbxMotivo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vcbxMotivo.Size = new System.Drawing.Size(70, 20);
            this.vcbxMotivo.TabIndex = 1;
            // 
            // gpDadosVeiculo
            // 
            this.gpDadosVeiculo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDadosVeiculo.AppearanceCaption.Options.UseFont = true;
            this.gpDadosVeiculo.AppearanceCaption.Options.UseTextOptions = true;
            this.gpDadosVeiculo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpVisitante.SetColumnSpan(this.gpDadosVeiculo, 2);
            this.gpDadosVeiculo.Controls.Add(this.vbtnPassageiros);
            this.gpDadosVeiculo.Controls.Add(this.vtxtCor);
            this.gpDadosVeiculo.Controls.Add(this.vckContemVeiculo);
            this.gpDadosVeiculo.Controls.Add(this.lblCor);
            this.gpDadosVeiculo.Controls.Add(this.vlblTipo);
            this.gpDadosVeiculo.Controls.Add(this.vtxtVeiculo);
            this.gpDadosVeiculo.Controls.Add(this.lblVeiculo);
            this.gpDadosVeiculo.Controls.Add(this.vtxtPlaca);
            this.gpDadosVeiculo.Controls.Add(this.lblPlaca);
            this.gpDadosVeiculo.Controls.Add(this.vcbxTipoVeiculo);
            this.gpDadosVeiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDadosVeiculo.Enabled = false;
            this.gpDadosVeiculo.Location = new System.Drawing.Point(3, 371);
            this.gpDadosVeiculo.Name = "gpDadosVeiculo";
            this.gpDadosVeiculo.Size = new System.Drawing.Size(588, 70);
            this.gpDadosVeiculo.TabIndex = 3;
            this.gpDadosVeiculo.Text = "DADOS VEICULO ";
            // 
            // vbtnPassageiros
            // 
            this.vbtnPassageiros.Enabled = false;
            this.vbtnPassageiros.Location = new System.Drawing.Point(501, 42);
            this.vbtnPassageiros.Name = "vbtnPassageiros";
            this.vbtnPassageiros.Size = new System.Drawing.Size(82, 23);
            this.vbtnPassageiros.TabIndex = 9;
            this.vbtnPassageiros.Text = "PASSAGEIROS";
            this.vbtnPassageiros.Visible = false;
            this.vbtnPassageiros.Click += new System.EventHandler(this.vbtnPassageiros_Click);
            // 
            // vtxtCor
            // 
            this.vtxtCor.Enabled = false;
            this.vtxtCor.Location = new System.Drawing.Point(409, 44);
            this.vtxtCor.Name = "vtxtCor";
            this.vtxtCor.Size = new System.Drawing.Size(87, 20);
            this.vtxtCor.TabIndex = 8;
            // 
            // vckContemVeiculo
            // 
            this.vckContemVeiculo.Location = new System.Drawing.Point(9, 0);
            this.vckContemVeiculo.Name = "vckContemVeiculo";
            this.vckContemVeiculo.Properties.Caption = "";
            this.vckContemVeiculo.Size = new System.Drawing.Size(21, 20);
            this.vckContemVeiculo.TabIndex = 0;
            this.vckContemVeiculo.CheckedChanged += new System.EventHandler(this.vckContemVeiculo_CheckedChanged);
            // 
            // lblCor
            // 
            this.lblCor.Location = new System.Drawing.Point(409, 25);
            this.lblCor.Name = "lblCor";
            this.lblCor.Size = new System.Drawing.Size(17, 13);
            this.lblCor.TabIndex = 7;
            this.lblCor.Text = "Cor";
            // 
            // vlblTipo
            // 
            this.vlblTipo.Location = new System.Drawing.Point(9, 25);
            this.vlblTipo.Name = "vlblTipo";
            this.vlblTipo.Size = new System.Drawing.Size(20, 13);
            this.vlblTipo.TabIndex = 1;
            this.vlblTipo.Text = "Tipo";
            // 
            // vtxtVeiculo
            // 
            this.vtxtVeiculo.Enabled = false;
            this.vtxtVeiculo.Location = new System.Drawing.Point(205, 44);
            this.vtxtVeiculo.Name = "vtxtVeiculo";
            this.vtxtVeiculo.Size = new System.Drawing.Size(198, 20);
            this.vtxtVeiculo.TabIndex = 6;
            // 
            // lblVeiculo
            // 
            this.lblVeiculo.Location = new System.Drawing.Point(205, 25);
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.Size = new System.Drawing.Size(33, 13);
            this.lblVeiculo.TabIndex = 5;
            this.lblVeiculo.Text = "Veiculo";
            // 
            // vtxtPlaca
            // 
            this.vtxtPlaca.Enabled = false;
            this.vtxtPlaca.Location = new System.Drawing.Point(120, 44);
            this.vtxtPlaca.Name = "vtxtPlaca";
            this.vtxtPlaca.Size = new System.Drawing.Size(79, 20);
            this.vtxtPlaca.TabIndex = 4;
            // 
            // lblPlaca
            // 
            this.lblPlaca.Location = new System.Drawing.Point(120, 25);
            this.lblPlaca.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(25, 13);
            this.lblPlaca.TabIndex = 3;
            this.lblPlaca.Text = "Placa";
            // 
            // vcbxTipoVeiculo
            // 
            this.vcbxTipoVeiculo.EditValue = "CARRO";
            this.vcbxTipoVeiculo.Enabled = false;
            this.vcbxTipoVeiculo.Location = new System.Drawing.Point(9, 44);
            this.vcbxTipoVeiculo.Name = "vcbxTipoVeiculo";
            this.vcbxTipoVeiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vcbxTipoVeiculo.Properties.Items.AddRange(new object[] {
            "CARRO",
            "CAMINHÃO",
            "MOTO"});
            this.vcbxTipoVeiculo.Properties.NullText = "[EditValue is null]";
            this.vcbxTipoVeiculo.Properties.PopupSizeable = true;
            this.vcbxTipoVeiculo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vcbxTipoVeiculo.Size = new System.Drawing.Size(105, 20);
            this.vcbxTipoVeiculo.TabIndex = 2;
            // 
            // gpSetores
            // 
            this.gpSetores.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpSetores.AppearanceCaption.Options.UseFont = true;
            this.gpSetores.AppearanceCaption.Options.UseTextOptions = true;
            this.gpSetores.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpSetores.Controls.Add(this.tlpSetores);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions1.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.BeforeText;
            this.gpSetores.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "REFRESH", -1, true, null, true, false, true, null, -1)});
            this.gpSetores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpSetores.Location = new System.Drawing.Point(1200, 497);
            this.gpSetores.Margin = new System.Windows.Forms.Padding(2);
            this.gpSetores.Name = "gpSetores";
            this.tlpPrincipal.SetRowSpan(this.gpSetores, 2);
            this.gpSetores.Size = new System.Drawing.Size(196, 228);
            this.gpSetores.TabIndex = 2;
            this.gpSetores.Text = "SETORES ";
            this.gpSetores.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpSetores_CustomButtonClick);
            // 
            // tlpSetores
            // 
            this.tlpSetores.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpSetores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpSetores.ColumnCount = 1;
            this.tlpSetores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetores.Location = new System.Drawing.Point(2, 23);
            this.tlpSetores.Name = "tlpSetores";
            this.tlpSetores.RowCount = 1;
            this.tlpSetores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tlpSetores.Size = new System.Drawing.Size(192, 203);
            this.tlpSetores.TabIndex = 0;
            this.ttInfo.SetToolTip(this.tlpSetores, "É possivel fazer o acionamento das portas e portões por meio dos botões dos seto" +
        "res");
            // 
            // gcAcessos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcAcessos, 2);
            this.gcAcessos.DataSource = this.BSAcessosDTO;
            this.gcAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcessos.Location = new System.Drawing.Point(603, 498);
            this.gcAcessos.MainView = this.gvAcessos;
            this.gcAcessos.Name = "gcAcessos";
            this.tlpPrincipal.SetRowSpan(this.gcAcessos, 2);
            this.gcAcessos.Size = new System.Drawing.Size(592, 226);
            this.gcAcessos.TabIndex = 3;
            this.gcAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcessos});
            this.BSAcessosDTO.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.BSAcessosDTO_ListChanged);
            // 
            // gvAcessos
            // 
            this.gvAcessos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoAcesso,
            this.colCodigoCliente1,
            this.colUnidade,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricaoEquipamento,
            this.colCodigoPessoa,
            this.colNomePessoa,
            this.colDataHora,
            this.colObservacao,
            this.colCodigoImagem,
            this.colCard,
            this.colDataHoraGerou});
            this.gvAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAcessos.GridControl = this.gcAcessos;
            this.gvAcessos.Name = "gvAcessos";
            this.gvAcessos.OptionsBehavior.Editable = false;
            this.gvAcessos.OptionsBehavior.ReadOnly = true;
            this.gvAcessos.OptionsEditForm.PopupEditFormWidth = 600;
            this.gvAcessos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcessos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAcessos.OptionsView.ColumnAutoWidth = false;
            this.gvAcessos.OptionsView.ShowGroupPanel = false;
            this.gvAcessos.OptionsView.ShowViewCaption = true;
            this.gvAcessos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvAcessos.ViewCaption = "ACESSOS/EVENTOS";
            this.gvAcessos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAcessos_RowClick);
            this.gvAcessos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvAcessos_RowStyle);
            this.gvAcessos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAcessos_FocusedRowChanged);
            // 
            // colCodigoAcesso
            // 
            this.colCodigoAcesso.FieldName = "CodigoAcesso";
            this.colCodigoAcesso.Name = "colCodigoAcesso";
            this.colCodigoAcesso.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 0;
            this.colUnidade.Width = 50;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 2;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 3;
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
            this.colNomePessoa.Caption = "Nome";
            this.colNomePessoa.FieldName = "NomePessoa";
            this.colNomePessoa.Name = "colNomePessoa";
            this.colNomePessoa.Visible = true;
            this.colNomePessoa.VisibleIndex = 1;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 6;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 7;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 8;
            // 
            // colCard
            // 
            this.colCard.FieldName = "Card";
            this.colCard.Name = "colCard";
            this.colCard.Visible = true;
            this.colCard.VisibleIndex = 9;
            // 
            // colDataHoraGerou
            // 
            this.colDataHoraGerou.FieldName = "DataHoraGerou";
            this.colDataHoraGerou.Name = "colDataHoraGerou";
            this.colDataHoraGerou.Visible = true;
            this.colDataHoraGerou.VisibleIndex = 10;
            // 
            // pbxLogo
            // 
            this.pbxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxLogo.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.rennerio_logo_quadrado_2;
            this.pbxLogo.Location = new System.Drawing.Point(3, 28);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(144, 134);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxLogo.TabIndex = 5;
            this.pbxLogo.TabStop = false;
            // 
            // nfUltimos
            // 
            this.tlpPrincipal.SetColumnSpan(this.nfUltimos, 2);
            this.nfUltimos.Controls.Add(this.npUltimoAcesso);
            this.nfUltimos.Controls.Add(this.npUltimoEvento);
            this.nfUltimos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfUltimos.Location = new System.Drawing.Point(603, 168);
            this.nfUltimos.Name = "nfUltimos";
            this.nfUltimos.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npUltimoAcesso,
            this.npUltimoEvento});
            this.nfUltimos.SelectedPage = this.npUltimoAcesso;
            this.nfUltimos.Size = new System.Drawing.Size(592, 324);
            this.nfUltimos.TabIndex = 6;
            this.nfUltimos.Text = "navigationFrame1";
            this.nfUltimos.TransitionAnimationProperties.FrameCount = 100;
            this.nfUltimos.TransitionAnimationProperties.FrameInterval = 1000;
            // 
            // npUltimoAcesso
            // 
            this.npUltimoAcesso.Controls.Add(this.gpUltimoAcesso);
            this.npUltimoAcesso.Name = "npUltimoAcesso";
            this.npUltimoAcesso.Size = new System.Drawing.Size(592, 324);
            // 
            // gpUltimoAcesso
            // 
            this.gpUltimoAcesso.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpUltimoAcesso.AppearanceCaption.Options.UseFont = true;
            this.gpUltimoAcesso.AppearanceCaption.Options.UseTextOptions = true;
            this.gpUltimoAcesso.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpUltimoAcesso.Controls.Add(this.tlpUltimaVisita);
            this.gpUltimoAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpUltimoAcesso.Location = new System.Drawing.Point(0, 0);
            this.gpUltimoAcesso.Name = "gpUltimoAcesso";
            this.gpUltimoAcesso.Size = new System.Drawing.Size(592, 324);
            this.gpUltimoAcesso.TabIndex = 4;
            this.gpUltimoAcesso.Text = "ULTIMO ACESSO";
            // 
            // tlpUltimaVisita
            // 
            this.tlpUltimaVisita.ColumnCount = 2;
            this.tlpUltimaVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUltimaVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUltimaVisita.Controls.Add(this.pbxUltimoAcesso, 0, 0);
            this.tlpUltimaVisita.Controls.Add(this.lblEquipamento, 1, 3);
            this.tlpUltimaVisita.Controls.Add(this.lblTipo, 1, 2);
            this.tlpUltimaVisita.Controls.Add(this.lblPessoa, 1, 0);
            this.tlpUltimaVisita.Controls.Add(this.lblUnidade, 1, 1);
            this.tlpUltimaVisita.Controls.Add(this.btnRecados, 1, 4);
            this.tlpUltimaVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUltimaVisita.Location = new System.Drawing.Point(2, 23);
            this.tlpUltimaVisita.Name = "tlpUltimaVisita";
            this.tlpUltimaVisita.RowCount = 5;
            this.tlpUltimaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tlpUltimaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tlpUltimaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tlpUltimaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tlpUltimaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlpUltimaVisita.Size = new System.Drawing.Size(588, 299);
            this.tlpUltimaVisita.TabIndex = 14;
            this.tlpUltimaVisita.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpUltimaVisita_Paint);
            // 
            // pbxUltimoAcesso
            // 
            this.pbxUltimoAcesso.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pbxUltimoAcesso.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.pbxUltimoAcesso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxUltimoAcesso.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbxUltimoAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxUltimoAcesso.Location = new System.Drawing.Point(15, 15);
            this.pbxUltimoAcesso.Margin = new System.Windows.Forms.Padding(15);
            this.pbxUltimoAcesso.Name = "pbxUltimoAcesso";
            this.tlpUltimaVisita.SetRowSpan(this.pbxUltimoAcesso, 5);
            this.pbxUltimoAcesso.Size = new System.Drawing.Size(264, 269);
            this.pbxUltimoAcesso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxUltimoAcesso.TabIndex = 9;
            this.pbxUltimoAcesso.TabStop = false;
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEquipamento.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblEquipamento.Appearance.Options.UseFont = true;
            this.lblEquipamento.Location = new System.Drawing.Point(441, 222);
            this.lblEquipamento.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Size = new System.Drawing.Size(0, 18);
            this.lblEquipamento.TabIndex = 12;
            // 
            // lblTipo
            // 
            this.lblTipo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTipo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTipo.Appearance.Options.UseFont = true;
            this.lblTipo.Location = new System.Drawing.Point(441, 157);
            this.lblTipo.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(0, 18);
            this.lblTipo.TabIndex = 13;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblPessoa.Appearance.Options.UseFont = true;
            this.lblPessoa.Location = new System.Drawing.Point(441, 27);
            this.lblPessoa.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(0, 18);
            this.lblPessoa.TabIndex = 11;
            // 
            // lblUnidade
            // 
            this.lblUnidade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUnidade.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblUnidade.Appearance.Options.UseFont = true;
            this.lblUnidade.Location = new System.Drawing.Point(441, 92);
            this.lblUnidade.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(0, 18);
            this.lblUnidade.TabIndex = 10;
            // 
            // btnRecados
            // 
            this.btnRecados.AllowFocus = false;
            this.btnRecados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecados.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.newmail_32x32;
            this.btnRecados.Location = new System.Drawing.Point(296, 262);
            this.btnRecados.Margin = new System.Windows.Forms.Padding(2);
            this.btnRecados.Name = "btnRecados";
            this.btnRecados.Size = new System.Drawing.Size(290, 35);
            this.btnRecados.TabIndex = 14;
            this.btnRecados.Text = "EXISTE RECADOS";
            this.btnRecados.Visible = false;
            this.btnRecados.Click += new System.EventHandler(this.btnRecados_Click);
            // 
            // npUltimoEvento
            // 
            this.npUltimoEvento.Name = "npUltimoEvento";
            this.npUltimoEvento.Size = new System.Drawing.Size(592, 324);
            // 
            // gpNotificacoes
            // 
            this.gpNotificacoes.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpNotificacoes.AppearanceCaption.Options.UseFont = true;
            this.gpNotificacoes.AppearanceCaption.Options.UseTextOptions = true;
            this.gpNotificacoes.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpNotificacoes.Controls.Add(this.gcNotificacao);
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.gpNotificacoes.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "ORDENAR", -1, true, null, true, false, true, null, -1)});
            this.gpNotificacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpNotificacoes.Location = new System.Drawing.Point(1200, 167);
            this.gpNotificacoes.Margin = new System.Windows.Forms.Padding(2);
            this.gpNotificacoes.Name = "gpNotificacoes";
            this.gpNotificacoes.Size = new System.Drawing.Size(196, 326);
            this.gpNotificacoes.TabIndex = 7;
            this.gpNotificacoes.Text = "NOTIFICAÇÕES";
            this.gpNotificacoes.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpNotificacoes_CustomButtonClick);
            // 
            // gcNotificacao
            // 
            this.gcNotificacao.DataSource = this.BSNotificacaoDTO;
            this.gcNotificacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNotificacao.Location = new System.Drawing.Point(2, 23);
            this.gcNotificacao.MainView = this.gvNotificacao;
            this.gcNotificacao.Name = "gcNotificacao";
            this.gcNotificacao.Size = new System.Drawing.Size(192, 301);
            this.gcNotificacao.TabIndex = 0;
            this.gcNotificacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNotificacao});
            // 
            // gvNotificacao
            // 
            this.gvNotificacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colTitulo,
            this.colDescricao,
            this.colDataCriacao,
            this.colDataEncerramento,
            this.colTipoNotificacao,
            this.colUsuario,
            this.colTipoReferencia,
            this.colCodigoReferencia});
            this.gvNotificacao.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvNotificacao.GridControl = this.gcNotificacao;
            this.gvNotificacao.Name = "gvNotificacao";
            this.gvNotificacao.OptionsBehavior.Editable = false;
            this.gvNotificacao.OptionsBehavior.ReadOnly = true;
            this.gvNotificacao.OptionsDetail.EnableMasterViewMode = false;
            this.gvNotificacao.OptionsEditForm.PopupEditFormWidth = 600;
            this.gvNotificacao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvNotificacao.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvNotificacao.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvNotificacao.OptionsView.ShowColumnHeaders = false;
            this.gvNotificacao.OptionsView.ShowGroupPanel = false;
            this.gvNotificacao.RowHeight = 30;
            this.gvNotificacao.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvNotificacao_RowClick);
            this.gvNotificacao.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvNotificacao_RowStyle);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "CodigoNUC";
            this.colCodigo.Name = "colCodigo";
            // 
            // colTitulo
            // 
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            // 
            // colDataCriacao
            // 
            this.colDataCriacao.FieldName = "DataCriacao";
            this.colDataCriacao.Name = "colDataCriacao";
            // 
            // colDataEncerramento
            // 
            this.colDataEncerramento.FieldName = "DataEncerramento";
            this.colDataEncerramento.Name = "colDataEncerramento";
            // 
            // colTipoNotificacao
            // 
            this.colTipoNotificacao.FieldName = "TipoNotificacao";
            this.colTipoNotificacao.Name = "colTipoNotificacao";
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.Name = "colTipoReferencia";
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            // 
            // ttInfo
            // 
            this.ttInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttInfo.ToolTipTitle = "Atenção";
            // 
            // tmrRefreshVisitas
            // 
            this.tmrRefreshVisitas.Enabled = true;
            this.tmrRefreshVisitas.Interval = 25000;
            this.tmrRefreshVisitas.Tick += new System.EventHandler(this.tmrRefreshVisitas_Tick);
            // 
            // tmrUltimosEventos
            // 
            this.tmrUltimosEventos.Enabled = true;
            this.tmrUltimosEventos.Interval = 1000;
            this.tmrUltimosEventos.Tick += new System.EventHandler(this.tmrUltimosEventos_Tick);
            // 
            // csmVisitas
            // 
            this.csmVisitas.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.csmVisitas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDarBaixa,
            this.tsmReimprimirQR});
            this.csmVisitas.Name = "csmVisitas";
            this.csmVisitas.Size = new System.Drawing.Size(190, 48);
            // 
            // tsmDarBaixa
            // 
            this.tsmDarBaixa.Name = "tsmDarBaixa";
            this.tsmDarBaixa.Size = new System.Drawing.Size(189, 22);
            this.tsmDarBaixa.Text = "DAR BAIXA";
            this.tsmDarBaixa.Click += new System.EventHandler(this.tsmDarBaixa_Click);
            // 
            // tsmReimprimirQR
            // 
            this.tsmReimprimirQR.Name = "tsmReimprimirQR";
            this.tsmReimprimirQR.Size = new System.Drawing.Size(189, 22);
            this.tsmReimprimirQR.Text = "REIMPRIMIR QRCODE";
            this.tsmReimprimirQR.Click += new System.EventHandler(this.tsmReimprimirQR_Click);
            // 
            // tsmFeriado
            // 
            this.tsmFeriado.Name = "tsmFeriado";
            this.tsmFeriado.Size = new System.Drawing.Size(188, 22);
            this.tsmFeriado.Text = "FERIADO";
            this.tsmFeriado.Click += new System.EventHandler(this.tsmFeriado_Click);
            // 
            // frmMenuPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1398, 727);
            this.Controls.Add(this.mnPrincipal);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnPrincipal;
            this.Name = "frmMenuPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MENU PRINCIPAL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenuPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmMenuPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuPrincipal_KeyDown);
            this.mnPrincipal.ResumeLayout(false);
            this.mnPrincipal.PerformLayout();
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpGerenciador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpAtualizacaoAoVivo)).EndInit();
            this.gpAtualizacaoAoVivo.ResumeLayout(false);
            this.tlpAtualizacaoAoVivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDarBaixaVisitante)).EndInit();
            this.gpDarBaixaVisitante.ResumeLayout(false);
            this.gpDarBaixaVisitante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGBaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpUltimasVisitas)).EndInit();
            this.gpUltimasVisitas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUltimasVisitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUltimasVisitaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUltimasVisitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRG)).EndInit();
            this.tlpVisitante.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpOutros)).EndInit();
            this.gpOutros.ResumeLayout(false);
            this.gpOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCartoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtCracha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpVisitante)).EndInit();
            this.gpVisitante.ResumeLayout(false);
            this.gpVisitante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosVisitante)).EndInit();
            this.gpDadosVisitante.ResumeLayout(false);
            this.gpDadosVisitante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtpImagensVisitante)).EndInit();
            this.xtpImagensVisitante.ResumeLayout(false);
            this.xtpVFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vpbxFoto)).EndInit();
            this.xtpVDocFrente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vpbxFotoDocFrente)).EndInit();
            this.xtpVDocVerso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vpbxFotoDocVerso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosVisita)).EndInit();
            this.gpDadosVisita.ResumeLayout(false);
            this.gpDadosVisita.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneRecado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluBloco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBlocoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vluPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosVeiculo)).EndInit();
            this.gpDadosVeiculo.ResumeLayout(false);
            this.gpDadosVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtCor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vckContemVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtxtPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipoVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSetores)).EndInit();
            this.gpSetores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfUltimos)).EndInit();
            this.nfUltimos.ResumeLayout(false);
            this.npUltimoAcesso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpUltimoAcesso)).EndInit();
            this.gpUltimoAcesso.ResumeLayout(false);
            this.tlpUltimaVisita.ResumeLayout(false);
            this.tlpUltimaVisita.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUltimoAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpNotificacoes)).EndInit();
            this.gpNotificacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNotificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSNotificacaoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotificacao)).EndInit();
            this.csmVisitas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
