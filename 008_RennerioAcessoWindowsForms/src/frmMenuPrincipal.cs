/*
 * Holds the state and control references of the main menu form, plus two properties that load
 * either a visitor or an authorized person into one shared panel of visitor controls. Each
 * property setter stores the assigned object and substitutes an empty DTO for null. It then fills
 * the name, phone, blocked label and photo controls, fetching images through _negocios by their
 * image codes. It enables or disables the visit, vehicle and other groups and the save and clear
 * buttons according to whether the code is above zero. A loaded visitor or person is checked
 * against _visitasDoDia for a visit still in status "A"; a match moves the typed RG into the
 * checkout box and clears the panel by assigning null back to the same property.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.Framework.Intelbras;
using Rennerio.Acesso.Framework.SemParar;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmMenuPrincipal : Form, IMenuPrincipalView
    {
        #region Variaveis

        /// <summary>
        /// Format strings with one placeholder; for example string.Format(visitaAndamento, 3) gives
        /// "EM ANDAMENTO (3)", and the same count with visitaRealizadas gives "FINALIZADAS (3)".
        /// </summary>
        public const string visitaAndamento = "EM ANDAMENTO ({0})";
        public const string visitaRealizadas = "FINALIZADAS ({0})";
        /// <summary>
        /// Business layer used by the setters below to load images by code, find the person tied to
        /// a visitor and list that person's TAG devices; it must be set before a positive code is
        /// assigned to either property.
        /// </summary>
        private MenuPrincipalNegocios _negocios;
        /// <summary>
        /// Backing field of Visitante; it keeps the value exactly as assigned, so it is null after
        /// Visitante = null even though the controls are then filled from an empty DTO.
        /// </summary>
        private APL_VisitanteDTO _visitante;
        private ValidaCpf validaCpf;
        private List<ToolStripItem> originalMenuItems;
        private ToolStripDropDownButton moreButton;
        /// <summary>
        /// Backing field of Autorizado, set the same way as _visitante; neither setter clears the
        /// other field, so both may be non-null while the shared controls show whichever was
        /// assigned last.
        /// </summary>
        private APL_PessoaDTO _autorizado;
        private APL_VisitaDTO _visita;
        /// <summary>
        /// Visits of the day searched by both setters for an entry with Status "A"; if it is null
        /// when a positive code arrives, Where throws ArgumentNullException, which the setter's
        /// catch shows in a message box.
        /// </summary>
        private List<VisitaAux> _visitasDoDia;
        private List<APL_UnidadeDTO> _unidades;
        const int m_WaitTime = 5000;
        private const int SyncFileSize = 6164480;
        /// <summary>
        /// These callback fields are static, so one set of references is shared by every instance
        /// of the form.
        /// </summary>
        private static fDisConnectCallBack m_DisConnectCallBack;
        private static fHaveReConnectCallBack m_ReConnectCallBack;
        private static fRealDataCallBackEx2 m_RealDataCallBackEx2;
        private NET_DEVICEINFO_Ex m_DeviceInfo;
        private const int MaxSpeed = 8;
        private const int MinSpeed = 1;
        private List<APL_BlocoDTO> _blocos;

        #endregion

        #region Menu
        private MenuStrip mnPrincipal;
        private ToolStripMenuItem tsmUnidades;
        private ToolStripMenuItem tsmEquipamentos;
        private ToolStripMenuItem tsmRotas;
        private ToolStripMenuItem tsmSair;
        private ToolStripMenuItem tsmPlacas;
        private ToolStripMenuItem tsmPlacaLinear;
        private ToolStripMenuItem tsmPlacaLinearCtrlEthernet;
        private ToolStripMenuItem tsmPlacaLinearModuloGuarita;
        private ToolStripMenuItem tsmTermBiometrico;
        private ToolStripMenuItem tsmTermBiometricoAnviz;
        private ToolStripMenuItem tsmTermBiometricoVirdi;
        private ToolStripMenuItem tsmTermBiometricoControlID;
        private ToolStripMenuItem tsmAntenaUHFControl;
        private ToolStripMenuItem tsmAntenaUHFControlID;
        private ToolStripMenuItem tsmTermBiometricoZK;
        private ToolStripMenuItem tsmDVR;
        private ToolStripMenuItem tsmDVRIntelbras;
        private ToolStripMenuItem tsmPorteiro;
        private ToolStripMenuItem tsmPorteiroUtech;
        private ToolStripMenuItem tsmDispositivos;
        private ToolStripMenuItem tsmCartaoTAG;
        private ToolStripMenuItem tsmControleRemoto;
        private ToolStripMenuItem tsmTemplateBiometrico;
        private ToolStripMenuItem tsmSincronizar;
        #endregion

        #region Painel Principal
        #region Geral
        private TableLayoutPanel tlpPrincipal;
        private GroupControl gpDarBaixaVisitante;
        private GroupControl gpAtualizacaoAoVivo;
        private GroupControl gpUltimasVisitas;
        private TableLayoutPanel tlpGerenciador;
        /// <summary>
        /// Enabled by both setters only while the loaded visitor or person has a code above zero,
        /// together with gpDadosVisita, gpDadosVeiculo, btnLimpar and btnSalvar.
        /// </summary>
        private PanelControl gpOutros;
        private SimpleButton btnSalvar;
        private TextEdit vtxtCracha;
        private LabelControl lblCracha;
        private GroupControl gpDadosVisita;
        private LabelControl vlblMotivo;
        private TextEdit vtxtLiberadoPor;
        private LabelControl vlblLiberadoPor;
        private LabelControl vlblPessoa;
        private LabelControl vlblUnidade;
        private LookUpEdit vluUnidade;
        private LookUpEdit vluPessoa;
        /// <summary>
        /// Receives focus after a non-null visitor or person is assigned, so the operator can go
        /// straight to the visit reason.
        /// </summary>
        private ComboBoxEdit vcbxMotivo;
        private GroupControl gpVisitante;
        private SimpleButton btnConsultarVisitante;
        /// <summary>
        /// RG typed for lookup; when the loaded visitor already has an active visit, its trimmed
        /// text is copied into txtRGBaixa and this box is emptied.
        /// </summary>
        private TextEdit txtRG;
        private LabelControl lblRGVisitante;
        private GroupControl gpDadosVeiculo;
        private SimpleButton vbtnPassageiros;
        private TextEdit vtxtCor;
        private CheckEdit vckContemVeiculo;
        private LabelControl lblCor;
        private LabelControl vlblTipo;
        private TextEdit vtxtVeiculo;
        private LabelControl lblVeiculo;
        private TextEdit vtxtPlaca;
        private LabelControl lblPlaca;
        private ComboBoxEdit vcbxTipoVeiculo;
        private TableLayoutPanel tlpVisitante;
        private ToolStripMenuItem tsmVisitante;
        #endregion

        #region Dar Baixa Visitante
        private SimpleButton btnLimpar;
        private TableLayoutPanel tlpSetores;
        private BindingSource BSUnidadeDTO;
        private BindingSource BSPessoaDTO;
        private DevExpress.XtraGrid.GridControl gcUltimasVisitas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUltimasVisitas;
        private SimpleButton btnDarBaixa;
        /// <summary>
        /// Receives the RG from txtRG, and the focus, when a duplicate active visit is detected, so
        /// the existing visit can be closed from here.
        /// </summary>
        private TextEdit txtRGBaixa;
        private LabelControl lblRGBaixa;
        private BindingSource BSUltimasVisitaDTO;
        private GroupControl gpSetores;
        private ToolTip ttInfo;
        private Timer tmrRefreshVisitas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMovito;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadeVisitada;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaVisitada;
        private DevExpress.XtraGrid.Columns.GridColumn colLiberadoPor;
        private DevExpress.XtraGrid.Columns.GridColumn colContemVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
        private DevExpress.XtraGrid.Columns.GridColumn colPassageiros;
        private DevExpress.XtraGrid.Columns.GridColumn colCracha;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegou;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraSaiu;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
        #endregion

        #region Biometria
        private ToolStripMenuItem tsmTemplateAnviz;
        private ToolStripMenuItem tsmTemplateVirdi;
        private ToolStripMenuItem tsmTemplateControlID;
        private ToolStripMenuItem tsmTemplateZK;
        private ToolStripMenuItem tsmMorpho;
        private ToolStripMenuItem tsmTemplateMao;
        #endregion

        private ToolStripMenuItem tsmCartaoPassivo;
        private ToolStripSeparator tssSeparadorCartaoControle;
        private ToolStripSeparator tssSeparadorControleTemplate;
        private ToolStripSeparator tssSeparador3;
        private ToolStripMenuItem tsmSenhaETagUnica;

        #region Ultimos acessos
        private DevExpress.XtraGrid.GridControl gcAcessos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcessos;
        private BindingSource BSAcessosDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerou;
        private GroupControl gpUltimoAcesso;
        private PictureBox pbxUltimoAcesso;
        private Timer tmrUltimosEventos;
        private LabelControl lblUnidade;
        private LabelControl lblPessoa;
        private LabelControl lblEquipamento;
        private LabelControl lblTipo;
        private TableLayoutPanel tlpUltimaVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colRGUltimasVisitas;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemRG;
        private SimpleButton btnEmAndamento;
        private SimpleButton btnFinalizadas;
        private TableLayoutPanel tlpAtualizacaoAoVivo;
        private ToolStripMenuItem tsmRecados;
        private ToolStripMenuItem tsmOcorrencias;
        private SimpleButton btnRecados;
        private ToolStripMenuItem tsmRelatorios;
        private ToolStripMenuItem tsmRelUnidades;
        private ToolStripMenuItem tsmRelMoradores;
        private ToolStripMenuItem tsmRelAutorizados;
        private ToolStripMenuItem tsmRelFuncionarios;
        private ToolStripSeparator tssRelatorio;
        private ToolStripMenuItem tsmRelAcessos;
        private ToolStripMenuItem tsmRelVisitas;
        private ToolStripMenuItem tsmRelVeiculos;
        private ToolStripMenuItem tsmRelPets;
        private ToolStripMenuItem tsmRelBicicletas;
        private ToolStripMenuItem tsmRelVisitantes;
        private ToolStripMenuItem tsmRelRamais;
        private ToolStripMenuItem tsmImportarTemplateBiometrico;
        private ToolStripMenuItem tsmImportarTemplateBiometricoControlID;
        private PictureBox pbxLogo;
        private ToolStripMenuItem tsmLeitorFacial;
        private ToolStripMenuItem tsmEquipLeitorFacialIntelbras;
        private ToolStripMenuItem tsmCartaoVisitante;
        private LabelControl lblCartao;
        /// <summary>
        /// Its DataSource is replaced with the TAG devices of the person returned by
        /// RetornaPessoaVisitante whenever a visitor with a positive code is loaded; assigning
        /// Autorizado leaves it unchanged.
        /// </summary>
        private LookUpEdit luCartoes;
        private ToolStripMenuItem tsmBloco;
        private ToolStripMenuItem tsmEncomenda;
        private DevExpress.XtraBars.Navigation.NavigationFrame nfUltimos;
        private DevExpress.XtraBars.Navigation.NavigationPage npUltimoAcesso;
        private DevExpress.XtraBars.Navigation.NavigationPage npUltimoEvento;
        private GroupControl gpNotificacoes;
        private LabelControl lblBloco;
        private LookUpEdit vluBloco;
        private BindingSource BSBlocoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colBlocoVisitado;
        private DevExpress.XtraGrid.GridControl gcNotificacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNotificacao;
        private BindingSource BSNotificacaoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCriacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEncerramento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoNotificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private ToolStripMenuItem tsmGlobal;
        private ToolStripMenuItem tsmSetores;
        private ToolStripMenuItem tsmAcionadores;
        private ToolStripMenuItem tsmRamais;
        private ToolStripMenuItem tsmAdministrativo;
        private ToolStripMenuItem tsmQuadrasLotes;
        private ToolStripMenuItem tsmPerfil;
        private ToolStripMenuItem tsmUsuario;
        private ToolStripMenuItem tsmPortaria;
        private ToolStripMenuItem tsmRelQuadraLote;
        private TextEdit txtTelefoneRecado;
        private LabelControl labelControl1;
        private ToolStripMenuItem tsmRelEncomendas;
        private ToolStripMenuItem tsmLeitorPlaca;
        private ToolStripMenuItem tsmLeitorAlpha;
        private ToolStripMenuItem tsmVaga;
        private ToolStripMenuItem tsmRelNotificacoes;
        private ToolStripMenuItem tsmRelVagas;
        private SimpleButton vbtnNovo;
        private ToolStripMenuItem tsmLeitorFacialHikivision;
        private ToolStripMenuItem tsmRelRecados;
        private ToolStripMenuItem tsmCodigoQR;
        private ToolStripMenuItem tsmRelDispositivos;
        private GroupControl gpDadosVisitante;
        /// <summary>
        /// Tabs with the photo and the front and back document images; all three pictures are
        /// cleared before each load, so images from the previous visitor never remain when the new
        /// one lacks an image code.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtpImagensVisitante;
        private DevExpress.XtraTab.XtraTabPage xtpVFoto;
        private PictureBox vpbxFoto;
        private DevExpress.XtraTab.XtraTabPage xtpVDocFrente;
        private PictureBox vpbxFotoDocFrente;
        private DevExpress.XtraTab.XtraTabPage xtpVDocVerso;
        private PictureBox vpbxFotoDocVerso;
        /// <summary>
        /// Shows "BLOQUEADO" in red or "SEM RESTRIÇÕES" in light gray, depending on the Bloqueado
        /// flag of the loaded visitor or person.
        /// </summary>
        private LabelControl vlblBloqueado;
        private TextEdit vtxtTelefone;
        private LabelControl vlblTelefone;
        /// <summary>
        /// Written only by the Visitante setter; assigning Autorizado leaves whatever company text
        /// was there before.
        /// </summary>
        private TextEdit vtxtEmpresa;
        private LabelControl vlblEmpresa;
        private TextEdit vtxtNome;
        private LabelControl vlblNome;
        #endregion
        private ToolStripMenuItem tsmValidaFacial;
        private ToolStripMenuItem cAMERAIPToolStripMenuItem;
        private ToolStripMenuItem tsmCameraIPDahua;
        private ToolStripMenuItem tsmLeitorFacialControlID;
        private ToolStripMenuItem tsmSobre;
        private ToolStripMenuItem tsmCartaoTAGMifire;
        private ToolStripMenuItem cATRACAToolStripMenuItem;
        private ToolStripMenuItem tsmCatracaControlID;
        private ToolStripMenuItem tsmTemplateControlIDCatraca;
        private ToolStripMenuItem tsmCartaoTAGZK;
        private SimpleButton btnBuscarPorPlaca;
        private ToolStripMenuItem tsmEquipLeitorFacialZKTeco;
        private ToolStripMenuItem tsmCartaoTagControlID;
        private ToolStripMenuItem aNTENAUHFToolStripMenuItem;
        private ToolStripMenuItem aNTENAIDUHFToolStripMenuItem;
        private ToolStripMenuItem iNTELBRASToolStripMenuItem;
        private ToolStripMenuItem tsmSemParar;
        private ToolStripMenuItem tsmCartaoSemParar;
        private ToolStripMenuItem tsmNucSemParar;
        private ToolStripMenuItem tsmAntenaSemParar;
        private ToolStripMenuItem tsmRelLogs;
        private ToolStripMenuItem tsmZeraVagas;
        private ToolStripMenuItem tsmImportarXlsx;
        private ToolStripMenuItem tsmPlacaBravas;
        private ToolStripMenuItem aCESSOSCOMFILTROToolStripMenuItem;
        private SimpleButton btnQrVisitante;
        private ContextMenuStrip csmVisitas;
        private ToolStripMenuItem tsmReimprimirQR;
        private ToolStripMenuItem tsmDarBaixa;
        private ToolStripMenuItem tsmAnydesk;
        private ToolStripMenuItem tsmReferenciaPanico;
        private ToolStripMenuItem tsmMensagens;
        private ToolStripMenuItem tsmControleCadastros;
        private ToolStripMenuItem tsmRelAtivos;
        private ToolStripMenuItem tsmAPP;
        private ToolStripMenuItem tsmHistoricoDeBloqueio;
        private ToolStripMenuItem tsmTemplateHikvision;
        private ToolStripMenuItem tsmRelFaciaisVisitante;
        private ToolStripMenuItem tsmFeriado;
        #endregion

        #region Propriedades
        /// <summary>
        /// Loads a visitor into the shared panel; assigning null clears the texts and pictures and
        /// disables the visit groups, because an empty DTO is shown in its place.
        /// </summary>
        public APL_VisitanteDTO Visitante
        {
            get { return _visitante; }
            set
            {
                _visitante = value;
                // From here on the local value drives the controls; for null this means empty
                // texts, no images and, unless the empty DTO's constructor sets a positive code,
                // disabled groups.
                if (value == null) value = new APL_VisitanteDTO();

                // Any exception in the loading steps, such as a failed image conversion, is shown
                // in a message box and leaves the controls partly updated.
                try
                {
                    vtxtNome.Text = value.Nome;
                    vtxtEmpresa.Text = value.Empresa;
                    vtxtTelefone.Text = value.Telefone;

                    if (value.Bloqueado)
                    {
                        vlblBloqueado.Text = "BLOQUEADO";
                        vlblBloqueado.ForeColor = Color.Red;
                    }
                    else
                    {
                        vlblBloqueado.Text = "SEM RESTRIÇÕES";
                        vlblBloqueado.ForeColor = Color.LightGray;
                    }

                    // Clearing first means each picture ends up empty unless its own code is above
                    // zero and the image lookup returns a record.
                    vpbxFoto.Image = null;
                    vpbxFotoDocFrente.Image = null;
                    vpbxFotoDocVerso.Image = null;
                    // An image code of 0 or less means no image, and a positive code with no
                    // stored record also leaves the picture empty; the string in Img is turned
                    // into an Image by Framework.Util.ConvertStringInImage.
                    if (value.CodigoImagem > 0)
                    {
                        // The photo and both document sides use separate RetornarImagemPorCodigo
                        // calls, so one missing image does not stop the others from loading.
                        var img = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                        if (img != null)
                        {
                            vpbxFoto.Image = Framework.Util.ConvertStringInImage(img.Img);
                        }
                    }
                    if (value.CodigoImagemDocFrente > 0)
                    {
                        var img = _negocios.RetornarImagemPorCodigo(value.CodigoImagemDocFrente);
                        if (img != null)
                        {
                            vpbxFotoDocFrente.Image = Framework.Util.ConvertStringInImage(img.Img);
                        }
                    }
                    if (value.CodigoImagemDocVerso > 0)
                    {
                        var img = _negocios.RetornarImagemPorCodigo(value.CodigoImagemDocVerso);
                        if (img != null)
                        {
                            vpbxFotoDocVerso.Image = Framework.Util.ConvertStringInImage(img.Img);
                        }
                    }

                    // All five controls use the same test, so a visitor with code 0 can be viewed,
                    // but no visit can be recorded or cleared.
                    gpDadosVisita.Enabled = value.CodigoVisitante > 0;
                    gpDadosVeiculo.Enabled = value.CodigoVisitante > 0;
                    gpOutros.Enabled = value.CodigoVisitante > 0;
                    btnLimpar.Enabled = value.CodigoVisitante > 0;
                    btnSalvar.Enabled = value.CodigoVisitante > 0;

                    // Checks the backing field rather than value, so focus moves only when a real
                    // visitor was assigned, not when null was replaced by the empty DTO.
                    if (_visitante != null)
                    {
                        vcbxMotivo.Focus();
                    }

                    if (value.CodigoVisitante > 0)
                    {
                        // Looks for a visit of this visitor that is still marked with status "A";
                        // FirstOrDefault returns null when there is none, so a visitor whose only
                        // visit today is finished passes this check.
                        var visitaAtual = _visitasDoDia.Where(w => w.CodigoVisitante == value.CodigoVisitante && w.Status == "A").FirstOrDefault();
                        if (visitaAtual != null)
                        {
                            XtraMessageBox.Show("Já existe uma visita ativa para este RG!", "Atenção");
                            txtRGBaixa.Text = txtRG.Text.Trim();
                            txtRGBaixa.Focus();
                            txtRG.Text = "";
                            // Re-enters this setter with null, which clears the panel and disables
                            // the groups; the outer call then resumes with its own local value.
                            Visitante = null;
                        }

                        // The TAG list comes from the person returned by RetornaPessoaVisitante,
                        // filtered by that person's client code, unit and person code; a null
                        // person leaves the previous card list in place.
                        var _pessoa = _negocios.RetornaPessoaVisitante();
                        if (_pessoa != null)
                        {
                            luCartoes.Properties.DataSource = _negocios.RetornaListaDispositivos(_pessoa.CodigoCliente, _pessoa.Unidade, _pessoa.CodigoPessoa, "TAG");
                        }
                    }

                }
                catch (System.Exception ex) { XtraMessageBox.Show(ex.Message); }
            }
        }

        /// <summary>
        /// Loads an authorized person into the same controls Visitante uses; unlike Visitante it
        /// sets no company text, loads only the main photo and skips the card list.
        /// </summary>
        public APL_PessoaDTO Autorizado
        {
            get { return _autorizado; }
            set
            {
                _autorizado = value;
                if (value == null) value = new APL_PessoaDTO();

                try
                {
                    vtxtNome.Text = value.Nome;
                    vtxtTelefone.Text = value.Telefone;

                    if (value.Bloqueado)
                    {
                        vlblBloqueado.Text = "BLOQUEADO";
                        vlblBloqueado.ForeColor = Color.Red;
                    }
                    else
                    {
                        vlblBloqueado.Text = "SEM RESTRIÇÕES";
                        vlblBloqueado.ForeColor = Color.LightGray;
                    }

                    // The document pictures are cleared but never refilled here, because only
                    // CodigoImagem is read from a person record.
                    vpbxFoto.Image = null;
                    vpbxFotoDocFrente.Image = null;
                    vpbxFotoDocVerso.Image = null;
                    if (value.CodigoImagem > 0)
                    {
                        var img = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                        if (img != null)
                        {
                            vpbxFoto.Image = Framework.Util.ConvertStringInImage(img.Img);
                        }
                    }

                    // CodigoPessoa plays the role that CodigoVisitante plays in Visitante,
                    // deciding whether the visit, vehicle and other groups can be used.
                    gpDadosVisita.Enabled = value.CodigoPessoa > 0;
                    gpDadosVeiculo.Enabled = value.CodigoPessoa > 0;
                    gpOutros.Enabled = value.CodigoPessoa > 0;
                    btnLimpar.Enabled = value.CodigoPessoa > 0;
                    btnSalvar.Enabled = value.CodigoPessoa > 0;

                    if (_autorizado != null)
                    {
                        vcbxMotivo.Focus();
                    }

                    if (value.CodigoPessoa > 0)
                    {
                        // Active visits are matched on CodigoPessoaAutorizado, so a visit with
                        // status "A" already registered for this person blocks a second one.
                        var visitaAtual = _visitasDoDia.Where(w => w.CodigoPessoaAutorizado == value.CodigoPessoa && w.Status == "A").FirstOrDefault();
                        if (visitaAtual != null)
                        {
                            XtraMessageBox.Show("Já existe uma visita ativa para este RG!", "Atenção");
                            txtRGBaixa.Text = txtRG.Text.Trim();
                            txtRGBaixa.Focus();
                            txtRG.Text = "";
                            // The recursive assignment of null clears the panel and leaves
                            // _autorizado null, while the outer call continues with its local
                            // value.
                            Autorizado = null;
                        }
                    }

                }
                catch (System.Exception ex) { XtraMessageBox.Show(ex.Message); }
            }
        }

        #endregion
    }
}
