namespace Rennerio.Acesso.WindowsForms
{
    partial class frmConfiguracaoInicial
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracaoInicial));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpBancoDeDados = new DevExpress.XtraEditors.GroupControl();
            this.btnValidarBanco = new DevExpress.XtraEditors.SimpleButton();
            this.lblSenhaBanco = new DevExpress.XtraEditors.LabelControl();
            this.txtSenhaBanco = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaBanco = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaBanco = new DevExpress.XtraEditors.TextEdit();
            this.txtHostBanco = new DevExpress.XtraEditors.TextEdit();
            this.lblHostBanco = new DevExpress.XtraEditors.LabelControl();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDadosClientes = new DevExpress.XtraTab.XtraTabPage();
            this.txtTokenCortex = new DevExpress.XtraEditors.TextEdit();
            this.gpDadoAcessoAPI = new System.Windows.Forms.GroupBox();
            this.txtUrlDdnsLocal = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaDdnsLocal = new DevExpress.XtraEditors.LabelControl();
            this.lblUrlDdnLocal = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaDdnsLocal = new DevExpress.XtraEditors.TextEdit();
            this.lblHostInterno = new DevExpress.XtraEditors.LabelControl();
            this.txtSenhaAPI = new DevExpress.XtraEditors.TextEdit();
            this.txtUsuaioAPI = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaInterno = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblTokenCortex = new DevExpress.XtraEditors.LabelControl();
            this.txtLatitude = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblLongitude = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeDoCliente = new DevExpress.XtraEditors.TextEdit();
            this.txtLongitude = new DevExpress.XtraEditors.TextEdit();
            this.cbxTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCodigoCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblDocPadrao = new DevExpress.XtraEditors.LabelControl();
            this.txtCEP = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscaCEP = new DevExpress.XtraEditors.SimpleButton();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.cbxUF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.txtCidade = new DevExpress.XtraEditors.TextEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblUf = new DevExpress.XtraEditors.LabelControl();
            this.txtLogradouro = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.xtpParametro = new DevExpress.XtraTab.XtraTabPage();
            this.tlpParametrosCheck = new System.Windows.Forms.TableLayoutPanel();
            this.ckIntegraRennerioPortariaHibrido = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaExpiracaoExtendidaFacialVisitantes = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaModeloHorizontalQuadra = new DevExpress.XtraEditors.CheckEdit();
            this.ckSemParar = new DevExpress.XtraEditors.CheckEdit();
            this.ckFotoEncomenda = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaContraSenhaEncomenda = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaControlIDSemFoto = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaFotoVisitanteObrigatoria = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaEvitaDuplicidadeEmail = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaVisitaSemExpiracao = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaOCRBigData = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaControleVagas = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaModeloHorizontalRua = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaNotificacaoEmailTake = new DevExpress.XtraEditors.CheckEdit();
            this.ckBloco = new DevExpress.XtraEditors.CheckEdit();
            this.ckCartaoVisitante = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaNotificacaoSMSSendPulse = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaFenmeto = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaNotificacaoSMSTake = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaSCond = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaNotificacaoEmail = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaBackupFTP = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaFacialVisitante = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaQRVisitante = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaApp = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaCortex = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaVisitaAutomatica = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaCaronaPrestador = new DevExpress.XtraEditors.CheckEdit();
            this.xtpClients = new DevExpress.XtraTab.XtraTabControl();
            this.xtpBackup = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tmrBackupHora = new DevExpress.XtraEditors.TimeEdit();
            this.txtPastaLocalBackup = new DevExpress.XtraEditors.TextEdit();
            this.lblFTPPastaBackup = new DevExpress.XtraEditors.LabelControl();
            this.txtFTPHost = new DevExpress.XtraEditors.TextEdit();
            this.btnValidarFTP = new DevExpress.XtraEditors.SimpleButton();
            this.lblFTPHost = new DevExpress.XtraEditors.LabelControl();
            this.lblFTPSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtFTPPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblFTPUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblFTPPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtFTPSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtFTPUsuario = new DevExpress.XtraEditors.TextEdit();
            this.txtBackupEmail = new DevExpress.XtraEditors.TextEdit();
            this.xtpScond = new DevExpress.XtraTab.XtraTabPage();
            this.stxtUrlCenter = new DevExpress.XtraEditors.TextEdit();
            this.slblCenterURL = new DevExpress.XtraEditors.LabelControl();
            this.txtScondTenant = new DevExpress.XtraEditors.TextEdit();
            this.lblSCondTenant = new DevExpress.XtraEditors.LabelControl();
            this.txtScondSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSCondSenha = new DevExpress.XtraEditors.LabelControl();
            this.lblSCondUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtScondUsuario = new DevExpress.XtraEditors.TextEdit();
            this.txtScondHost = new DevExpress.XtraEditors.TextEdit();
            this.txtScondAutorization = new DevExpress.XtraEditors.TextEdit();
            this.lblSCondHost = new DevExpress.XtraEditors.LabelControl();
            this.lblSCondAutorization = new DevExpress.XtraEditors.LabelControl();
            this.xtpFenmeto = new DevExpress.XtraTab.XtraTabPage();
            this.txtFenmetoUrlResposta = new DevExpress.XtraEditors.TextEdit();
            this.lblFenmetoRespostaDDNS = new DevExpress.XtraEditors.LabelControl();
            this.lblFenmetoPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtFenmetoPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtFenmetoCodigo = new DevExpress.XtraEditors.TextEdit();
            this.txtFenmetoHost = new DevExpress.XtraEditors.TextEdit();
            this.lblFenmetoCodigoFenmeto = new DevExpress.XtraEditors.LabelControl();
            this.lblFenmetoHost = new DevExpress.XtraEditors.LabelControl();
            this.xtpEmail = new DevExpress.XtraTab.XtraTabPage();
            this.rtxtAssinatura = new System.Windows.Forms.RichTextBox();
            this.lblEmailAssinatura = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailUrlImagemRodape = new DevExpress.XtraEditors.TextEdit();
            this.lblUrlImagemRodape = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailNomeEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailNomeEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailUrlLogo = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailUrlLogo = new DevExpress.XtraEditors.LabelControl();
            this.ckEmailHabilitarSSL = new DevExpress.XtraEditors.CheckEdit();
            this.ckEmailConfigPadrao = new DevExpress.XtraEditors.CheckEdit();
            this.lblEmailSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtEmailUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblEmailPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtEmailHost = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailHost = new DevExpress.XtraEditors.LabelControl();
            this.xtpSMSTake = new DevExpress.XtraTab.XtraTabPage();
            this.txtTakeAutorization = new DevExpress.XtraEditors.TextEdit();
            this.lblTakeAutorization = new DevExpress.XtraEditors.LabelControl();
            this.txtTakeHost = new DevExpress.XtraEditors.TextEdit();
            this.lblTakeHost = new DevExpress.XtraEditors.LabelControl();
            this.xtpSMSSendPulse = new DevExpress.XtraTab.XtraTabPage();
            this.txtSendPulseEmailCadastroAutomacao = new DevExpress.XtraEditors.TextEdit();
            this.lblSendPulseEmailAutomacao = new DevExpress.XtraEditors.LabelControl();
            this.txtSendPulseClientSecret = new DevExpress.XtraEditors.TextEdit();
            this.lblSendPulseClientSecret = new DevExpress.XtraEditors.LabelControl();
            this.txtSendPulseAutomacao = new DevExpress.XtraEditors.TextEdit();
            this.lblSendPulseHost = new DevExpress.XtraEditors.LabelControl();
            this.txtSendPulseClienteID = new DevExpress.XtraEditors.TextEdit();
            this.lblSendPulseClientID = new DevExpress.XtraEditors.LabelControl();
            this.xtpBigData = new DevExpress.XtraTab.XtraTabPage();
            this.lblbdHost = new DevExpress.XtraEditors.LabelControl();
            this.lbldbAutorization = new DevExpress.XtraEditors.LabelControl();
            this.bdtxtAutorization = new DevExpress.XtraEditors.TextEdit();
            this.bdlblAutorization = new DevExpress.XtraEditors.LabelControl();
            this.bdtxtHost = new DevExpress.XtraEditors.TextEdit();
            this.bdlblHost = new DevExpress.XtraEditors.LabelControl();
            this.xtpClient = new DevExpress.XtraTab.XtraTabPage();
            this.tlpClientes = new System.Windows.Forms.TableLayoutPanel();
            this.btnCExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.txtCDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblClienteDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtCPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblClientePorta = new DevExpress.XtraEditors.LabelControl();
            this.txtCHost = new DevExpress.XtraEditors.TextEdit();
            this.mlblNome = new DevExpress.XtraEditors.LabelControl();
            this.gcClient = new DevExpress.XtraGrid.GridControl();
            this.BSPClientDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvClient = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPCClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpRelatorios = new DevExpress.XtraTab.XtraTabPage();
            this.lblCabecalho = new DevExpress.XtraEditors.LabelControl();
            this.txtCabecalho = new DevExpress.XtraEditors.TextEdit();
            this.lblRodape = new DevExpress.XtraEditors.LabelControl();
            this.txtRodape = new DevExpress.XtraEditors.TextEdit();
            this.lblRelatorioHoraEnvio = new DevExpress.XtraEditors.LabelControl();
            this.tmrRelatoriosHora = new DevExpress.XtraEditors.TimeEdit();
            this.lblEmailRelatorio = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailRelatorio = new DevExpress.XtraEditors.TextEdit();
            this.xtpLiberado = new DevExpress.XtraTab.XtraTabPage();
            this.ckUtilizaLiberado = new System.Windows.Forms.CheckBox();
            this.lblKeyLiberado = new DevExpress.XtraEditors.LabelControl();
            this.txtKeyLiberado = new DevExpress.XtraEditors.TextEdit();
            this.xtpHibrido = new DevExpress.XtraTab.XtraTabPage();
            this.btnHibridoForcarSincronizacao = new DevExpress.XtraEditors.SimpleButton();
            this.txtHibridoHost = new DevExpress.XtraEditors.TextEdit();
            this.txtHibridoAutorization = new DevExpress.XtraEditors.TextEdit();
            this.lblHibridoHost = new DevExpress.XtraEditors.LabelControl();
            this.lblHibridoAutorization = new DevExpress.XtraEditors.LabelControl();
            this.xtpAWS = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAwsRazaoCliente = new DevExpress.XtraEditors.TextEdit();
            this.txtAwsSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.txtAwsAccessKey = new DevExpress.XtraEditors.TextEdit();
            this.ckHabitaLogWindows = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaAWS = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaImagemArquivo = new DevExpress.XtraEditors.CheckEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBancoDeDados)).BeginInit();
            this.gpBancoDeDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpDadosClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCortex.Properties)).BeginInit();
            this.gpDadoAcessoAPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlDdnsLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaDdnsLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuaioAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeDoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            this.xtpParametro.SuspendLayout();
            this.tlpParametrosCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckIntegraRennerioPortariaHibrido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaExpiracaoExtendidaFacialVisitantes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModeloHorizontalQuadra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemParar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFotoEncomenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaContraSenhaEncomenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaControlIDSemFoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaFotoVisitanteObrigatoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaEvitaDuplicidadeEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaVisitaSemExpiracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaOCRBigData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaControleVagas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModeloHorizontalRua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoEmailTake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCartaoVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoSMSSendPulse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaFenmeto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoSMSTake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaBackupFTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaFacialVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaQRVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaCortex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaVisitaAutomatica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaCaronaPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtpClients)).BeginInit();
            this.xtpClients.SuspendLayout();
            this.xtpBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmrBackupHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPastaLocalBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupEmail.Properties)).BeginInit();
            this.xtpScond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stxtUrlCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondTenant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondAutorization.Properties)).BeginInit();
            this.xtpFenmeto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoUrlResposta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoHost.Properties)).BeginInit();
            this.xtpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUrlImagemRodape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailNomeEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUrlLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEmailHabilitarSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEmailConfigPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailHost.Properties)).BeginInit();
            this.xtpSMSTake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeAutorization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeHost.Properties)).BeginInit();
            this.xtpSMSSendPulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseEmailCadastroAutomacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseClientSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseAutomacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseClienteID.Properties)).BeginInit();
            this.xtpBigData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdtxtAutorization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdtxtHost.Properties)).BeginInit();
            this.xtpClient.SuspendLayout();
            this.tlpClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPClientDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClient)).BeginInit();
            this.xtpRelatorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCabecalho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRodape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrRelatoriosHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailRelatorio.Properties)).BeginInit();
            this.xtpLiberado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyLiberado.Properties)).BeginInit();
            this.xtpHibrido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHibridoHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHibridoAutorization.Properties)).BeginInit();
            this.xtpAWS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwsRazaoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwsSecretKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwsAccessKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabitaLogWindows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaAWS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaImagemArquivo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpBancoDeDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnGravar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.xtcPrincipal, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(660, 704);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpBancoDeDados
            // 
            this.gpBancoDeDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpBancoDeDados.AppearanceCaption.Options.UseFont = true;
            this.gpBancoDeDados.AppearanceCaption.Options.UseTextOptions = true;
            this.gpBancoDeDados.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpBancoDeDados.Controls.Add(this.btnValidarBanco);
            this.gpBancoDeDados.Controls.Add(this.lblSenhaBanco);
            this.gpBancoDeDados.Controls.Add(this.txtSenhaBanco);
            this.gpBancoDeDados.Controls.Add(this.lblPortaBanco);
            this.gpBancoDeDados.Controls.Add(this.txtPortaBanco);
            this.gpBancoDeDados.Controls.Add(this.txtHostBanco);
            this.gpBancoDeDados.Controls.Add(this.lblHostBanco);
            this.gpBancoDeDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpBancoDeDados.Location = new System.Drawing.Point(3, 3);
            this.gpBancoDeDados.Name = "gpBancoDeDados";
            this.gpBancoDeDados.Size = new System.Drawing.Size(654, 79);
            this.gpBancoDeDados.TabIndex = 0;
            this.gpBancoDeDados.Text = "BANCO DE DADOS";
            // 
            // btnValidarBanco
            // 
            this.btnValidarBanco.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnValidarBanco.Location = new System.Drawing.Point(528, 47);
            this.btnValidarBanco.Name = "btnValidarBanco";
            this.btnValidarBanco.Size = new System.Drawing.Size(117, 23);
            this.btnValidarBanco.TabIndex = 6;
            this.btnValidarBanco.Text = "VALIDAR BD";
            this.btnValidarBanco.Click += new System.EventHandler(this.btnValidarBanco_Click);
            // 
            // lblSenhaBanco
            // 
            this.lblSenhaBanco.Location = new System.Drawing.Point(240, 32);
            this.lblSenhaBanco.Name = "lblSenhaBanco";
            this.lblSenhaBanco.Size = new System.Drawing.Size(30, 13);
            this.lblSenhaBanco.TabIndex = 4;
            this.lblSenhaBanco.Text = "Senha";
            // 
            // txtSenhaBanco
            // 
            this.txtSenhaBanco.Location = new System.Drawing.Point(240, 51);
            this.txtSenhaBanco.Name = "txtSenhaBanco";
            this.txtSenhaBanco.Size = new System.Drawing.Size(100, 20);
            this.txtSenhaBanco.TabIndex = 5;
            // 
            // lblPortaBanco
            // 
            this.lblPortaBanco.Location = new System.Drawing.Point(174, 32);
            this.lblPortaBanco.Name = "lblPortaBanco";
            this.lblPortaBanco.Size = new System.Drawing.Size(26, 13);
            this.lblPortaBanco.TabIndex = 2;
            this.lblPortaBanco.Text = "Porta";
            // 
            // txtPortaBanco
            // 
            this.txtPortaBanco.Location = new System.Drawing.Point(174, 51);
            this.txtPortaBanco.Name = "txtPortaBanco";
            this.txtPortaBanco.Size = new System.Drawing.Size(60, 20);
            this.txtPortaBanco.TabIndex = 3;
            // 
            // txtHostBanco
            // 
            this.txtHostBanco.Location = new System.Drawing.Point(14, 51);
            this.txtHostBanco.Name = "txtHostBanco";
            this.txtHostBanco.Size = new System.Drawing.Size(154, 20);
            this.txtHostBanco.TabIndex = 1;
            // 
            // lblHostBanco
            // 
            this.lblHostBanco.Location = new System.Drawing.Point(14, 32);
            this.lblHostBanco.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblHostBanco.Name = "lblHostBanco";
            this.lblHostBanco.Size = new System.Drawing.Size(22, 13);
            this.lblHostBanco.TabIndex = 0;
            this.lblHostBanco.Text = "Host";
            // 
            // btnGravar
            // 
            this.btnGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGravar.Enabled = false;
            this.btnGravar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnGravar.Location = new System.Drawing.Point(3, 667);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(654, 34);
            this.btnGravar.TabIndex = 2;
            this.btnGravar.Text = "SALVAR";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(2, 87);
            this.xtcPrincipal.LookAndFeel.SkinName = "Sharp Plus";
            this.xtcPrincipal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtcPrincipal.Margin = new System.Windows.Forms.Padding(2);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.tlpPrincipal.SetRowSpan(this.xtcPrincipal, 2);
            this.xtcPrincipal.SelectedTabPage = this.xtpDadosClientes;
            this.xtcPrincipal.Size = new System.Drawing.Size(656, 575);
            this.xtcPrincipal.TabIndex = 1;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDadosClientes,
            this.xtpParametro});
            // 
            // xtpDadosClientes
            // 
            this.xtpDadosClientes.Controls.Add(this.txtTokenCortex);
            this.xtpDadosClientes.Controls.Add(this.gpDadoAcessoAPI);
            this.xtpDadosClientes.Controls.Add(this.labelControl5);
            this.xtpDadosClientes.Controls.Add(this.labelControl24);
            this.xtpDadosClientes.Controls.Add(this.lblTokenCortex);
            this.xtpDadosClientes.Controls.Add(this.txtLatitude);
            this.xtpDadosClientes.Controls.Add(this.labelControl8);
            this.xtpDadosClientes.Controls.Add(this.lblLongitude);
            this.xtpDadosClientes.Controls.Add(this.txtNomeDoCliente);
            this.xtpDadosClientes.Controls.Add(this.txtLongitude);
            this.xtpDadosClientes.Controls.Add(this.cbxTipoDocumento);
            this.xtpDadosClientes.Controls.Add(this.txtCodigoCliente);
            this.xtpDadosClientes.Controls.Add(this.lblDocPadrao);
            this.xtpDadosClientes.Controls.Add(this.txtCEP);
            this.xtpDadosClientes.Controls.Add(this.lblNumero);
            this.xtpDadosClientes.Controls.Add(this.btnBuscaCEP);
            this.xtpDadosClientes.Controls.Add(this.lblEndereco);
            this.xtpDadosClientes.Controls.Add(this.cbxUF);
            this.xtpDadosClientes.Controls.Add(this.lblBairro);
            this.xtpDadosClientes.Controls.Add(this.txtCidade);
            this.xtpDadosClientes.Controls.Add(this.lblCidade);
            this.xtpDadosClientes.Controls.Add(this.txtBairro);
            this.xtpDadosClientes.Controls.Add(this.lblUf);
            this.xtpDadosClientes.Controls.Add(this.txtLogradouro);
            this.xtpDadosClientes.Controls.Add(this.lblCep);
            this.xtpDadosClientes.Controls.Add(this.txtNumero);
            this.xtpDadosClientes.Margin = new System.Windows.Forms.Padding(2);
            this.xtpDadosClientes.Name = "xtpDadosClientes";
            this.xtpDadosClientes.Size = new System.Drawing.Size(652, 550);
            this.xtpDadosClientes.Text = "DADOS DO CLIENTE";
            // 
            // txtTokenCortex
            // 
            this.txtTokenCortex.EditValue = "";
            this.txtTokenCortex.Location = new System.Drawing.Point(18, 318);
            this.txtTokenCortex.Name = "txtTokenCortex";
            this.txtTokenCortex.Size = new System.Drawing.Size(352, 20);
            this.txtTokenCortex.TabIndex = 25;
            // 
            // gpDadoAcessoAPI
            // 
            this.gpDadoAcessoAPI.Controls.Add(this.txtUrlDdnsLocal);
            this.gpDadoAcessoAPI.Controls.Add(this.lblPortaDdnsLocal);
            this.gpDadoAcessoAPI.Controls.Add(this.lblUrlDdnLocal);
            this.gpDadoAcessoAPI.Controls.Add(this.txtPortaDdnsLocal);
            this.gpDadoAcessoAPI.Controls.Add(this.lblHostInterno);
            this.gpDadoAcessoAPI.Controls.Add(this.txtSenhaAPI);
            this.gpDadoAcessoAPI.Controls.Add(this.txtUsuaioAPI);
            this.gpDadoAcessoAPI.Controls.Add(this.lblPortaInterno);
            this.gpDadoAcessoAPI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gpDadoAcessoAPI.ForeColor = System.Drawing.Color.White;
            this.gpDadoAcessoAPI.Location = new System.Drawing.Point(18, 192);
            this.gpDadoAcessoAPI.Name = "gpDadoAcessoAPI";
            this.gpDadoAcessoAPI.Size = new System.Drawing.Size(602, 101);
            this.gpDadoAcessoAPI.TabIndex = 23;
            this.gpDadoAcessoAPI.TabStop = false;
            this.gpDadoAcessoAPI.Text = "DADOS DE ACESSO A API";
            // 
            // txtUrlDdnsLocal
            // 
            this.txtUrlDdnsLocal.Location = new System.Drawing.Point(82, 34);
            this.txtUrlDdnsLocal.Name = "txtUrlDdnsLocal";
            this.txtUrlDdnsLocal.Size = new System.Drawing.Size(270, 20);
            this.txtUrlDdnsLocal.TabIndex = 1;
            // 
            // lblPortaDdnsLocal
            // 
            this.lblPortaDdnsLocal.Location = new System.Drawing.Point(358, 37);
            this.lblPortaDdnsLocal.Name = "lblPortaDdnsLocal";
            this.lblPortaDdnsLocal.Size = new System.Drawing.Size(67, 13);
            this.lblPortaDdnsLocal.TabIndex = 2;
            this.lblPortaDdnsLocal.Text = "Porta Externo";
            // 
            // lblUrlDdnLocal
            // 
            this.lblUrlDdnLocal.Location = new System.Drawing.Point(9, 37);
            this.lblUrlDdnLocal.Name = "lblUrlDdnLocal";
            this.lblUrlDdnLocal.Size = new System.Drawing.Size(63, 13);
            this.lblUrlDdnLocal.TabIndex = 0;
            this.lblUrlDdnLocal.Text = "Host Externo";
            // 
            // txtPortaDdnsLocal
            // 
            this.txtPortaDdnsLocal.Location = new System.Drawing.Point(431, 34);
            this.txtPortaDdnsLocal.Name = "txtPortaDdnsLocal";
            this.txtPortaDdnsLocal.Size = new System.Drawing.Size(150, 20);
            this.txtPortaDdnsLocal.TabIndex = 3;
            // 
            // lblHostInterno
            // 
            this.lblHostInterno.Location = new System.Drawing.Point(11, 63);
            this.lblHostInterno.Name = "lblHostInterno";
            this.lblHostInterno.Size = new System.Drawing.Size(61, 13);
            this.lblHostInterno.TabIndex = 4;
            this.lblHostInterno.Text = "Host Interno";
            // 
            // txtSenhaAPI
            // 
            this.txtSenhaAPI.EditValue = "";
            this.txtSenhaAPI.Location = new System.Drawing.Point(431, 60);
            this.txtSenhaAPI.Name = "txtSenhaAPI";
            this.txtSenhaAPI.Size = new System.Drawing.Size(150, 20);
            this.txtSenhaAPI.TabIndex = 7;
            // 
            // txtUsuaioAPI
            // 
            this.txtUsuaioAPI.EditValue = "";
            this.txtUsuaioAPI.Location = new System.Drawing.Point(82, 60);
            this.txtUsuaioAPI.Name = "txtUsuaioAPI";
            this.txtUsuaioAPI.Size = new System.Drawing.Size(270, 20);
            this.txtUsuaioAPI.TabIndex = 5;
            // 
            // lblPortaInterno
            // 
            this.lblPortaInterno.Location = new System.Drawing.Point(358, 63);
            this.lblPortaInterno.Name = "lblPortaInterno";
            this.lblPortaInterno.Size = new System.Drawing.Size(65, 13);
            this.lblPortaInterno.TabIndex = 6;
            this.lblPortaInterno.Text = "Porta Interno";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(320, 147);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Latitude";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(18, 12);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(33, 13);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "Código";
            // 
            // lblTokenCortex
            // 
            this.lblTokenCortex.Location = new System.Drawing.Point(18, 299);
            this.lblTokenCortex.Name = "lblTokenCortex";
            this.lblTokenCortex.Size = new System.Drawing.Size(65, 13);
            this.lblTokenCortex.TabIndex = 24;
            this.lblTokenCortex.Text = "Token Cortex";
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(320, 166);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Properties.MaxLength = 250;
            this.txtLatitude.Size = new System.Drawing.Size(300, 20);
            this.txtLatitude.TabIndex = 22;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(84, 12);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(27, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Nome";
            // 
            // lblLongitude
            // 
            this.lblLongitude.Location = new System.Drawing.Point(18, 147);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(47, 13);
            this.lblLongitude.TabIndex = 19;
            this.lblLongitude.Text = "Longitude";
            // 
            // txtNomeDoCliente
            // 
            this.txtNomeDoCliente.Location = new System.Drawing.Point(84, 31);
            this.txtNomeDoCliente.Name = "txtNomeDoCliente";
            this.txtNomeDoCliente.Size = new System.Drawing.Size(360, 20);
            this.txtNomeDoCliente.TabIndex = 3;
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(18, 166);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Properties.MaxLength = 250;
            this.txtLongitude.Size = new System.Drawing.Size(296, 20);
            this.txtLongitude.TabIndex = 20;
            // 
            // cbxTipoDocumento
            // 
            this.cbxTipoDocumento.EditValue = "RG";
            this.cbxTipoDocumento.Location = new System.Drawing.Point(450, 31);
            this.cbxTipoDocumento.Name = "cbxTipoDocumento";
            this.cbxTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoDocumento.Properties.Items.AddRange(new object[] {
            "RG",
            "CPF"});
            this.cbxTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoDocumento.Size = new System.Drawing.Size(170, 20);
            this.cbxTipoDocumento.TabIndex = 5;
            this.cbxTipoDocumento.SelectedIndexChanged += new System.EventHandler(this.cbxTipoDocumento_SelectedIndexChanged);
            this.cbxTipoDocumento.SelectedValueChanged += new System.EventHandler(this.cbxTipoDocumento_SelectedValueChanged);
            // 
            // txtCodigoCliente
            // 
            this.txtCodigoCliente.Location = new System.Drawing.Point(18, 31);
            this.txtCodigoCliente.Name = "txtCodigoCliente";
            this.txtCodigoCliente.Size = new System.Drawing.Size(60, 20);
            this.txtCodigoCliente.TabIndex = 1;
            // 
            // lblDocPadrao
            // 
            this.lblDocPadrao.Location = new System.Drawing.Point(450, 12);
            this.lblDocPadrao.Name = "lblDocPadrao";
            this.lblDocPadrao.Size = new System.Drawing.Size(100, 13);
            this.lblDocPadrao.TabIndex = 4;
            this.lblDocPadrao.Text = "Doc. padrão portaria";
            // 
            // txtCEP
            // 
            this.txtCEP.EditValue = "";
            this.txtCEP.Location = new System.Drawing.Point(18, 76);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d-\\d?\\d?\\d?";
            this.txtCEP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtCEP.Properties.Mask.SaveLiteral = false;
            this.txtCEP.Properties.Mask.ShowPlaceHolders = false;
            this.txtCEP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCEP.Properties.MaxLength = 8;
            this.txtCEP.Size = new System.Drawing.Size(60, 20);
            this.txtCEP.TabIndex = 7;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(560, 102);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(12, 13);
            this.lblNumero.TabIndex = 17;
            this.lblNumero.Text = "Nº";
            // 
            // btnBuscaCEP
            // 
            this.btnBuscaCEP.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.map_16x16;
            this.btnBuscaCEP.Location = new System.Drawing.Point(84, 76);
            this.btnBuscaCEP.Name = "btnBuscaCEP";
            this.btnBuscaCEP.Size = new System.Drawing.Size(23, 20);
            this.btnBuscaCEP.TabIndex = 8;
            this.btnBuscaCEP.Click += new System.EventHandler(this.btnBuscaCEP_Click);
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(18, 102);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(45, 13);
            this.lblEndereco.TabIndex = 15;
            this.lblEndereco.Text = "Endereco";
            // 
            // cbxUF
            // 
            this.cbxUF.Location = new System.Drawing.Point(122, 76);
            this.cbxUF.Name = "cbxUF";
            this.cbxUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxUF.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PR",
            "PB",
            "PA",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.cbxUF.Properties.MaxLength = 2;
            this.cbxUF.Size = new System.Drawing.Size(46, 20);
            this.cbxUF.TabIndex = 10;
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new System.Drawing.Point(400, 57);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(28, 13);
            this.lblBairro.TabIndex = 13;
            this.lblBairro.Text = "Bairro";
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(174, 76);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Properties.MaxLength = 150;
            this.txtCidade.Size = new System.Drawing.Size(220, 20);
            this.txtCidade.TabIndex = 12;
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(174, 57);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(33, 13);
            this.lblCidade.TabIndex = 11;
            this.lblCidade.Text = "Cidade";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(400, 76);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.MaxLength = 150;
            this.txtBairro.Size = new System.Drawing.Size(220, 20);
            this.txtBairro.TabIndex = 14;
            // 
            // lblUf
            // 
            this.lblUf.Location = new System.Drawing.Point(122, 57);
            this.lblUf.Name = "lblUf";
            this.lblUf.Size = new System.Drawing.Size(13, 13);
            this.lblUf.TabIndex = 9;
            this.lblUf.Text = "UF";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Location = new System.Drawing.Point(18, 121);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Properties.MaxLength = 250;
            this.txtLogradouro.Size = new System.Drawing.Size(536, 20);
            this.txtLogradouro.TabIndex = 16;
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(18, 57);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(19, 13);
            this.lblCep.TabIndex = 6;
            this.lblCep.Text = "Cep";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(560, 121);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.MaxLength = 10;
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.TabIndex = 18;
            // 
            // xtpParametro
            // 
            this.xtpParametro.Controls.Add(this.tlpParametrosCheck);
            this.xtpParametro.Margin = new System.Windows.Forms.Padding(2);
            this.xtpParametro.Name = "xtpParametro";
            this.xtpParametro.Size = new System.Drawing.Size(652, 550);
            this.xtpParametro.Text = "PARAMETROS";
            // 
            // tlpParametrosCheck
            // 
            this.tlpParametrosCheck.ColumnCount = 2;
            this.tlpParametrosCheck.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpParametrosCheck.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpParametrosCheck.Controls.Add(this.ckIntegraRennerioPortariaHibrido, 0, 13);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaExpiracaoExtendidaFacialVisitantes, 0, 12);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaModeloHorizontalQuadra, 0, 11);
            this.tlpParametrosCheck.Controls.Add(this.ckSemParar, 0, 9);
            this.tlpParametrosCheck.Controls.Add(this.ckFotoEncomenda, 0, 8);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaContraSenhaEncomenda, 0, 8);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaControlIDSemFoto, 1, 7);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaFotoVisitanteObrigatoria, 0, 7);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaEvitaDuplicidadeEmail, 1, 6);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaVisitaSemExpiracao, 0, 6);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaOCRBigData, 1, 5);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaControleVagas, 0, 5);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaModeloHorizontalRua, 1, 4);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaNotificacaoEmailTake, 0, 2);
            this.tlpParametrosCheck.Controls.Add(this.ckBloco, 1, 3);
            this.tlpParametrosCheck.Controls.Add(this.ckCartaoVisitante, 0, 0);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaNotificacaoSMSSendPulse, 0, 4);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaFenmeto, 1, 1);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaNotificacaoSMSTake, 0, 3);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaSCond, 1, 2);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaNotificacaoEmail, 0, 1);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaBackupFTP, 1, 0);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaFacialVisitante, 0, 9);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaQRVisitante, 0, 10);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaApp, 1, 10);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaCortex, 0, 11);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaVisitaAutomatica, 0, 12);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaCaronaPrestador, 1, 13);
            this.tlpParametrosCheck.Controls.Add(this.xtpClients, 0, 16);
            this.tlpParametrosCheck.Controls.Add(this.ckHabitaLogWindows, 0, 14);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaAWS, 1, 15);
            this.tlpParametrosCheck.Controls.Add(this.ckUtilizaImagemArquivo, 1, 14);
            this.tlpParametrosCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpParametrosCheck.Location = new System.Drawing.Point(0, 0);
            this.tlpParametrosCheck.Margin = new System.Windows.Forms.Padding(0);
            this.tlpParametrosCheck.Name = "tlpParametrosCheck";
            this.tlpParametrosCheck.RowCount = 17;
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametrosCheck.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpParametrosCheck.Size = new System.Drawing.Size(652, 550);
            this.tlpParametrosCheck.TabIndex = 0;
            // 
            // ckIntegraRennerioPortariaHibrido
            // 
            this.ckIntegraRennerioPortariaHibrido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckIntegraRennerioPortariaHibrido.Location = new System.Drawing.Point(3, 289);
            this.ckIntegraRennerioPortariaHibrido.Name = "ckIntegraRennerioPortariaHibrido";
            this.ckIntegraRennerioPortariaHibrido.Properties.Caption = "Utiliza Hibrido com Rennerio Portaria";
            this.ckIntegraRennerioPortariaHibrido.Size = new System.Drawing.Size(320, 16);
            this.ckIntegraRennerioPortariaHibrido.TabIndex = 26;
            this.ckIntegraRennerioPortariaHibrido.CheckedChanged += new System.EventHandler(this.ckIntegraRennerioPortariaHibrido_CheckedChanged);
            // 
            // ckUtilizaExpiracaoExtendidaFacialVisitantes
            // 
            this.ckUtilizaExpiracaoExtendidaFacialVisitantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaExpiracaoExtendidaFacialVisitantes.Location = new System.Drawing.Point(329, 267);
            this.ckUtilizaExpiracaoExtendidaFacialVisitantes.Name = "ckUtilizaExpiracaoExtendidaFacialVisitantes";
            this.ckUtilizaExpiracaoExtendidaFacialVisitantes.Properties.Caption = "Utiliza Expiração Extendida Facial Visitantes";
            this.ckUtilizaExpiracaoExtendidaFacialVisitantes.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaExpiracaoExtendidaFacialVisitantes.TabIndex = 24;
            // 
            // ckUtilizaModeloHorizontalQuadra
            // 
            this.ckUtilizaModeloHorizontalQuadra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaModeloHorizontalQuadra.Location = new System.Drawing.Point(3, 245);
            this.ckUtilizaModeloHorizontalQuadra.Name = "ckUtilizaModeloHorizontalQuadra";
            this.ckUtilizaModeloHorizontalQuadra.Properties.Caption = "Utiliza Modelo Horizontal (Quadra)";
            this.ckUtilizaModeloHorizontalQuadra.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaModeloHorizontalQuadra.TabIndex = 22;
            this.ckUtilizaModeloHorizontalQuadra.CheckedChanged += new System.EventHandler(this.ckUtilizaModeloHorizontalQuadra_CheckedChanged);
            // 
            // ckSemParar
            // 
            this.ckSemParar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckSemParar.Location = new System.Drawing.Point(329, 201);
            this.ckSemParar.Name = "ckSemParar";
            this.ckSemParar.Properties.Caption = "Utiliza Sem Parar";
            this.ckSemParar.Size = new System.Drawing.Size(320, 16);
            this.ckSemParar.TabIndex = 19;
            // 
            // ckFotoEncomenda
            // 
            this.ckFotoEncomenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckFotoEncomenda.Location = new System.Drawing.Point(3, 179);
            this.ckFotoEncomenda.Name = "ckFotoEncomenda";
            this.ckFotoEncomenda.Properties.Caption = "Utiliza Foto na Encomenda";
            this.ckFotoEncomenda.Size = new System.Drawing.Size(320, 16);
            this.ckFotoEncomenda.TabIndex = 16;
            // 
            // ckUtilizaContraSenhaEncomenda
            // 
            this.ckUtilizaContraSenhaEncomenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaContraSenhaEncomenda.Location = new System.Drawing.Point(329, 179);
            this.ckUtilizaContraSenhaEncomenda.Name = "ckUtilizaContraSenhaEncomenda";
            this.ckUtilizaContraSenhaEncomenda.Properties.Caption = "Utiliza Biometria na Encomenda";
            this.ckUtilizaContraSenhaEncomenda.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaContraSenhaEncomenda.TabIndex = 17;
            // 
            // ckUtilizaControlIDSemFoto
            // 
            this.ckUtilizaControlIDSemFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaControlIDSemFoto.Location = new System.Drawing.Point(329, 157);
            this.ckUtilizaControlIDSemFoto.Name = "ckUtilizaControlIDSemFoto";
            this.ckUtilizaControlIDSemFoto.Properties.Caption = "Utiliza  Control ID Sem Foto";
            this.ckUtilizaControlIDSemFoto.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaControlIDSemFoto.TabIndex = 15;
            // 
            // ckUtilizaFotoVisitanteObrigatoria
            // 
            this.ckUtilizaFotoVisitanteObrigatoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaFotoVisitanteObrigatoria.Location = new System.Drawing.Point(3, 157);
            this.ckUtilizaFotoVisitanteObrigatoria.Name = "ckUtilizaFotoVisitanteObrigatoria";
            this.ckUtilizaFotoVisitanteObrigatoria.Properties.Caption = "Utiliza Foto Visitante Obrigatória";
            this.ckUtilizaFotoVisitanteObrigatoria.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaFotoVisitanteObrigatoria.TabIndex = 14;
            // 
            // ckUtilizaEvitaDuplicidadeEmail
            // 
            this.ckUtilizaEvitaDuplicidadeEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaEvitaDuplicidadeEmail.Location = new System.Drawing.Point(329, 135);
            this.ckUtilizaEvitaDuplicidadeEmail.Name = "ckUtilizaEvitaDuplicidadeEmail";
            this.ckUtilizaEvitaDuplicidadeEmail.Properties.Caption = "Utiliza Evita Duplicidade de Email";
            this.ckUtilizaEvitaDuplicidadeEmail.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaEvitaDuplicidadeEmail.TabIndex = 13;
            // 
            // ckUtilizaVisitaSemExpiracao
            // 
            this.ckUtilizaVisitaSemExpiracao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaVisitaSemExpiracao.Location = new System.Drawing.Point(3, 135);
            this.ckUtilizaVisitaSemExpiracao.Name = "ckUtilizaVisitaSemExpiracao";
            this.ckUtilizaVisitaSemExpiracao.Properties.Caption = "Utiliza Visitas Não Expiram 00h";
            this.ckUtilizaVisitaSemExpiracao.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaVisitaSemExpiracao.TabIndex = 12;
            // 
            // ckUtilizaOCRBigData
            // 
            this.ckUtilizaOCRBigData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaOCRBigData.Location = new System.Drawing.Point(329, 113);
            this.ckUtilizaOCRBigData.Name = "ckUtilizaOCRBigData";
            this.ckUtilizaOCRBigData.Properties.Caption = "Utiliza OCR Big Data";
            this.ckUtilizaOCRBigData.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaOCRBigData.TabIndex = 11;
            this.ckUtilizaOCRBigData.CheckedChanged += new System.EventHandler(this.ckUtilizaOCRBigData_CheckedChanged);
            // 
            // ckUtilizaControleVagas
            // 
            this.ckUtilizaControleVagas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaControleVagas.Location = new System.Drawing.Point(3, 113);
            this.ckUtilizaControleVagas.Name = "ckUtilizaControleVagas";
            this.ckUtilizaControleVagas.Properties.Caption = "Utiliza Controle de Vagas (LPR)";
            this.ckUtilizaControleVagas.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaControleVagas.TabIndex = 10;
            // 
            // ckUtilizaModeloHorizontalRua
            // 
            this.ckUtilizaModeloHorizontalRua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaModeloHorizontalRua.Location = new System.Drawing.Point(329, 91);
            this.ckUtilizaModeloHorizontalRua.Name = "ckUtilizaModeloHorizontalRua";
            this.ckUtilizaModeloHorizontalRua.Properties.Caption = "Utiliza Modelo Horizontal (Rua)";
            this.ckUtilizaModeloHorizontalRua.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaModeloHorizontalRua.TabIndex = 9;
            this.ckUtilizaModeloHorizontalRua.CheckedChanged += new System.EventHandler(this.ckUtilizaModeloHorizontalRua_CheckedChanged);
            // 
            // ckUtilizaNotificacaoEmailTake
            // 
            this.ckUtilizaNotificacaoEmailTake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaNotificacaoEmailTake.Location = new System.Drawing.Point(3, 47);
            this.ckUtilizaNotificacaoEmailTake.Name = "ckUtilizaNotificacaoEmailTake";
            this.ckUtilizaNotificacaoEmailTake.Properties.Caption = "Utiliza Notificação por Email (Take)";
            this.ckUtilizaNotificacaoEmailTake.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaNotificacaoEmailTake.TabIndex = 4;
            this.ckUtilizaNotificacaoEmailTake.CheckedChanged += new System.EventHandler(this.ckUtilizaNotificacaoEmailTake_CheckedChanged);
            // 
            // ckBloco
            // 
            this.ckBloco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckBloco.EditValue = true;
            this.ckBloco.Location = new System.Drawing.Point(329, 69);
            this.ckBloco.Name = "ckBloco";
            this.ckBloco.Properties.Caption = "Utiliza Bloco ";
            this.ckBloco.Properties.ReadOnly = true;
            this.ckBloco.Size = new System.Drawing.Size(320, 16);
            this.ckBloco.TabIndex = 7;
            this.ckBloco.CheckedChanged += new System.EventHandler(this.ckBloco_CheckedChanged);
            // 
            // ckCartaoVisitante
            // 
            this.ckCartaoVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckCartaoVisitante.Location = new System.Drawing.Point(3, 3);
            this.ckCartaoVisitante.Name = "ckCartaoVisitante";
            this.ckCartaoVisitante.Properties.Caption = "Utiliza Cartão para Visitantes";
            this.ckCartaoVisitante.Size = new System.Drawing.Size(320, 16);
            this.ckCartaoVisitante.TabIndex = 0;
            // 
            // ckUtilizaNotificacaoSMSSendPulse
            // 
            this.ckUtilizaNotificacaoSMSSendPulse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaNotificacaoSMSSendPulse.Location = new System.Drawing.Point(3, 91);
            this.ckUtilizaNotificacaoSMSSendPulse.Name = "ckUtilizaNotificacaoSMSSendPulse";
            this.ckUtilizaNotificacaoSMSSendPulse.Properties.Caption = "Utiliza Notificação por SMS (Send Pulse)";
            this.ckUtilizaNotificacaoSMSSendPulse.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaNotificacaoSMSSendPulse.TabIndex = 8;
            this.ckUtilizaNotificacaoSMSSendPulse.CheckedChanged += new System.EventHandler(this.ckUtilizaNotificacaoSMSSendPulse_CheckedChanged);
            // 
            // ckUtilizaFenmeto
            // 
            this.ckUtilizaFenmeto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaFenmeto.Location = new System.Drawing.Point(329, 25);
            this.ckUtilizaFenmeto.Name = "ckUtilizaFenmeto";
            this.ckUtilizaFenmeto.Properties.Caption = "Utiliza Integração Fenmeto";
            this.ckUtilizaFenmeto.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaFenmeto.TabIndex = 3;
            this.ckUtilizaFenmeto.CheckedChanged += new System.EventHandler(this.ckUtilizaFenmeto_CheckedChanged);
            // 
            // ckUtilizaNotificacaoSMSTake
            // 
            this.ckUtilizaNotificacaoSMSTake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaNotificacaoSMSTake.Location = new System.Drawing.Point(3, 69);
            this.ckUtilizaNotificacaoSMSTake.Name = "ckUtilizaNotificacaoSMSTake";
            this.ckUtilizaNotificacaoSMSTake.Properties.Caption = "Utiliza Notificação por SMS (Take)";
            this.ckUtilizaNotificacaoSMSTake.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaNotificacaoSMSTake.TabIndex = 6;
            this.ckUtilizaNotificacaoSMSTake.CheckedChanged += new System.EventHandler(this.ckUtilizaNotificacaoSMSTake_CheckedChanged);
            // 
            // ckUtilizaSCond
            // 
            this.ckUtilizaSCond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaSCond.Location = new System.Drawing.Point(329, 47);
            this.ckUtilizaSCond.Name = "ckUtilizaSCond";
            this.ckUtilizaSCond.Properties.Caption = "Utiliza Integração SCond";
            this.ckUtilizaSCond.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaSCond.TabIndex = 5;
            this.ckUtilizaSCond.CheckedChanged += new System.EventHandler(this.ckUtilizaSCond_CheckedChanged);
            // 
            // ckUtilizaNotificacaoEmail
            // 
            this.ckUtilizaNotificacaoEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaNotificacaoEmail.Location = new System.Drawing.Point(3, 25);
            this.ckUtilizaNotificacaoEmail.Name = "ckUtilizaNotificacaoEmail";
            this.ckUtilizaNotificacaoEmail.Properties.Caption = "Utiliza Notificação por Email";
            this.ckUtilizaNotificacaoEmail.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaNotificacaoEmail.TabIndex = 2;
            this.ckUtilizaNotificacaoEmail.CheckedChanged += new System.EventHandler(this.ckUtilizaNotificacaoEmail_CheckedChanged);
            // 
            // ckUtilizaBackupFTP
            // 
            this.ckUtilizaBackupFTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaBackupFTP.Location = new System.Drawing.Point(329, 3);
            this.ckUtilizaBackupFTP.Name = "ckUtilizaBackupFTP";
            this.ckUtilizaBackupFTP.Properties.Caption = "Utiliza Backup Automatico para FTP";
            this.ckUtilizaBackupFTP.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaBackupFTP.TabIndex = 1;
            this.ckUtilizaBackupFTP.CheckedChanged += new System.EventHandler(this.ckUtilizaBackupFTP_CheckedChanged);
            // 
            // ckUtilizaFacialVisitante
            // 
            this.ckUtilizaFacialVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaFacialVisitante.Location = new System.Drawing.Point(3, 201);
            this.ckUtilizaFacialVisitante.Name = "ckUtilizaFacialVisitante";
            this.ckUtilizaFacialVisitante.Properties.Caption = "Utiliza Facial para Visitantes";
            this.ckUtilizaFacialVisitante.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaFacialVisitante.TabIndex = 18;
            // 
            // ckUtilizaQRVisitante
            // 
            this.ckUtilizaQRVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaQRVisitante.Location = new System.Drawing.Point(3, 223);
            this.ckUtilizaQRVisitante.Name = "ckUtilizaQRVisitante";
            this.ckUtilizaQRVisitante.Properties.Caption = "Utiliza QrCode Visitantes (Impresso)";
            this.ckUtilizaQRVisitante.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaQRVisitante.TabIndex = 20;
            // 
            // ckUtilizaApp
            // 
            this.ckUtilizaApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaApp.Location = new System.Drawing.Point(329, 223);
            this.ckUtilizaApp.Name = "ckUtilizaApp";
            this.ckUtilizaApp.Properties.Caption = "UtilizaApp";
            this.ckUtilizaApp.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaApp.TabIndex = 21;
            this.ckUtilizaApp.CheckedChanged += new System.EventHandler(this.ckUtilizaApp_CheckedChanged);
            this.ckUtilizaApp.CheckStateChanged += new System.EventHandler(this.ckUtilizaApp_CheckStateChanged);
            this.ckUtilizaApp.Click += new System.EventHandler(this.ckUtilizaApp_Click);
            // 
            // ckUtilizaCortex
            // 
            this.ckUtilizaCortex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaCortex.Location = new System.Drawing.Point(329, 245);
            this.ckUtilizaCortex.Name = "ckUtilizaCortex";
            this.ckUtilizaCortex.Properties.Caption = "UtilizaCortex";
            this.ckUtilizaCortex.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaCortex.TabIndex = 23;
            this.ckUtilizaCortex.CheckedChanged += new System.EventHandler(this.ckUtilizaCortex_CheckedChanged);
            this.ckUtilizaCortex.Click += new System.EventHandler(this.ckUtilizaCortex_Click);
            // 
            // ckUtilizaVisitaAutomatica
            // 
            this.ckUtilizaVisitaAutomatica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaVisitaAutomatica.Location = new System.Drawing.Point(3, 267);
            this.ckUtilizaVisitaAutomatica.Name = "ckUtilizaVisitaAutomatica";
            this.ckUtilizaVisitaAutomatica.Properties.Caption = "Utiliza Visita Automatica";
            this.ckUtilizaVisitaAutomatica.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaVisitaAutomatica.TabIndex = 25;
            // 
            // ckUtilizaCaronaPrestador
            // 
            this.ckUtilizaCaronaPrestador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaCaronaPrestador.Location = new System.Drawing.Point(329, 289);
            this.ckUtilizaCaronaPrestador.Name = "ckUtilizaCaronaPrestador";
            this.ckUtilizaCaronaPrestador.Properties.Caption = "Utiliza Carona Prestador";
            this.ckUtilizaCaronaPrestador.Size = new System.Drawing.Size(320, 16);
            this.ckUtilizaCaronaPrestador.TabIndex = 28;
            // 
            // xtpClients
            // 
            this.tlpParametrosCheck.SetColumnSpan(this.xtpClients, 2);
            this.xtpClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtpClients.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtpClients.Location = new System.Drawing.Point(3, 351);
            this.xtpClients.MaxTabPageWidth = 574;
            this.xtpClients.Name = "xtpClients";
            this.xtpClients.SelectedTabPage = this.xtpBackup;
            this.xtpClients.Size = new System.Drawing.Size(646, 196);
            this.xtpClients.TabIndex = 27;
            this.xtpClients.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpBackup,
            this.xtpScond,
            this.xtpFenmeto,
            this.xtpEmail,
            this.xtpSMSTake,
            this.xtpSMSSendPulse,
            this.xtpBigData,
            this.xtpClient,
            this.xtpRelatorios,
            this.xtpLiberado,
            this.xtpHibrido,
            this.xtpAWS});
            // 
            // xtpBackup
            // 
            this.xtpBackup.Controls.Add(this.labelControl6);
            this.xtpBackup.Controls.Add(this.labelControl4);
            this.xtpBackup.Controls.Add(this.tmrBackupHora);
            this.xtpBackup.Controls.Add(this.txtPastaLocalBackup);
            this.xtpBackup.Controls.Add(this.lblFTPPastaBackup);
            this.xtpBackup.Controls.Add(this.txtFTPHost);
            this.xtpBackup.Controls.Add(this.btnValidarFTP);
            this.xtpBackup.Controls.Add(this.lblFTPHost);
            this.xtpBackup.Controls.Add(this.lblFTPSenha);
            this.xtpBackup.Controls.Add(this.txtFTPPorta);
            this.xtpBackup.Controls.Add(this.lblFTPUsuario);
            this.xtpBackup.Controls.Add(this.lblFTPPorta);
            this.xtpBackup.Controls.Add(this.txtFTPSenha);
            this.xtpBackup.Controls.Add(this.txtFTPUsuario);
            this.xtpBackup.Controls.Add(this.txtBackupEmail);
            this.xtpBackup.Name = "xtpBackup";
            this.xtpBackup.Size = new System.Drawing.Size(644, 171);
            this.xtpBackup.Text = "BACKUP";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(142, 109);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(148, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Email para informativo de falha";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 109);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Hora do backup";
            // 
            // tmrBackupHora
            // 
            this.tmrBackupHora.EditValue = new System.DateTime(2020, 11, 16, 0, 0, 0, 0);
            this.tmrBackupHora.Location = new System.Drawing.Point(14, 128);
            this.tmrBackupHora.Name = "tmrBackupHora";
            this.tmrBackupHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmrBackupHora.Size = new System.Drawing.Size(80, 20);
            this.tmrBackupHora.TabIndex = 12;
            // 
            // txtPastaLocalBackup
            // 
            this.txtPastaLocalBackup.EditValue = @"C:\Program Files (x86)\Rennerio\RennerioProcessador\Backups";
            this.txtPastaLocalBackup.Enabled = false;
            this.txtPastaLocalBackup.Location = new System.Drawing.Point(14, 78);
            this.txtPastaLocalBackup.Name = "txtPastaLocalBackup";
            this.txtPastaLocalBackup.Size = new System.Drawing.Size(346, 20);
            this.txtPastaLocalBackup.TabIndex = 9;
            // 
            // lblFTPPastaBackup
            // 
            this.lblFTPPastaBackup.Location = new System.Drawing.Point(14, 57);
            this.lblFTPPastaBackup.Name = "lblFTPPastaBackup";
            this.lblFTPPastaBackup.Size = new System.Drawing.Size(132, 13);
            this.lblFTPPastaBackup.TabIndex = 8;
            this.lblFTPPastaBackup.Text = "Pasta de destino do backup";
            // 
            // txtFTPHost
            // 
            this.txtFTPHost.Location = new System.Drawing.Point(14, 31);
            this.txtFTPHost.Name = "txtFTPHost";
            this.txtFTPHost.Size = new System.Drawing.Size(218, 20);
            this.txtFTPHost.TabIndex = 1;
            // 
            // btnValidarFTP
            // 
            this.btnValidarFTP.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnValidarFTP.Location = new System.Drawing.Point(372, 79);
            this.btnValidarFTP.Name = "btnValidarFTP";
            this.btnValidarFTP.Size = new System.Drawing.Size(91, 18);
            this.btnValidarFTP.TabIndex = 10;
            this.btnValidarFTP.Text = "VALIDAR FTP";
            this.btnValidarFTP.Click += new System.EventHandler(this.btnValidarFTP_Click);
            // 
            // lblFTPHost
            // 
            this.lblFTPHost.Location = new System.Drawing.Point(14, 12);
            this.lblFTPHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblFTPHost.Name = "lblFTPHost";
            this.lblFTPHost.Size = new System.Drawing.Size(22, 13);
            this.lblFTPHost.TabIndex = 0;
            this.lblFTPHost.Text = "Host";
            // 
            // lblFTPSenha
            // 
            this.lblFTPSenha.Location = new System.Drawing.Point(383, 12);
            this.lblFTPSenha.Name = "lblFTPSenha";
            this.lblFTPSenha.Size = new System.Drawing.Size(30, 13);
            this.lblFTPSenha.TabIndex = 6;
            this.lblFTPSenha.Text = "Senha";
            // 
            // txtFTPPorta
            // 
            this.txtFTPPorta.Location = new System.Drawing.Point(243, 31);
            this.txtFTPPorta.Name = "txtFTPPorta";
            this.txtFTPPorta.Size = new System.Drawing.Size(48, 20);
            this.txtFTPPorta.TabIndex = 3;
            // 
            // lblFTPUsuario
            // 
            this.lblFTPUsuario.Location = new System.Drawing.Point(297, 12);
            this.lblFTPUsuario.Name = "lblFTPUsuario";
            this.lblFTPUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblFTPUsuario.TabIndex = 4;
            this.lblFTPUsuario.Text = "Usuário";
            // 
            // lblFTPPorta
            // 
            this.lblFTPPorta.Location = new System.Drawing.Point(243, 12);
            this.lblFTPPorta.Name = "lblFTPPorta";
            this.lblFTPPorta.Size = new System.Drawing.Size(26, 13);
            this.lblFTPPorta.TabIndex = 2;
            this.lblFTPPorta.Text = "Porta";
            // 
            // txtFTPSenha
            // 
            this.txtFTPSenha.Location = new System.Drawing.Point(383, 31);
            this.txtFTPSenha.Name = "txtFTPSenha";
            this.txtFTPSenha.Size = new System.Drawing.Size(80, 20);
            this.txtFTPSenha.TabIndex = 7;
            // 
            // txtFTPUsuario
            // 
            this.txtFTPUsuario.Location = new System.Drawing.Point(297, 31);
            this.txtFTPUsuario.Name = "txtFTPUsuario";
            this.txtFTPUsuario.Size = new System.Drawing.Size(80, 20);
            this.txtFTPUsuario.TabIndex = 5;
            // 
            // txtBackupEmail
            // 
            this.txtBackupEmail.Location = new System.Drawing.Point(142, 128);
            this.txtBackupEmail.Name = "txtBackupEmail";
            this.txtBackupEmail.Size = new System.Drawing.Size(218, 20);
            this.txtBackupEmail.TabIndex = 14;
            // 
            // xtpScond
            // 
            this.xtpScond.Controls.Add(this.stxtUrlCenter);
            this.xtpScond.Controls.Add(this.slblCenterURL);
            this.xtpScond.Controls.Add(this.txtScondTenant);
            this.xtpScond.Controls.Add(this.lblSCondTenant);
            this.xtpScond.Controls.Add(this.txtScondSenha);
            this.xtpScond.Controls.Add(this.lblSCondSenha);
            this.xtpScond.Controls.Add(this.lblSCondUsuario);
            this.xtpScond.Controls.Add(this.txtScondUsuario);
            this.xtpScond.Controls.Add(this.txtScondHost);
            this.xtpScond.Controls.Add(this.txtScondAutorization);
            this.xtpScond.Controls.Add(this.lblSCondHost);
            this.xtpScond.Controls.Add(this.lblSCondAutorization);
            this.xtpScond.Name = "xtpScond";
            this.xtpScond.Size = new System.Drawing.Size(644, 168);
            this.xtpScond.Text = "SCOND";
            // 
            // stxtUrlCenter
            // 
            this.stxtUrlCenter.Location = new System.Drawing.Point(14, 121);
            this.stxtUrlCenter.Name = "stxtUrlCenter";
            this.stxtUrlCenter.Size = new System.Drawing.Size(232, 20);
            this.stxtUrlCenter.TabIndex = 11;
            // 
            // slblCenterURL
            // 
            this.slblCenterURL.Location = new System.Drawing.Point(14, 102);
            this.slblCenterURL.Name = "slblCenterURL";
            this.slblCenterURL.Size = new System.Drawing.Size(55, 13);
            this.slblCenterURL.TabIndex = 10;
            this.slblCenterURL.Text = "URL Center";
            // 
            // txtScondTenant
            // 
            this.txtScondTenant.Location = new System.Drawing.Point(252, 76);
            this.txtScondTenant.Name = "txtScondTenant";
            this.txtScondTenant.Size = new System.Drawing.Size(130, 20);
            this.txtScondTenant.TabIndex = 9;
            // 
            // lblSCondTenant
            // 
            this.lblSCondTenant.Location = new System.Drawing.Point(253, 57);
            this.lblSCondTenant.Name = "lblSCondTenant";
            this.lblSCondTenant.Size = new System.Drawing.Size(34, 13);
            this.lblSCondTenant.TabIndex = 8;
            this.lblSCondTenant.Text = "Tenant";
            // 
            // txtScondSenha
            // 
            this.txtScondSenha.Location = new System.Drawing.Point(100, 76);
            this.txtScondSenha.Name = "txtScondSenha";
            this.txtScondSenha.Size = new System.Drawing.Size(80, 20);
            this.txtScondSenha.TabIndex = 7;
            // 
            // lblSCondSenha
            // 
            this.lblSCondSenha.Location = new System.Drawing.Point(100, 57);
            this.lblSCondSenha.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSCondSenha.Name = "lblSCondSenha";
            this.lblSCondSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSCondSenha.TabIndex = 6;
            this.lblSCondSenha.Text = "Senha";
            // 
            // lblSCondUsuario
            // 
            this.lblSCondUsuario.Location = new System.Drawing.Point(14, 57);
            this.lblSCondUsuario.Name = "lblSCondUsuario";
            this.lblSCondUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblSCondUsuario.TabIndex = 4;
            this.lblSCondUsuario.Text = "Usuario";
            // 
            // txtScondUsuario
            // 
            this.txtScondUsuario.Location = new System.Drawing.Point(14, 76);
            this.txtScondUsuario.Name = "txtScondUsuario";
            this.txtScondUsuario.Size = new System.Drawing.Size(80, 20);
            this.txtScondUsuario.TabIndex = 5;
            // 
            // txtScondHost
            // 
            this.txtScondHost.Location = new System.Drawing.Point(14, 31);
            this.txtScondHost.Name = "txtScondHost";
            this.txtScondHost.Size = new System.Drawing.Size(232, 20);
            this.txtScondHost.TabIndex = 1;
            // 
            // txtScondAutorization
            // 
            this.txtScondAutorization.EditValue = "Basic SCOND_AUTHORIZATION_PLACEHOLDER";
            this.txtScondAutorization.Enabled = false;
            this.txtScondAutorization.Location = new System.Drawing.Point(252, 31);
            this.txtScondAutorization.Name = "txtScondAutorization";
            this.txtScondAutorization.Properties.PasswordChar = '*';
            this.txtScondAutorization.Size = new System.Drawing.Size(232, 20);
            this.txtScondAutorization.TabIndex = 3;
            // 
            // lblSCondHost
            // 
            this.lblSCondHost.Location = new System.Drawing.Point(14, 12);
            this.lblSCondHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSCondHost.Name = "lblSCondHost";
            this.lblSCondHost.Size = new System.Drawing.Size(22, 13);
            this.lblSCondHost.TabIndex = 0;
            this.lblSCondHost.Text = "Host";
            // 
            // lblSCondAutorization
            // 
            this.lblSCondAutorization.Location = new System.Drawing.Point(252, 12);
            this.lblSCondAutorization.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSCondAutorization.Name = "lblSCondAutorization";
            this.lblSCondAutorization.Size = new System.Drawing.Size(58, 13);
            this.lblSCondAutorization.TabIndex = 2;
            this.lblSCondAutorization.Text = "Autorization";
            // 
            // xtpFenmeto
            // 
            this.xtpFenmeto.Controls.Add(this.txtFenmetoUrlResposta);
            this.xtpFenmeto.Controls.Add(this.lblFenmetoRespostaDDNS);
            this.xtpFenmeto.Controls.Add(this.lblFenmetoPorta);
            this.xtpFenmeto.Controls.Add(this.txtFenmetoPorta);
            this.xtpFenmeto.Controls.Add(this.txtFenmetoCodigo);
            this.xtpFenmeto.Controls.Add(this.txtFenmetoHost);
            this.xtpFenmeto.Controls.Add(this.lblFenmetoCodigoFenmeto);
            this.xtpFenmeto.Controls.Add(this.lblFenmetoHost);
            this.xtpFenmeto.Name = "xtpFenmeto";
            this.xtpFenmeto.Size = new System.Drawing.Size(644, 168);
            this.xtpFenmeto.Text = "FENMETO";
            // 
            // txtFenmetoUrlResposta
            // 
            this.txtFenmetoUrlResposta.Location = new System.Drawing.Point(14, 76);
            this.txtFenmetoUrlResposta.Name = "txtFenmetoUrlResposta";
            this.txtFenmetoUrlResposta.Size = new System.Drawing.Size(440, 20);
            this.txtFenmetoUrlResposta.TabIndex = 7;
            // 
            // lblFenmetoRespostaDDNS
            // 
            this.lblFenmetoRespostaDDNS.Location = new System.Drawing.Point(14, 57);
            this.lblFenmetoRespostaDDNS.Name = "lblFenmetoRespostaDDNS";
            this.lblFenmetoRespostaDDNS.Size = new System.Drawing.Size(176, 13);
            this.lblFenmetoRespostaDDNS.TabIndex = 6;
            this.lblFenmetoRespostaDDNS.Text = "Url para acesso ao Web Service local";
            // 
            // lblFenmetoPorta
            // 
            this.lblFenmetoPorta.Location = new System.Drawing.Point(406, 12);
            this.lblFenmetoPorta.Name = "lblFenmetoPorta";
            this.lblFenmetoPorta.Size = new System.Drawing.Size(26, 13);
            this.lblFenmetoPorta.TabIndex = 4;
            this.lblFenmetoPorta.Text = "Porta";
            // 
            // txtFenmetoPorta
            // 
            this.txtFenmetoPorta.Location = new System.Drawing.Point(406, 31);
            this.txtFenmetoPorta.Name = "txtFenmetoPorta";
            this.txtFenmetoPorta.Size = new System.Drawing.Size(50, 20);
            this.txtFenmetoPorta.TabIndex = 5;
            // 
            // txtFenmetoCodigo
            // 
            this.txtFenmetoCodigo.Location = new System.Drawing.Point(14, 31);
            this.txtFenmetoCodigo.Name = "txtFenmetoCodigo";
            this.txtFenmetoCodigo.Size = new System.Drawing.Size(80, 20);
            this.txtFenmetoCodigo.TabIndex = 1;
            // 
            // txtFenmetoHost
            // 
            this.txtFenmetoHost.Location = new System.Drawing.Point(100, 31);
            this.txtFenmetoHost.Name = "txtFenmetoHost";
            this.txtFenmetoHost.Size = new System.Drawing.Size(300, 20);
            this.txtFenmetoHost.TabIndex = 3;
            // 
            // lblFenmetoCodigoFenmeto
            // 
            this.lblFenmetoCodigoFenmeto.Location = new System.Drawing.Point(14, 12);
            this.lblFenmetoCodigoFenmeto.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblFenmetoCodigoFenmeto.Name = "lblFenmetoCodigoFenmeto";
            this.lblFenmetoCodigoFenmeto.Size = new System.Drawing.Size(70, 13);
            this.lblFenmetoCodigoFenmeto.TabIndex = 0;
            this.lblFenmetoCodigoFenmeto.Text = "Código Fenmeto";
            // 
            // lblFenmetoHost
            // 
            this.lblFenmetoHost.Location = new System.Drawing.Point(100, 12);
            this.lblFenmetoHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblFenmetoHost.Name = "lblFenmetoHost";
            this.lblFenmetoHost.Size = new System.Drawing.Size(22, 13);
            this.lblFenmetoHost.TabIndex = 2;
            this.lblFenmetoHost.Text = "Host";
            // 
            // xtpEmail
            // 
            this.xtpEmail.Controls.Add(this.rtxtAssinatura);
            this.xtpEmail.Controls.Add(this.lblEmailAssinatura);
            this.xtpEmail.Controls.Add(this.txtEmailUrlImagemRodape);
            this.xtpEmail.Controls.Add(this.lblUrlImagemRodape);
            this.xtpEmail.Controls.Add(this.txtEmailNomeEmpresa);
            this.xtpEmail.Controls.Add(this.lblEmailNomeEmpresa);
            this.xtpEmail.Controls.Add(this.txtEmailUrlLogo);
            this.xtpEmail.Controls.Add(this.lblEmailUrlLogo);
            this.xtpEmail.Controls.Add(this.ckEmailHabilitarSSL);
            this.xtpEmail.Controls.Add(this.ckEmailConfigPadrao);
            this.xtpEmail.Controls.Add(this.lblEmailSenha);
            this.xtpEmail.Controls.Add(this.txtEmailSenha);
            this.xtpEmail.Controls.Add(this.txtEmailUsuario);
            this.xtpEmail.Controls.Add(this.lblEmailUsuario);
            this.xtpEmail.Controls.Add(this.lblEmailPorta);
            this.xtpEmail.Controls.Add(this.txtEmailPorta);
            this.xtpEmail.Controls.Add(this.txtEmailHost);
            this.xtpEmail.Controls.Add(this.lblEmailHost);
            this.xtpEmail.Name = "xtpEmail";
            this.xtpEmail.Size = new System.Drawing.Size(644, 168);
            this.xtpEmail.Text = "EMAIL";
            // 
            // rtxtAssinatura
            // 
            this.rtxtAssinatura.Location = new System.Drawing.Point(266, 147);
            this.rtxtAssinatura.MaxLength = 800;
            this.rtxtAssinatura.Name = "rtxtAssinatura";
            this.rtxtAssinatura.Size = new System.Drawing.Size(188, 38);
            this.rtxtAssinatura.TabIndex = 17;
            this.rtxtAssinatura.Text = "";
            // 
            // lblEmailAssinatura
            // 
            this.lblEmailAssinatura.Location = new System.Drawing.Point(266, 128);
            this.lblEmailAssinatura.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblEmailAssinatura.Name = "lblEmailAssinatura";
            this.lblEmailAssinatura.Size = new System.Drawing.Size(51, 13);
            this.lblEmailAssinatura.TabIndex = 16;
            this.lblEmailAssinatura.Text = "Assinatura";
            // 
            // txtEmailUrlImagemRodape
            // 
            this.txtEmailUrlImagemRodape.Location = new System.Drawing.Point(14, 147);
            this.txtEmailUrlImagemRodape.Name = "txtEmailUrlImagemRodape";
            this.txtEmailUrlImagemRodape.Properties.MaxLength = 350;
            this.txtEmailUrlImagemRodape.Size = new System.Drawing.Size(246, 20);
            this.txtEmailUrlImagemRodape.TabIndex = 15;
            // 
            // lblUrlImagemRodape
            // 
            this.lblUrlImagemRodape.Location = new System.Drawing.Point(14, 128);
            this.lblUrlImagemRodape.Name = "lblUrlImagemRodape";
            this.lblUrlImagemRodape.Size = new System.Drawing.Size(91, 13);
            this.lblUrlImagemRodape.TabIndex = 14;
            this.lblUrlImagemRodape.Text = "Url Imagem rodape";
            // 
            // txtEmailNomeEmpresa
            // 
            this.txtEmailNomeEmpresa.Location = new System.Drawing.Point(266, 102);
            this.txtEmailNomeEmpresa.Name = "txtEmailNomeEmpresa";
            this.txtEmailNomeEmpresa.Properties.MaxLength = 200;
            this.txtEmailNomeEmpresa.Size = new System.Drawing.Size(126, 20);
            this.txtEmailNomeEmpresa.TabIndex = 13;
            // 
            // lblEmailNomeEmpresa
            // 
            this.lblEmailNomeEmpresa.Location = new System.Drawing.Point(266, 83);
            this.lblEmailNomeEmpresa.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblEmailNomeEmpresa.Name = "lblEmailNomeEmpresa";
            this.lblEmailNomeEmpresa.Size = new System.Drawing.Size(71, 13);
            this.lblEmailNomeEmpresa.TabIndex = 12;
            this.lblEmailNomeEmpresa.Text = "Nome empresa";
            // 
            // txtEmailUrlLogo
            // 
            this.txtEmailUrlLogo.Location = new System.Drawing.Point(14, 102);
            this.txtEmailUrlLogo.Name = "txtEmailUrlLogo";
            this.txtEmailUrlLogo.Properties.MaxLength = 350;
            this.txtEmailUrlLogo.Size = new System.Drawing.Size(246, 20);
            this.txtEmailUrlLogo.TabIndex = 11;
            // 
            // lblEmailUrlLogo
            // 
            this.lblEmailUrlLogo.Location = new System.Drawing.Point(14, 83);
            this.lblEmailUrlLogo.Name = "lblEmailUrlLogo";
            this.lblEmailUrlLogo.Size = new System.Drawing.Size(39, 13);
            this.lblEmailUrlLogo.TabIndex = 10;
            this.lblEmailUrlLogo.Text = "Url Logo";
            // 
            // ckEmailHabilitarSSL
            // 
            this.ckEmailHabilitarSSL.Location = new System.Drawing.Point(14, 57);
            this.ckEmailHabilitarSSL.Name = "ckEmailHabilitarSSL";
            this.ckEmailHabilitarSSL.Properties.Caption = "Habilitar SSL";
            this.ckEmailHabilitarSSL.Size = new System.Drawing.Size(83, 20);
            this.ckEmailHabilitarSSL.TabIndex = 8;
            // 
            // ckEmailConfigPadrao
            // 
            this.ckEmailConfigPadrao.Location = new System.Drawing.Point(210, 57);
            this.ckEmailConfigPadrao.Name = "ckEmailConfigPadrao";
            this.ckEmailConfigPadrao.Properties.Caption = "Usar configuração padrão";
            this.ckEmailConfigPadrao.Size = new System.Drawing.Size(162, 20);
            this.ckEmailConfigPadrao.TabIndex = 9;
            // 
            // lblEmailSenha
            // 
            this.lblEmailSenha.Location = new System.Drawing.Point(332, 12);
            this.lblEmailSenha.Name = "lblEmailSenha";
            this.lblEmailSenha.Size = new System.Drawing.Size(30, 13);
            this.lblEmailSenha.TabIndex = 6;
            this.lblEmailSenha.Text = "Senha";
            // 
            // txtEmailSenha
            // 
            this.txtEmailSenha.Location = new System.Drawing.Point(332, 31);
            this.txtEmailSenha.Name = "txtEmailSenha";
            this.txtEmailSenha.Size = new System.Drawing.Size(60, 20);
            this.txtEmailSenha.TabIndex = 7;
            // 
            // txtEmailUsuario
            // 
            this.txtEmailUsuario.Location = new System.Drawing.Point(266, 31);
            this.txtEmailUsuario.Name = "txtEmailUsuario";
            this.txtEmailUsuario.Size = new System.Drawing.Size(60, 20);
            this.txtEmailUsuario.TabIndex = 5;
            // 
            // lblEmailUsuario
            // 
            this.lblEmailUsuario.Location = new System.Drawing.Point(266, 12);
            this.lblEmailUsuario.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblEmailUsuario.Name = "lblEmailUsuario";
            this.lblEmailUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblEmailUsuario.TabIndex = 4;
            this.lblEmailUsuario.Text = "Usuário";
            // 
            // lblEmailPorta
            // 
            this.lblEmailPorta.Location = new System.Drawing.Point(210, 12);
            this.lblEmailPorta.Name = "lblEmailPorta";
            this.lblEmailPorta.Size = new System.Drawing.Size(26, 13);
            this.lblEmailPorta.TabIndex = 2;
            this.lblEmailPorta.Text = "Porta";
            // 
            // txtEmailPorta
            // 
            this.txtEmailPorta.Location = new System.Drawing.Point(210, 31);
            this.txtEmailPorta.Name = "txtEmailPorta";
            this.txtEmailPorta.Size = new System.Drawing.Size(50, 20);
            this.txtEmailPorta.TabIndex = 3;
            // 
            // txtEmailHost
            // 
            this.txtEmailHost.Location = new System.Drawing.Point(14, 31);
            this.txtEmailHost.Name = "txtEmailHost";
            this.txtEmailHost.Size = new System.Drawing.Size(190, 20);
            this.txtEmailHost.TabIndex = 1;
            // 
            // lblEmailHost
            // 
            this.lblEmailHost.Location = new System.Drawing.Point(14, 12);
            this.lblEmailHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblEmailHost.Name = "lblEmailHost";
            this.lblEmailHost.Size = new System.Drawing.Size(22, 13);
            this.lblEmailHost.TabIndex = 0;
            this.lblEmailHost.Text = "Host";
            // 
            // xtpSMSTake
            // 
            this.xtpSMSTake.Controls.Add(this.txtTakeAutorization);
            this.xtpSMSTake.Controls.Add(this.lblTakeAutorization);
            this.xtpSMSTake.Controls.Add(this.txtTakeHost);
            this.xtpSMSTake.Controls.Add(this.lblTakeHost);
            this.xtpSMSTake.Name = "xtpSMSTake";
            this.xtpSMSTake.Size = new System.Drawing.Size(644, 168);
            this.xtpSMSTake.Text = "TAKE";
            // 
            // txtTakeAutorization
            // 
            this.txtTakeAutorization.Location = new System.Drawing.Point(230, 31);
            this.txtTakeAutorization.Name = "txtTakeAutorization";
            this.txtTakeAutorization.Size = new System.Drawing.Size(210, 20);
            this.txtTakeAutorization.TabIndex = 3;
            // 
            // lblTakeAutorization
            // 
            this.lblTakeAutorization.Location = new System.Drawing.Point(230, 12);
            this.lblTakeAutorization.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblTakeAutorization.Name = "lblTakeAutorization";
            this.lblTakeAutorization.Size = new System.Drawing.Size(58, 13);
            this.lblTakeAutorization.TabIndex = 2;
            this.lblTakeAutorization.Text = "Autorization";
            // 
            // txtTakeHost
            // 
            this.txtTakeHost.Location = new System.Drawing.Point(14, 31);
            this.txtTakeHost.Name = "txtTakeHost";
            this.txtTakeHost.Size = new System.Drawing.Size(210, 20);
            this.txtTakeHost.TabIndex = 1;
            // 
            // lblTakeHost
            // 
            this.lblTakeHost.Location = new System.Drawing.Point(14, 12);
            this.lblTakeHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblTakeHost.Name = "lblTakeHost";
            this.lblTakeHost.Size = new System.Drawing.Size(22, 13);
            this.lblTakeHost.TabIndex = 0;
            this.lblTakeHost.Text = "Host";
            // 
            // xtpSMSSendPulse
            // 
            this.xtpSMSSendPulse.Controls.Add(this.txtSendPulseEmailCadastroAutomacao);
            this.xtpSMSSendPulse.Controls.Add(this.lblSendPulseEmailAutomacao);
            this.xtpSMSSendPulse.Controls.Add(this.txtSendPulseClientSecret);
            this.xtpSMSSendPulse.Controls.Add(this.lblSendPulseClientSecret);
            this.xtpSMSSendPulse.Controls.Add(this.txtSendPulseAutomacao);
            this.xtpSMSSendPulse.Controls.Add(this.lblSendPulseHost);
            this.xtpSMSSendPulse.Controls.Add(this.txtSendPulseClienteID);
            this.xtpSMSSendPulse.Controls.Add(this.lblSendPulseClientID);
            this.xtpSMSSendPulse.Name = "xtpSMSSendPulse";
            this.xtpSMSSendPulse.Size = new System.Drawing.Size(644, 168);
            this.xtpSMSSendPulse.Text = "SEND PULSE";
            // 
            // txtSendPulseEmailCadastroAutomacao
            // 
            this.txtSendPulseEmailCadastroAutomacao.Location = new System.Drawing.Point(14, 76);
            this.txtSendPulseEmailCadastroAutomacao.Name = "txtSendPulseEmailCadastroAutomacao";
            this.txtSendPulseEmailCadastroAutomacao.Size = new System.Drawing.Size(144, 20);
            this.txtSendPulseEmailCadastroAutomacao.TabIndex = 7;
            // 
            // lblSendPulseEmailAutomacao
            // 
            this.lblSendPulseEmailAutomacao.Location = new System.Drawing.Point(14, 57);
            this.lblSendPulseEmailAutomacao.Name = "lblSendPulseEmailAutomacao";
            this.lblSendPulseEmailAutomacao.Size = new System.Drawing.Size(95, 13);
            this.lblSendPulseEmailAutomacao.TabIndex = 6;
            this.lblSendPulseEmailAutomacao.Text = "Email de automação";
            // 
            // txtSendPulseClientSecret
            // 
            this.txtSendPulseClientSecret.Location = new System.Drawing.Point(314, 31);
            this.txtSendPulseClientSecret.Name = "txtSendPulseClientSecret";
            this.txtSendPulseClientSecret.Size = new System.Drawing.Size(144, 20);
            this.txtSendPulseClientSecret.TabIndex = 5;
            // 
            // lblSendPulseClientSecret
            // 
            this.lblSendPulseClientSecret.Location = new System.Drawing.Point(314, 12);
            this.lblSendPulseClientSecret.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSendPulseClientSecret.Name = "lblSendPulseClientSecret";
            this.lblSendPulseClientSecret.Size = new System.Drawing.Size(61, 13);
            this.lblSendPulseClientSecret.TabIndex = 4;
            this.lblSendPulseClientSecret.Text = "Client Secret";
            // 
            // txtSendPulseAutomacao
            // 
            this.txtSendPulseAutomacao.Location = new System.Drawing.Point(14, 31);
            this.txtSendPulseAutomacao.Name = "txtSendPulseAutomacao";
            this.txtSendPulseAutomacao.Size = new System.Drawing.Size(144, 20);
            this.txtSendPulseAutomacao.TabIndex = 1;
            // 
            // lblSendPulseHost
            // 
            this.lblSendPulseHost.Location = new System.Drawing.Point(14, 12);
            this.lblSendPulseHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSendPulseHost.Name = "lblSendPulseHost";
            this.lblSendPulseHost.Size = new System.Drawing.Size(76, 13);
            this.lblSendPulseHost.TabIndex = 0;
            this.lblSendPulseHost.Text = "URL Automação";
            // 
            // txtSendPulseClienteID
            // 
            this.txtSendPulseClienteID.Location = new System.Drawing.Point(164, 31);
            this.txtSendPulseClienteID.Name = "txtSendPulseClienteID";
            this.txtSendPulseClienteID.Size = new System.Drawing.Size(144, 20);
            this.txtSendPulseClienteID.TabIndex = 3;
            // 
            // lblSendPulseClientID
            // 
            this.lblSendPulseClientID.Location = new System.Drawing.Point(164, 12);
            this.lblSendPulseClientID.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblSendPulseClientID.Name = "lblSendPulseClientID";
            this.lblSendPulseClientID.Size = new System.Drawing.Size(41, 13);
            this.lblSendPulseClientID.TabIndex = 2;
            this.lblSendPulseClientID.Text = "Client ID";
            // 
            // xtpBigData
            // 
            this.xtpBigData.Controls.Add(this.lblbdHost);
            this.xtpBigData.Controls.Add(this.lbldbAutorization);
            this.xtpBigData.Controls.Add(this.bdtxtAutorization);
            this.xtpBigData.Controls.Add(this.bdlblAutorization);
            this.xtpBigData.Controls.Add(this.bdtxtHost);
            this.xtpBigData.Controls.Add(this.bdlblHost);
            this.xtpBigData.Name = "xtpBigData";
            this.xtpBigData.Size = new System.Drawing.Size(644, 168);
            this.xtpBigData.Text = "BIG DATA";
            // 
            // lblbdHost
            // 
            this.lblbdHost.Location = new System.Drawing.Point(14, 12);
            this.lblbdHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblbdHost.Name = "lblbdHost";
            this.lblbdHost.Size = new System.Drawing.Size(22, 13);
            this.lblbdHost.TabIndex = 0;
            this.lblbdHost.Text = "Host";
            // 
            // lbldbAutorization
            // 
            this.lbldbAutorization.Location = new System.Drawing.Point(252, 12);
            this.lbldbAutorization.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lbldbAutorization.Name = "lbldbAutorization";
            this.lbldbAutorization.Size = new System.Drawing.Size(58, 13);
            this.lbldbAutorization.TabIndex = 2;
            this.lbldbAutorization.Text = "Autorization";
            // 
            // bdtxtAutorization
            // 
            this.bdtxtAutorization.Location = new System.Drawing.Point(252, 31);
            this.bdtxtAutorization.Name = "bdtxtAutorization";
            this.bdtxtAutorization.Size = new System.Drawing.Size(204, 20);
            this.bdtxtAutorization.TabIndex = 3;
            // 
            // bdlblAutorization
            // 
            this.bdlblAutorization.Location = new System.Drawing.Point(350, 516);
            this.bdlblAutorization.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.bdlblAutorization.Name = "bdlblAutorization";
            this.bdlblAutorization.Size = new System.Drawing.Size(58, 13);
            this.bdlblAutorization.TabIndex = 6;
            this.bdlblAutorization.Text = "Autorization";
            // 
            // bdtxtHost
            // 
            this.bdtxtHost.Location = new System.Drawing.Point(14, 31);
            this.bdtxtHost.Name = "bdtxtHost";
            this.bdtxtHost.Size = new System.Drawing.Size(232, 20);
            this.bdtxtHost.TabIndex = 1;
            // 
            // bdlblHost
            // 
            this.bdlblHost.Location = new System.Drawing.Point(139, 516);
            this.bdlblHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.bdlblHost.Name = "bdlblHost";
            this.bdlblHost.Size = new System.Drawing.Size(22, 13);
            this.bdlblHost.TabIndex = 4;
            this.bdlblHost.Text = "Host";
            // 
            // xtpClient
            // 
            this.xtpClient.Controls.Add(this.tlpClientes);
            this.xtpClient.Name = "xtpClient";
            this.xtpClient.PageEnabled = false;
            this.xtpClient.PageVisible = false;
            this.xtpClient.Size = new System.Drawing.Size(644, 168);
            this.xtpClient.Text = "CLIENTS";
            // 
            // tlpClientes
            // 
            this.tlpClientes.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpClientes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpClientes.ColumnCount = 4;
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpClientes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpClientes.Controls.Add(this.btnCExcluir, 2, 1);
            this.tlpClientes.Controls.Add(this.btnCLimpar, 1, 1);
            this.tlpClientes.Controls.Add(this.btnCSalvar, 0, 1);
            this.tlpClientes.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpClientes.Controls.Add(this.gcClient, 3, 0);
            this.tlpClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpClientes.Location = new System.Drawing.Point(0, 0);
            this.tlpClientes.Name = "tlpClientes";
            this.tlpClientes.RowCount = 2;
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.09023F));
            this.tlpClientes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.90977F));
            this.tlpClientes.Size = new System.Drawing.Size(644, 168);
            this.tlpClientes.TabIndex = 0;
            // 
            // btnCExcluir
            // 
            this.btnCExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnCExcluir.Location = new System.Drawing.Point(222, 147);
            this.btnCExcluir.Name = "btnCExcluir";
            this.btnCExcluir.Size = new System.Drawing.Size(90, 18);
            this.btnCExcluir.TabIndex = 3;
            this.btnCExcluir.Text = "EXCLUIR";
            this.btnCExcluir.Click += new System.EventHandler(this.btnCExcluir_Click);
            // 
            // btnCLimpar
            // 
            this.btnCLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnCLimpar.Location = new System.Drawing.Point(115, 147);
            this.btnCLimpar.Name = "btnCLimpar";
            this.btnCLimpar.Size = new System.Drawing.Size(90, 18);
            this.btnCLimpar.TabIndex = 2;
            this.btnCLimpar.Text = "LIMPAR";
            this.btnCLimpar.Click += new System.EventHandler(this.btnCLimpar_Click);
            // 
            // btnCSalvar
            // 
            this.btnCSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.btnCSalvar.Location = new System.Drawing.Point(8, 147);
            this.btnCSalvar.Name = "btnCSalvar";
            this.btnCSalvar.Size = new System.Drawing.Size(90, 18);
            this.btnCSalvar.TabIndex = 1;
            this.btnCSalvar.Text = "ADICIONAR";
            this.btnCSalvar.Click += new System.EventHandler(this.btnCSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpClientes.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtCDescricao);
            this.pnlPrincipal.Controls.Add(this.lblClienteDesc);
            this.pnlPrincipal.Controls.Add(this.txtCPorta);
            this.pnlPrincipal.Controls.Add(this.lblClientePorta);
            this.pnlPrincipal.Controls.Add(this.txtCHost);
            this.pnlPrincipal.Controls.Add(this.mlblNome);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(315, 138);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // txtCDescricao
            // 
            this.txtCDescricao.Location = new System.Drawing.Point(13, 47);
            this.txtCDescricao.Name = "txtCDescricao";
            this.txtCDescricao.Properties.MaxLength = 150;
            this.txtCDescricao.Size = new System.Drawing.Size(246, 20);
            this.txtCDescricao.TabIndex = 1;
            // 
            // lblClienteDesc
            // 
            this.lblClienteDesc.Location = new System.Drawing.Point(13, 27);
            this.lblClienteDesc.Name = "lblClienteDesc";
            this.lblClienteDesc.Size = new System.Drawing.Size(46, 13);
            this.lblClienteDesc.TabIndex = 0;
            this.lblClienteDesc.Text = "Descrição";
            // 
            // txtCPorta
            // 
            this.txtCPorta.Location = new System.Drawing.Point(194, 91);
            this.txtCPorta.Name = "txtCPorta";
            this.txtCPorta.Properties.MaxLength = 5;
            this.txtCPorta.Size = new System.Drawing.Size(65, 20);
            this.txtCPorta.TabIndex = 5;
            // 
            // lblClientePorta
            // 
            this.lblClientePorta.Location = new System.Drawing.Point(194, 72);
            this.lblClientePorta.Name = "lblClientePorta";
            this.lblClientePorta.Size = new System.Drawing.Size(26, 13);
            this.lblClientePorta.TabIndex = 4;
            this.lblClientePorta.Text = "Porta";
            // 
            // txtCHost
            // 
            this.txtCHost.Location = new System.Drawing.Point(13, 91);
            this.txtCHost.Name = "txtCHost";
            this.txtCHost.Properties.MaxLength = 150;
            this.txtCHost.Size = new System.Drawing.Size(175, 20);
            this.txtCHost.TabIndex = 3;
            // 
            // mlblNome
            // 
            this.mlblNome.Location = new System.Drawing.Point(13, 72);
            this.mlblNome.Name = "mlblNome";
            this.mlblNome.Size = new System.Drawing.Size(35, 13);
            this.mlblNome.TabIndex = 2;
            this.mlblNome.Text = "Host IP";
            // 
            // gcClient
            // 
            this.gcClient.DataSource = this.BSPClientDTO;
            this.gcClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcClient.Location = new System.Drawing.Point(324, 3);
            this.gcClient.MainView = this.gvClient;
            this.gcClient.Name = "gcClient";
            this.tlpClientes.SetRowSpan(this.gcClient, 2);
            this.gcClient.Size = new System.Drawing.Size(317, 162);
            this.gcClient.TabIndex = 4;
            this.gcClient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClient});
            // 
            // BSPClientDTO
            // 
            this.BSPClientDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_PCClientDTO);
            // 
            // gvClient
            // 
            this.gvClient.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPCClient,
            this.colDescricao,
            this.colHostIP,
            this.colPorta});
            this.gvClient.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvClient.GridControl = this.gcClient;
            this.gvClient.Name = "gvClient";
            this.gvClient.OptionsBehavior.Editable = false;
            this.gvClient.OptionsBehavior.ReadOnly = true;
            this.gvClient.OptionsDetail.EnableMasterViewMode = false;
            this.gvClient.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClient.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvClient.OptionsView.ColumnAutoWidth = false;
            this.gvClient.OptionsView.ShowAutoFilterRow = true;
            this.gvClient.OptionsView.ShowGroupPanel = false;
            this.gvClient.OptionsView.ShowViewCaption = true;
            this.gvClient.ViewCaption = "LISTA DE CLIENTS";
            this.gvClient.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvClient_RowClick);
            // 
            // colCodigoPCClient
            // 
            this.colCodigoPCClient.FieldName = "CodigoPCClient";
            this.colCodigoPCClient.Name = "colCodigoPCClient";
            this.colCodigoPCClient.Visible = true;
            this.colCodigoPCClient.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIp";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 2;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 3;
            // 
            // xtpRelatorios
            // 
            this.xtpRelatorios.Controls.Add(this.lblCabecalho);
            this.xtpRelatorios.Controls.Add(this.txtCabecalho);
            this.xtpRelatorios.Controls.Add(this.lblRodape);
            this.xtpRelatorios.Controls.Add(this.txtRodape);
            this.xtpRelatorios.Controls.Add(this.lblRelatorioHoraEnvio);
            this.xtpRelatorios.Controls.Add(this.tmrRelatoriosHora);
            this.xtpRelatorios.Controls.Add(this.lblEmailRelatorio);
            this.xtpRelatorios.Controls.Add(this.txtEmailRelatorio);
            this.xtpRelatorios.Name = "xtpRelatorios";
            this.xtpRelatorios.Size = new System.Drawing.Size(644, 168);
            this.xtpRelatorios.Text = "RELATÓRIOS";
            // 
            // lblCabecalho
            // 
            this.lblCabecalho.Location = new System.Drawing.Point(14, 102);
            this.lblCabecalho.Name = "lblCabecalho";
            this.lblCabecalho.Size = new System.Drawing.Size(50, 13);
            this.lblCabecalho.TabIndex = 4;
            this.lblCabecalho.Text = "Cabeçalho";
            // 
            // txtCabecalho
            // 
            this.txtCabecalho.Location = new System.Drawing.Point(14, 121);
            this.txtCabecalho.Name = "txtCabecalho";
            this.txtCabecalho.Size = new System.Drawing.Size(176, 20);
            this.txtCabecalho.TabIndex = 5;
            // 
            // lblRodape
            // 
            this.lblRodape.Location = new System.Drawing.Point(325, 12);
            this.lblRodape.Name = "lblRodape";
            this.lblRodape.Size = new System.Drawing.Size(37, 13);
            this.lblRodape.TabIndex = 6;
            this.lblRodape.Text = "Rodapé";
            // 
            // txtRodape
            // 
            this.txtRodape.Location = new System.Drawing.Point(325, 31);
            this.txtRodape.Name = "txtRodape";
            this.txtRodape.Size = new System.Drawing.Size(176, 20);
            this.txtRodape.TabIndex = 7;
            // 
            // lblRelatorioHoraEnvio
            // 
            this.lblRelatorioHoraEnvio.Location = new System.Drawing.Point(14, 57);
            this.lblRelatorioHoraEnvio.Name = "lblRelatorioHoraEnvio";
            this.lblRelatorioHoraEnvio.Size = new System.Drawing.Size(67, 13);
            this.lblRelatorioHoraEnvio.TabIndex = 2;
            this.lblRelatorioHoraEnvio.Text = "Hora do envio";
            // 
            // tmrRelatoriosHora
            // 
            this.tmrRelatoriosHora.EditValue = new System.DateTime(2020, 11, 16, 0, 0, 0, 0);
            this.tmrRelatoriosHora.Location = new System.Drawing.Point(14, 76);
            this.tmrRelatoriosHora.Name = "tmrRelatoriosHora";
            this.tmrRelatoriosHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmrRelatoriosHora.Size = new System.Drawing.Size(80, 20);
            this.tmrRelatoriosHora.TabIndex = 3;
            // 
            // lblEmailRelatorio
            // 
            this.lblEmailRelatorio.Location = new System.Drawing.Point(14, 12);
            this.lblEmailRelatorio.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblEmailRelatorio.Name = "lblEmailRelatorio";
            this.lblEmailRelatorio.Size = new System.Drawing.Size(80, 13);
            this.lblEmailRelatorio.TabIndex = 0;
            this.lblEmailRelatorio.Text = "Email Remetente";
            // 
            // txtEmailRelatorio
            // 
            this.txtEmailRelatorio.Location = new System.Drawing.Point(14, 31);
            this.txtEmailRelatorio.Name = "txtEmailRelatorio";
            this.txtEmailRelatorio.Size = new System.Drawing.Size(176, 20);
            this.txtEmailRelatorio.TabIndex = 1;
            // 
            // xtpLiberado
            // 
            this.xtpLiberado.Controls.Add(this.ckUtilizaLiberado);
            this.xtpLiberado.Controls.Add(this.lblKeyLiberado);
            this.xtpLiberado.Controls.Add(this.txtKeyLiberado);
            this.xtpLiberado.Name = "xtpLiberado";
            this.xtpLiberado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xtpLiberado.Size = new System.Drawing.Size(644, 168);
            this.xtpLiberado.Text = "LIBERADO";
            // 
            // ckUtilizaLiberado
            // 
            this.ckUtilizaLiberado.AutoSize = true;
            this.ckUtilizaLiberado.Location = new System.Drawing.Point(14, 57);
            this.ckUtilizaLiberado.Name = "ckUtilizaLiberado";
            this.ckUtilizaLiberado.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ckUtilizaLiberado.Size = new System.Drawing.Size(118, 17);
            this.ckUtilizaLiberado.TabIndex = 2;
            this.ckUtilizaLiberado.Text = "Utiliza API Liberado";
            this.ckUtilizaLiberado.UseVisualStyleBackColor = true;
            this.ckUtilizaLiberado.CheckedChanged += new System.EventHandler(this.ckUtilizaLocaliza_CheckedChanged);
            // 
            // lblKeyLiberado
            // 
            this.lblKeyLiberado.Location = new System.Drawing.Point(14, 12);
            this.lblKeyLiberado.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblKeyLiberado.Name = "lblKeyLiberado";
            this.lblKeyLiberado.Size = new System.Drawing.Size(82, 13);
            this.lblKeyLiberado.TabIndex = 0;
            this.lblKeyLiberado.Text = "KEY API Liberado";
            // 
            // txtKeyLiberado
            // 
            this.txtKeyLiberado.Location = new System.Drawing.Point(14, 31);
            this.txtKeyLiberado.Name = "txtKeyLiberado";
            this.txtKeyLiberado.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKeyLiberado.Size = new System.Drawing.Size(265, 20);
            this.txtKeyLiberado.TabIndex = 1;
            // 
            // xtpHibrido
            // 
            this.xtpHibrido.Controls.Add(this.btnHibridoForcarSincronizacao);
            this.xtpHibrido.Controls.Add(this.txtHibridoHost);
            this.xtpHibrido.Controls.Add(this.txtHibridoAutorization);
            this.xtpHibrido.Controls.Add(this.lblHibridoHost);
            this.xtpHibrido.Controls.Add(this.lblHibridoAutorization);
            this.xtpHibrido.Name = "xtpHibrido";
            this.xtpHibrido.PageEnabled = false;
            this.xtpHibrido.PageVisible = false;
            this.xtpHibrido.Size = new System.Drawing.Size(644, 171);
            this.xtpHibrido.Text = "HIBRIDO";
            // 
            // btnHibridoForcarSincronizacao
            // 
            this.btnHibridoForcarSincronizacao.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnHibridoForcarSincronizacao.Location = new System.Drawing.Point(14, 57);
            this.btnHibridoForcarSincronizacao.Name = "btnHibridoForcarSincronizacao";
            this.btnHibridoForcarSincronizacao.Size = new System.Drawing.Size(182, 23);
            this.btnHibridoForcarSincronizacao.TabIndex = 8;
            this.btnHibridoForcarSincronizacao.Text = "FORÇAR SINCRONIZAÇÃO";
            this.btnHibridoForcarSincronizacao.Click += new System.EventHandler(this.btnHibridoForcarSincronizacao_Click);
            // 
            // txtHibridoHost
            // 
            this.txtHibridoHost.Location = new System.Drawing.Point(14, 31);
            this.txtHibridoHost.Name = "txtHibridoHost";
            this.txtHibridoHost.Size = new System.Drawing.Size(232, 20);
            this.txtHibridoHost.TabIndex = 5;
            // 
            // txtHibridoAutorization
            // 
            this.txtHibridoAutorization.EditValue = "";
            this.txtHibridoAutorization.Location = new System.Drawing.Point(252, 31);
            this.txtHibridoAutorization.Name = "txtHibridoAutorization";
            this.txtHibridoAutorization.Properties.PasswordChar = '*';
            this.txtHibridoAutorization.Size = new System.Drawing.Size(232, 20);
            this.txtHibridoAutorization.TabIndex = 7;
            // 
            // lblHibridoHost
            // 
            this.lblHibridoHost.Location = new System.Drawing.Point(14, 12);
            this.lblHibridoHost.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblHibridoHost.Name = "lblHibridoHost";
            this.lblHibridoHost.Size = new System.Drawing.Size(22, 13);
            this.lblHibridoHost.TabIndex = 4;
            this.lblHibridoHost.Text = "Host";
            // 
            // lblHibridoAutorization
            // 
            this.lblHibridoAutorization.Location = new System.Drawing.Point(252, 12);
            this.lblHibridoAutorization.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblHibridoAutorization.Name = "lblHibridoAutorization";
            this.lblHibridoAutorization.Size = new System.Drawing.Size(58, 13);
            this.lblHibridoAutorization.TabIndex = 6;
            this.lblHibridoAutorization.Text = "Autorization";
            // 
            // xtpAWS
            // 
            this.xtpAWS.Controls.Add(this.labelControl3);
            this.xtpAWS.Controls.Add(this.labelControl2);
            this.xtpAWS.Controls.Add(this.labelControl1);
            this.xtpAWS.Controls.Add(this.txtAwsRazaoCliente);
            this.xtpAWS.Controls.Add(this.txtAwsSecretKey);
            this.xtpAWS.Controls.Add(this.txtAwsAccessKey);
            this.xtpAWS.Name = "xtpAWS";
            this.xtpAWS.Size = new System.Drawing.Size(644, 171);
            this.xtpAWS.Text = "AWS";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 108);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(99, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Razao Social Cliente ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "SecretKey";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "AccessKey";
            // 
            // txtAwsRazaoCliente
            // 
            this.txtAwsRazaoCliente.Location = new System.Drawing.Point(25, 127);
            this.txtAwsRazaoCliente.Name = "txtAwsRazaoCliente";
            this.txtAwsRazaoCliente.Size = new System.Drawing.Size(222, 20);
            this.txtAwsRazaoCliente.TabIndex = 3;
            // 
            // txtAwsSecretKey
            // 
            this.txtAwsSecretKey.Location = new System.Drawing.Point(25, 72);
            this.txtAwsSecretKey.Name = "txtAwsSecretKey";
            this.txtAwsSecretKey.Size = new System.Drawing.Size(222, 20);
            this.txtAwsSecretKey.TabIndex = 2;
            // 
            // txtAwsAccessKey
            // 
            this.txtAwsAccessKey.Location = new System.Drawing.Point(25, 27);
            this.txtAwsAccessKey.Name = "txtAwsAccessKey";
            this.txtAwsAccessKey.Size = new System.Drawing.Size(222, 20);
            this.txtAwsAccessKey.TabIndex = 1;
            // 
            // ckHabitaLogWindows
            // 
            this.ckHabitaLogWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckHabitaLogWindows.Location = new System.Drawing.Point(3, 311);
            this.ckHabitaLogWindows.Name = "ckHabitaLogWindows";
            this.ckHabitaLogWindows.Properties.Caption = "Habilita LOG Windows";
            this.ckHabitaLogWindows.Size = new System.Drawing.Size(320, 14);
            this.ckHabitaLogWindows.TabIndex = 29;
            // 
            // ckUtilizaAWS
            // 
            this.ckUtilizaAWS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaAWS.Location = new System.Drawing.Point(329, 331);
            this.ckUtilizaAWS.Name = "ckUtilizaAWS";
            this.ckUtilizaAWS.Properties.Caption = "Utiliza AWS";
            this.ckUtilizaAWS.Size = new System.Drawing.Size(320, 14);

            this.ckUtilizaAWS.TabIndex = 0;
            this.ckUtilizaAWS.CheckedChanged += new System.EventHandler(this.ckUtilizaAWS_CheckedChanged);
            // 
            // ckUtilizaImagemArquivo
            // 
            this.ckUtilizaImagemArquivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckUtilizaImagemArquivo.Location = new System.Drawing.Point(329, 311);
            this.ckUtilizaImagemArquivo.Name = "ckUtilizaImagemArquivo";
            this.ckUtilizaImagemArquivo.Properties.Caption = "Utiliza Imagem Arquivo";
            this.ckUtilizaImagemArquivo.Size = new System.Drawing.Size(320, 14);
            this.ckUtilizaImagemArquivo.TabIndex = 30;
            // 
            // frmConfiguracaoInicial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 704);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracaoInicial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAÇÃO INICIAL";
            this.Load += new System.EventHandler(this.frmConfiguracaoInicial_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpBancoDeDados)).EndInit();
            this.gpBancoDeDados.ResumeLayout(false);
            this.gpBancoDeDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpDadosClientes.ResumeLayout(false);
            this.xtpDadosClientes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCortex.Properties)).EndInit();
            this.gpDadoAcessoAPI.ResumeLayout(false);
            this.gpDadoAcessoAPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlDdnsLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaDdnsLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuaioAPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeDoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            this.xtpParametro.ResumeLayout(false);
            this.tlpParametrosCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckIntegraRennerioPortariaHibrido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaExpiracaoExtendidaFacialVisitantes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModeloHorizontalQuadra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemParar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFotoEncomenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaContraSenhaEncomenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaControlIDSemFoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaFotoVisitanteObrigatoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaEvitaDuplicidadeEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaVisitaSemExpiracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaOCRBigData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaControleVagas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModeloHorizontalRua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoEmailTake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCartaoVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoSMSSendPulse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaFenmeto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoSMSTake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaSCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaNotificacaoEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaBackupFTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaFacialVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaQRVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaCortex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaVisitaAutomatica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaCaronaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtpClients)).EndInit();
            this.xtpClients.ResumeLayout(false);
            this.xtpBackup.ResumeLayout(false);
            this.xtpBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmrBackupHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPastaLocalBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFTPUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupEmail.Properties)).EndInit();
            this.xtpScond.ResumeLayout(false);
            this.xtpScond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stxtUrlCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondTenant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScondAutorization.Properties)).EndInit();
            this.xtpFenmeto.ResumeLayout(false);
            this.xtpFenmeto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoUrlResposta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFenmetoHost.Properties)).EndInit();
            this.xtpEmail.ResumeLayout(false);
            this.xtpEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUrlImagemRodape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailNomeEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUrlLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEmailHabilitarSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEmailConfigPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailHost.Properties)).EndInit();
            this.xtpSMSTake.ResumeLayout(false);
            this.xtpSMSTake.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeAutorization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakeHost.Properties)).EndInit();
            this.xtpSMSSendPulse.ResumeLayout(false);
            this.xtpSMSSendPulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseEmailCadastroAutomacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseClientSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseAutomacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPulseClienteID.Properties)).EndInit();
            this.xtpBigData.ResumeLayout(false);
            this.xtpBigData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdtxtAutorization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdtxtHost.Properties)).EndInit();
            this.xtpClient.ResumeLayout(false);
            this.tlpClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPClientDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClient)).EndInit();
            this.xtpRelatorios.ResumeLayout(false);
            this.xtpRelatorios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCabecalho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRodape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrRelatoriosHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailRelatorio.Properties)).EndInit();
            this.xtpLiberado.ResumeLayout(false);
            this.xtpLiberado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyLiberado.Properties)).EndInit();
            this.xtpHibrido.ResumeLayout(false);
            this.xtpHibrido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHibridoHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHibridoAutorization.Properties)).EndInit();
            this.xtpAWS.ResumeLayout(false);
            this.xtpAWS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwsRazaoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwsSecretKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwsAccessKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabitaLogWindows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaAWS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaImagemArquivo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
