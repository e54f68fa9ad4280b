/*
 * Builds a settings form that implements IConfiguracaoInicialView and passes itself to a
 * ConfiguracaoInicialNegocios instance, so that business object reaches the form through the view
 * interface. The class declares the DevExpress and WinForms editors, tab pages, layout panels and
 * one grid that make up the screen, plus a RestSharp client and request held as fields. The
 * constructor takes one flag that picks between two modes. With pEditar true, it asks the business
 * object for parameters, opens the tabs and the save button, and locks the database group; with
 * false, it does the reverse. In both modes, the Liberado key editor is disabled when
 * Parametros.UtilizaLiberado is false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;
using RestSharp;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmConfiguracaoInicial : Form, IConfiguracaoInicialView
    {
        /// <summary>
        /// Business object created in the constructor with this form as its view. The constructor
        /// calls RetornaParametro on it only when pEditar is true.
        /// </summary>
        private ConfiguracaoInicialNegocios _negocios;
        /// <summary>
        /// RestSharp client and the request paired with it, kept at form level. The constructor
        /// assigns neither of them.
        /// </summary>
        private RestClient client;
        private RestRequest request;

        /// <summary>
        /// Root layout panel. This and every control field below are dereferenced by the
        /// constructor only after InitializeComponent has run.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        /// <summary>
        /// Database group holding the host, port and password editors and btnValidarBanco. It is
        /// the only container the constructor enables when pEditar is false, and it is disabled
        /// when pEditar is true.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpBancoDeDados;
        private DevExpress.XtraEditors.SimpleButton btnValidarBanco;
        private DevExpress.XtraEditors.LabelControl lblSenhaBanco;
        private DevExpress.XtraEditors.TextEdit txtSenhaBanco;
        private DevExpress.XtraEditors.LabelControl lblPortaBanco;
        private DevExpress.XtraEditors.TextEdit txtPortaBanco;
        private DevExpress.XtraEditors.TextEdit txtHostBanco;
        private DevExpress.XtraEditors.LabelControl lblHostBanco;
        /// <summary>
        /// FTP host, port, user and password editors with their own validate button. The
        /// constructor does not toggle any of these individually.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnValidarFTP;
        private DevExpress.XtraEditors.LabelControl lblFTPSenha;
        private DevExpress.XtraEditors.LabelControl lblFTPUsuario;
        private DevExpress.XtraEditors.TextEdit txtFTPSenha;
        private DevExpress.XtraEditors.TextEdit txtFTPUsuario;
        private DevExpress.XtraEditors.LabelControl lblFTPPorta;
        private DevExpress.XtraEditors.TextEdit txtFTPPorta;
        private DevExpress.XtraEditors.TextEdit txtFTPHost;
        private DevExpress.XtraEditors.LabelControl lblFTPHost;
        private DevExpress.XtraEditors.TextEdit txtNomeDoCliente;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// btnGravar is enabled only when pEditar is true, so it stays disabled on a form opened
        /// with pEditar false.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraEditors.LabelControl lblPortaInterno;
        private DevExpress.XtraEditors.LabelControl lblHostInterno;
        /// <summary>
        /// API user and password editors, kept under their declared names. gpDadoAcessoAPI further
        /// down is a plain WinForms GroupBox, unlike the DevExpress GroupControl used for
        /// gpBancoDeDados.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSenhaAPI;
        private DevExpress.XtraEditors.TextEdit txtUsuaioAPI;
        private DevExpress.XtraEditors.LabelControl lblDocPadrao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoDocumento;
        /// <summary>
        /// Fenmeto controls: a use checkbox plus code, port and host editors. txtFenmetoUrlResposta
        /// further down belongs to the same set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckUtilizaFenmeto;
        private DevExpress.XtraEditors.LabelControl lblFenmetoCodigoFenmeto;
        private DevExpress.XtraEditors.TextEdit txtFenmetoCodigo;
        private DevExpress.XtraEditors.LabelControl lblFenmetoPorta;
        private DevExpress.XtraEditors.TextEdit txtFenmetoPorta;
        private DevExpress.XtraEditors.TextEdit txtFenmetoHost;
        private DevExpress.XtraEditors.LabelControl lblFenmetoHost;
        private DevExpress.XtraEditors.TextEdit txtPastaLocalBackup;
        private DevExpress.XtraEditors.LabelControl lblFTPPastaBackup;
        private DevExpress.XtraEditors.CheckEdit ckCartaoVisitante;
        /// <summary>
        /// SCond controls: a use checkbox plus user, authorization and host editors. The tenant and
        /// password editors declared later complete the set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckUtilizaSCond;
        private DevExpress.XtraEditors.LabelControl lblSCondUsuario;
        private DevExpress.XtraEditors.TextEdit txtScondUsuario;
        private DevExpress.XtraEditors.TextEdit txtScondAutorization;
        private DevExpress.XtraEditors.LabelControl lblSCondAutorization;
        private DevExpress.XtraEditors.LabelControl lblSCondHost;
        private DevExpress.XtraEditors.TextEdit txtScondHost;
        /// <summary>
        /// Address block: CEP editor with btnBuscaCEP, street, number, district and city editors,
        /// and cbxUF as a combo box rather than free text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.LabelControl lblUf;
        private DevExpress.XtraEditors.LabelControl lblCep;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.TextEdit txtLogradouro;
        private DevExpress.XtraEditors.TextEdit txtBairro;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.ComboBoxEdit cbxUF;
        private DevExpress.XtraEditors.SimpleButton btnBuscaCEP;
        private DevExpress.XtraEditors.TextEdit txtCEP;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        /// <summary>
        /// xtpClients is declared as an XtraTabControl, not a tab page, despite its prefix. The
        /// constructor enables it only in edit mode, together with xtcPrincipal.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtpClients;
        private DevExpress.XtraTab.XtraTabPage xtpBackup;
        private DevExpress.XtraTab.XtraTabPage xtpScond;
        private DevExpress.XtraTab.XtraTabPage xtpFenmeto;
        private DevExpress.XtraTab.XtraTabPage xtpEmail;
        private DevExpress.XtraTab.XtraTabPage xtpSMSSendPulse;
        private DevExpress.XtraTab.XtraTabPage xtpSMSTake;
        /// <summary>
        /// Checkboxes that switch the SendPulse SMS, Take SMS, FTP backup and email notification
        /// features; each is a DevExpress CheckEdit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckUtilizaNotificacaoSMSSendPulse;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaNotificacaoSMSTake;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaBackupFTP;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaNotificacaoEmail;
        /// <summary>
        /// Second layout panel, separate from tlpPrincipal and tlpClientes.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpParametrosCheck;
        private DevExpress.XtraEditors.TextEdit txtCodigoCliente;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CheckEdit ckBloco;
        /// <summary>
        /// Email settings: SSL and default-configuration checkboxes plus password, user, port and
        /// host editors. Signature, logo, footer image and company name fields appear further down.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckEmailHabilitarSSL;
        private DevExpress.XtraEditors.CheckEdit ckEmailConfigPadrao;
        private DevExpress.XtraEditors.LabelControl lblEmailSenha;
        private DevExpress.XtraEditors.TextEdit txtEmailSenha;
        private DevExpress.XtraEditors.TextEdit txtEmailUsuario;
        private DevExpress.XtraEditors.LabelControl lblEmailUsuario;
        private DevExpress.XtraEditors.LabelControl lblEmailPorta;
        private DevExpress.XtraEditors.TextEdit txtEmailPorta;
        private DevExpress.XtraEditors.TextEdit txtEmailHost;
        private DevExpress.XtraEditors.LabelControl lblEmailHost;
        /// <summary>
        /// SendPulse settings: client secret, automation and client ID editors, with
        /// txtSendPulseEmailCadastroAutomacao declared later.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSendPulseClientSecret;
        private DevExpress.XtraEditors.LabelControl lblSendPulseClientSecret;
        private DevExpress.XtraEditors.TextEdit txtSendPulseAutomacao;
        private DevExpress.XtraEditors.LabelControl lblSendPulseHost;
        private DevExpress.XtraEditors.TextEdit txtSendPulseClienteID;
        private DevExpress.XtraEditors.LabelControl lblSendPulseClientID;
        /// <summary>
        /// Take settings: authorization and host editors.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTakeAutorization;
        private DevExpress.XtraEditors.LabelControl lblTakeAutorization;
        private DevExpress.XtraEditors.TextEdit txtTakeHost;
        private DevExpress.XtraEditors.LabelControl lblTakeHost;
        private DevExpress.XtraEditors.TextEdit txtScondTenant;
        private DevExpress.XtraEditors.LabelControl lblSCondTenant;
        private DevExpress.XtraEditors.TextEdit txtScondSenha;
        private DevExpress.XtraEditors.LabelControl lblSCondSenha;
        private DevExpress.XtraEditors.TextEdit txtFenmetoUrlResposta;
        private DevExpress.XtraEditors.LabelControl lblFenmetoRespostaDDNS;
        private DevExpress.XtraEditors.TextEdit txtSendPulseEmailCadastroAutomacao;
        private DevExpress.XtraEditors.LabelControl lblSendPulseEmailAutomacao;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Latitude and longitude are plain TextEdit fields, so whatever reads them gets text
        /// rather than numbers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtLatitude;
        private DevExpress.XtraEditors.LabelControl lblLongitude;
        private DevExpress.XtraEditors.TextEdit txtLongitude;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaNotificacaoEmailTake;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaModeloHorizontalRua;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaOCRBigData;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaControleVagas;
        /// <summary>
        /// BigData page with host and authorization editors, all prefixed bd. The lblbdHost and
        /// lbldbAutorization labels near xtcPrincipal are separate fields from bdlblHost and
        /// bdlblAutorization.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpBigData;
        private DevExpress.XtraEditors.TextEdit bdtxtAutorization;
        private DevExpress.XtraEditors.LabelControl bdlblAutorization;
        private DevExpress.XtraEditors.TextEdit bdtxtHost;
        private DevExpress.XtraEditors.LabelControl bdlblHost;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaVisitaSemExpiracao;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaEvitaDuplicidadeEmail;
        private DevExpress.XtraEditors.TextEdit txtBackupEmail;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// tmrBackupHora is a DevExpress TimeEdit time picker, not a timer component. The same
        /// holds for tmrRelatoriosHora below.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tmrBackupHora;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaFotoVisitanteObrigatoria;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaControlIDSemFoto;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaContraSenhaEncomenda;
        private DevExpress.XtraEditors.TextEdit stxtUrlCenter;
        private DevExpress.XtraEditors.LabelControl slblCenterURL;
        /// <summary>
        /// Signature editor is a WinForms RichTextBox, while the other email fields are DevExpress
        /// TextEdit.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtxtAssinatura;
        private DevExpress.XtraEditors.LabelControl lblEmailAssinatura;
        private DevExpress.XtraEditors.TextEdit txtEmailUrlImagemRodape;
        private DevExpress.XtraEditors.LabelControl lblUrlImagemRodape;
        private DevExpress.XtraEditors.TextEdit txtEmailNomeEmpresa;
        private DevExpress.XtraEditors.LabelControl lblEmailNomeEmpresa;
        private DevExpress.XtraEditors.TextEdit txtEmailUrlLogo;
        private DevExpress.XtraEditors.LabelControl lblEmailUrlLogo;
        /// <summary>
        /// Client page: grid gcClient with view gvClient and four columns (code, description,
        /// host/IP, port), the BindingSource BSPClientDTO, Salvar/Limpar/Excluir buttons and
        /// description, host and port editors.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpClient;
        private System.Windows.Forms.TableLayoutPanel tlpClientes;
        private DevExpress.XtraEditors.SimpleButton btnCExcluir;
        private DevExpress.XtraEditors.SimpleButton btnCLimpar;
        private DevExpress.XtraEditors.SimpleButton btnCSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtCDescricao;
        private DevExpress.XtraEditors.LabelControl lblClienteDesc;
        private DevExpress.XtraEditors.TextEdit txtCPorta;
        private DevExpress.XtraEditors.LabelControl lblClientePorta;
        private DevExpress.XtraEditors.TextEdit txtCHost;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private DevExpress.XtraGrid.GridControl gcClient;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClient;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPCClient;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private System.Windows.Forms.BindingSource BSPClientDTO;
        private DevExpress.XtraEditors.CheckEdit ckFotoEncomenda;
        /// <summary>
        /// Reports page: email editor and a TimeEdit for the sending hour, followed by the local
        /// DDNS URL and port editors.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpRelatorios;
        private DevExpress.XtraEditors.LabelControl lblEmailRelatorio;
        private DevExpress.XtraEditors.TextEdit txtEmailRelatorio;
        private DevExpress.XtraEditors.LabelControl lblRelatorioHoraEnvio;
        private DevExpress.XtraEditors.TimeEdit tmrRelatoriosHora;
        private DevExpress.XtraEditors.LabelControl lblUrlDdnLocal;
        private DevExpress.XtraEditors.TextEdit txtUrlDdnsLocal;
        private DevExpress.XtraEditors.LabelControl lblPortaDdnsLocal;
        private DevExpress.XtraEditors.TextEdit txtPortaDdnsLocal;
        private DevExpress.XtraEditors.CheckEdit ckSemParar;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaFacialVisitante;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaQRVisitante;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaApp;
        private DevExpress.XtraEditors.TextEdit txtTokenCortex;
        private DevExpress.XtraEditors.LabelControl lblTokenCortex;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaCortex;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaModeloHorizontalQuadra;
        private System.Windows.Forms.GroupBox gpDadoAcessoAPI;
        private DevExpress.XtraEditors.LabelControl lblCabecalho;
        private DevExpress.XtraEditors.TextEdit txtCabecalho;
        private DevExpress.XtraEditors.LabelControl lblRodape;
        private DevExpress.XtraEditors.TextEdit txtRodape;
        private DevExpress.XtraTab.XtraTabPage xtpLiberado;
        private DevExpress.XtraEditors.LabelControl lblKeyLiberado;
        private DevExpress.XtraEditors.TextEdit txtKeyLiberado;
        /// <summary>
        /// ckUtilizaLiberado is a WinForms CheckBox, unlike the other option toggles, which are
        /// DevExpress CheckEdit. Its partner txtKeyLiberado is the editor the constructor may
        /// disable.
        /// </summary>
        private System.Windows.Forms.CheckBox ckUtilizaLiberado;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaVisitaAutomatica;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaExpiracaoExtendidaFacialVisitantes;
        /// <summary>
        /// Main tab control, enabled only when pEditar is true. xtpDadosClientes and xtpParametro
        /// are page fields declared alongside it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpDadosClientes;
        private DevExpress.XtraTab.XtraTabPage xtpParametro;
        private DevExpress.XtraEditors.LabelControl lblbdHost;
        private DevExpress.XtraEditors.LabelControl lbldbAutorization;
        /// <summary>
        /// Hibrido controls: integration checkbox, host and authorization editors, and a button to
        /// force synchronization. The sincronizando field further down starts false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckIntegraRennerioPortariaHibrido;
        private DevExpress.XtraTab.XtraTabPage xtpHibrido;
        private DevExpress.XtraEditors.TextEdit txtHibridoHost;
        private DevExpress.XtraEditors.TextEdit txtHibridoAutorization;
        private DevExpress.XtraEditors.LabelControl lblHibridoHost;
        private DevExpress.XtraEditors.LabelControl lblHibridoAutorization;
        private DevExpress.XtraEditors.SimpleButton btnHibridoForcarSincronizacao;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaCaronaPrestador;
        private DevExpress.XtraEditors.CheckEdit ckHabitaLogWindows;
        /// <summary>
        /// AWS page: use checkbox, client name, secret key and access key editors, with three
        /// generically named labels.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpAWS;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaAWS;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAwsRazaoCliente;
        private DevExpress.XtraEditors.TextEdit txtAwsSecretKey;
        private DevExpress.XtraEditors.TextEdit txtAwsAccessKey;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaImagemArquivo;

        /// <summary>
        /// Starts as an empty string. Neither this field nor sincronizando is changed by the
        /// constructor.
        /// </summary>
        private string caminho = "";
        private bool sincronizando = false;
        /// <summary>
        /// Component container, null when the form is constructed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pEditar defaults to true, so a bare new frmConfiguracaoInicial() opens in edit mode.
        /// </summary>
        public frmConfiguracaoInicial(bool pEditar = true)
        {
            // Must come first: the enable/disable lines below dereference control fields and rely
            // on this call having created them, otherwise they would throw NullReferenceException.
            InitializeComponent();

            // The form passes itself as the view, so the business object is constructed with a
            // reference to an already initialized form.
            _negocios = new ConfiguracaoInicialNegocios(this);

            // Parameters are requested only in edit mode. With pEditar false, RetornaParametro is
            // never called.
            if (pEditar)
            {
                _negocios.RetornaParametro();
            }

            // Trace for pEditar true: gpBancoDeDados is disabled, while xtcPrincipal, xtpClients
            // and btnGravar are enabled. For pEditar false, the database group is enabled and the
            // other three are disabled.
            gpBancoDeDados.Enabled = !pEditar;
            xtcPrincipal.Enabled = pEditar;
            xtpClients.Enabled = pEditar;
            btnGravar.Enabled = pEditar;

            // Runs in both modes and after any RetornaParametro call, so it reads whatever the
            // static Parametros holds at that point. It only ever disables the editor and never
            // enables it again.
            if (!Parametros.UtilizaLiberado)
            {
                this.txtKeyLiberado.Enabled = false;
            }
        }

        /// <summary>
        /// Private auto-property typed ADM_ParametroDTO, distinct from the static Parametros member
        /// read in the constructor.
        /// </summary>
        private ADM_ParametroDTO _parametros { get; set; }
    }
}
