/*
 * Windows Forms screen that captures a person's right or left hand from a chosen device and saves
 * it as a template record per side. The business object is built with this form as its view, and
 * Load asks it for the person's template list. Each hand button follows the same path: look up the
 * existing record for that side, confirm the overwrite, pick a device in a dialog, open a
 * connection, collect, copy four fingers' data into the DTO and save it. The Template property is
 * shared state between these steps; it is reset to null at the start of each handler and lazily
 * rebuilt on read.
 */
namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.Framework.SDK;
    using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
    using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
    using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
    using Rennerio.Acesso.WindowsForms.Processador.Consultas;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmTemplateMao : Form, ITemplateMaoView
    {
        /// <summary>
        /// Built with this form as its view, so it can reach the view members this form exposes.
        /// </summary>
        private TemplateMaoNegocios _negocios;
        private APL_PessoaDTO _pessoa;
        /// <summary>
        /// Null means no record is chosen yet; the next Template read creates a fresh DTO in its
        /// place.
        /// </summary>
        private APL_TemplateMaoDTO template;
        private BindingSource BSTemplateMaoDTO;
        private SimpleButton btnMaoDireita;
        private SimpleButton btnMaoEsquerda;
        private IContainer components = null;
        private GridColumn colCodigoCliente;
        private GridColumn colCodigoPessoa;
        private GridColumn colCodigoTemplate;
        private GridColumn colDedo1;
        private GridColumn colDedo2;
        private GridColumn colDedo3;
        private GridColumn colDedo4;
        private GridColumn colFormat1;
        private GridColumn colFormat2;
        private GridColumn colFormat3;
        private GridColumn colFormat4;
        private GridColumn colLado;
        private GridColumn colPanico;
        private GridColumn colTemplate1;
        private GridColumn colTemplate2;
        private GridColumn colTemplate3;
        private GridColumn colTemplate4;
        private GridColumn colTipo;
        private GridColumn colUnidade;
        private GridControl gcTemplateMao;
        private GridView gvTemplateMao;
        private LabelControl lblPessoa;
        private LabelControl lblStatus;
        private TableLayoutPanel tlpPrincipal;

        /// <summary>
        /// InitializeComponent must run first because the Pessoa setter writes to lblPessoa, and
        /// pPessoaDTO must not be null because that setter reads Nome and Unidade.
        /// </summary>
        public frmTemplateMao(APL_PessoaDTO pPessoaDTO)
        {
            this.InitializeComponent();
            this._negocios = new TemplateMaoNegocios(this);
            this.Pessoa = pPessoaDTO;
        }

        /// <summary>
        /// Collects the right hand and saves it as type "DIREITA", creating a record or overwriting
        /// the existing one for that side.
        /// </summary>
        private void btnMaoDireita_Click(object sender, EventArgs e)
        {
            APL_TemplateMaoDTO templateMao = this._negocios.RetornaTemplatePeloLado("DIREITA");
            // Clearing the field means a new DTO is built later unless the user confirms
            // overwriting the existing one below.
            this.Template = null;
            if (templateMao != null)
            {
                // Answering No returns before any device is chosen, leaving Template null.
                if (XtraMessageBox.Show("Deseja sobrepor o cadastro?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                this.Template = templateMao;
            }
            // Stays null when the selection dialog is cancelled, which skips collection without
            // any message.
            PRO_IdemiaMorphoDTO morpho = null;
            using (frmCMorphos fselecionarmorphos = new frmCMorphos())
            {
                fselecionarmorphos.ListaMorphos = this._negocios.RetornaListaMorpho();
                if (fselecionarmorphos.ShowDialog() == DialogResult.OK)
                {
                    morpho = fselecionarmorphos.MorphoSelecionado;
                }
            }
            if (morpho != null)
            {
                using (csConexaoIdemiaMorpho morphoconexao = new csConexaoIdemiaMorpho(morpho))
                {
                    // If the connection fails to initialize, the handler ends with no message.
                    if (morphoconexao.Inicializa())
                    {
                        this.lblStatus.Text = "COLETANDO .....";
                        // The collection call runs synchronously on this thread, so Refresh is
                        // needed for the status text to paint before it starts.
                        this.lblStatus.Refresh();
                        UsuarioLocal usuariolocal = morphoconexao.ColetaTemplate(Hand.Right);
                        this.lblStatus.Text = "";
                        this.lblStatus.Refresh();
                        if (usuariolocal != null)
                        {
                            // Reading Template yields either the confirmed existing record or a
                            // new DTO, with the client, person and unit codes restamped from
                            // Pessoa in both cases.
                            templateMao = this.Template;
                            TemplateMao mao = usuariolocal.GetWaveHand();
                            // Finger indexes 0 to 3 map to slots 1 to 4; for example, index 2
                            // fills Template3, Dedo3 and Format3.
                            templateMao.Template1 = UtilMorpho.GetFingerUri(mao, 0);
                            templateMao.Template2 = UtilMorpho.GetFingerUri(mao, 1);
                            templateMao.Template3 = UtilMorpho.GetFingerUri(mao, 2);
                            templateMao.Template4 = UtilMorpho.GetFingerUri(mao, 3);
                            templateMao.Dedo1 = UtilMorpho.GetFingerIdentifier(mao, 0).ToString();
                            templateMao.Dedo2 = UtilMorpho.GetFingerIdentifier(mao, 1).ToString();
                            templateMao.Dedo3 = UtilMorpho.GetFingerIdentifier(mao, 2).ToString();
                            templateMao.Dedo4 = UtilMorpho.GetFingerIdentifier(mao, 3).ToString();
                            templateMao.Format1 = UtilMorpho.GetFingerFormat(mao, 0).ToString();
                            templateMao.Format2 = UtilMorpho.GetFingerFormat(mao, 1).ToString();
                            templateMao.Format3 = UtilMorpho.GetFingerFormat(mao, 2).ToString();
                            templateMao.Format4 = UtilMorpho.GetFingerFormat(mao, 3).ToString();
                            templateMao.Tipo = "DIREITA";
                            this._negocios.SalvarOuAtualizarTemplate(templateMao);
                            XtraMessageBox.Show("Coletado com sucesso!");
                        }
                        else
                        {
                            XtraMessageBox.Show("Não foi possivel coletar!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the right-hand handler, using the "ESQUERDA" side and Hand.Left.
        /// </summary>
        private void btnMaoEsquerda_Click(object sender, EventArgs e)
        {
            APL_TemplateMaoDTO templateMao = this._negocios.RetornaTemplatePeloLado("ESQUERDA");
            // Resetting here keeps a record left over from an earlier collection from being reused
            // for this side.
            this.Template = null;
            if (templateMao != null)
            {
                if (XtraMessageBox.Show("Deseja sobrepor o cadastro?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                this.Template = templateMao;
            }
            PRO_IdemiaMorphoDTO morpho = null;
            using (frmCMorphos fselecionarmorphos = new frmCMorphos())
            {
                fselecionarmorphos.ListaMorphos = this._negocios.RetornaListaMorpho();
                if (fselecionarmorphos.ShowDialog() == DialogResult.OK)
                {
                    morpho = fselecionarmorphos.MorphoSelecionado;
                }
            }
            if (morpho != null)
            {
                using (csConexaoIdemiaMorpho morphoconexao = new csConexaoIdemiaMorpho(morpho))
                {
                    if (morphoconexao.Inicializa())
                    {
                        this.lblStatus.Text = "COLETANDO .....";
                        this.lblStatus.Refresh();
                        UsuarioLocal usuariolocal = morphoconexao.ColetaTemplate(Hand.Left);
                        this.lblStatus.Text = "";
                        this.lblStatus.Refresh();
                        if (usuariolocal != null)
                        {
                            TemplateMao mao = usuariolocal.GetWaveHand();
                            templateMao = this.Template;
                            templateMao.Template1 = UtilMorpho.GetFingerUri(mao, 0);
                            templateMao.Template2 = UtilMorpho.GetFingerUri(mao, 1);
                            templateMao.Template3 = UtilMorpho.GetFingerUri(mao, 2);
                            templateMao.Template4 = UtilMorpho.GetFingerUri(mao, 3);
                            templateMao.Dedo1 = UtilMorpho.GetFingerIdentifier(mao, 0).ToString();
                            templateMao.Dedo2 = UtilMorpho.GetFingerIdentifier(mao, 1).ToString();
                            templateMao.Dedo3 = UtilMorpho.GetFingerIdentifier(mao, 2).ToString();
                            templateMao.Dedo4 = UtilMorpho.GetFingerIdentifier(mao, 3).ToString();
                            templateMao.Format1 = UtilMorpho.GetFingerFormat(mao, 0).ToString();
                            templateMao.Format2 = UtilMorpho.GetFingerFormat(mao, 1).ToString();
                            templateMao.Format3 = UtilMorpho.GetFingerFormat(mao, 2).ToString();
                            templateMao.Format4 = UtilMorpho.GetFingerFormat(mao, 3).ToString();
                            templateMao.Tipo = "ESQUERDA";
                            this._negocios.SalvarOuAtualizarTemplate(templateMao);
                            XtraMessageBox.Show("Coletado com sucesso!");
                        }
                        else
                        {
                            XtraMessageBox.Show("Não foi possivel coletar!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the template list through the business object and clears any chosen record, so the
        /// first collection starts from a fresh Template.
        /// </summary>
        private void frmTemplateMao_Load(object sender, EventArgs e)
        {
            this._negocios.RetornaListaTemplatesMao();
            this.Template = null;
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding source, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three columns at 25/25/50 percent: the left button, the right button, and the
        /// read-only grid spanning four rows. The grid's VisibleIndex values group each finger's
        /// fields together: Tipo is at 0, then Template1, Dedo1 and Format1 at 1, 2 and 3, then
        /// Template2 at 4, and so on up to Format4 at 12.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplateMao));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnMaoDireita = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaoEsquerda = new DevExpress.XtraEditors.SimpleButton();
            this.gcTemplateMao = new DevExpress.XtraGrid.GridControl();
            this.BSTemplateMaoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTemplateMao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplateMao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateMaoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplateMao)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.btnMaoDireita, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnMaoEsquerda, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcTemplateMao, 2, 0);
            this.tlpPrincipal.Controls.Add(this.lblPessoa, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblStatus, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(973, 325);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnMaoDireita
            // 
            this.btnMaoDireita.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMaoDireita.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.handtool_32x32;
            this.btnMaoDireita.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMaoDireita.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMaoDireita.Location = new System.Drawing.Point(314, 87);
            this.btnMaoDireita.Name = "btnMaoDireita";
            this.btnMaoDireita.Size = new System.Drawing.Size(100, 100);
            this.btnMaoDireita.TabIndex = 1;
            this.btnMaoDireita.Text = "COLETAR \r\nMÃO \rDIREITA";
            this.btnMaoDireita.ToolTipTitle = "Coleta Mão Direita";
            this.btnMaoDireita.Click += new System.EventHandler(this.btnMaoDireita_Click);
            // 
            // btnMaoEsquerda
            // 
            this.btnMaoEsquerda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMaoEsquerda.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.handtool_32x32;
            this.btnMaoEsquerda.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMaoEsquerda.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMaoEsquerda.Location = new System.Drawing.Point(71, 87);
            this.btnMaoEsquerda.Name = "btnMaoEsquerda";
            this.btnMaoEsquerda.Size = new System.Drawing.Size(100, 100);
            this.btnMaoEsquerda.TabIndex = 0;
            this.btnMaoEsquerda.Text = "COLETAR \r\nMÃO ESQUERDA";
            this.btnMaoEsquerda.ToolTip = "O timeout de coleta esta definido em 60 segundos.";
            this.btnMaoEsquerda.ToolTipTitle = "Coleta Mão Esquerda";
            this.btnMaoEsquerda.Click += new System.EventHandler(this.btnMaoEsquerda_Click);
            // 
            // gcTemplateMao
            // 
            this.gcTemplateMao.DataSource = this.BSTemplateMaoDTO;
            this.gcTemplateMao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplateMao.Location = new System.Drawing.Point(489, 3);
            this.gcTemplateMao.MainView = this.gvTemplateMao;
            this.gcTemplateMao.Name = "gcTemplateMao";
            this.tlpPrincipal.SetRowSpan(this.gcTemplateMao, 4);
            this.gcTemplateMao.Size = new System.Drawing.Size(481, 319);
            this.gcTemplateMao.TabIndex = 4;
            this.gcTemplateMao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTemplateMao });
            // 
            // BSTemplateMaoDTO
            // 
            this.BSTemplateMaoDTO.DataSource = typeof(APL_TemplateMaoDTO);
            // 
            // gvTemplateMao
            // 
            this.gvTemplateMao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colUnidade,
            this.colTipo,
            this.colCodigoPessoa,
            this.colCodigoTemplate,
            this.colTemplate1,
            this.colTemplate2,
            this.colTemplate3,
            this.colTemplate4,
            this.colDedo1,
            this.colDedo2,
            this.colDedo3,
            this.colDedo4,
            this.colFormat1,
            this.colFormat2,
            this.colFormat3,
            this.colFormat4,
            this.colLado,
            this.colPanico});
            this.gvTemplateMao.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTemplateMao.GridControl = this.gcTemplateMao;
            this.gvTemplateMao.Name = "gvTemplateMao";
            this.gvTemplateMao.OptionsBehavior.Editable = false;
            this.gvTemplateMao.OptionsBehavior.ReadOnly = true;
            this.gvTemplateMao.OptionsDetail.EnableMasterViewMode = false;
            this.gvTemplateMao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTemplateMao.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTemplateMao.OptionsView.ColumnAutoWidth = false;
            this.gvTemplateMao.OptionsView.ShowAutoFilterRow = true;
            this.gvTemplateMao.OptionsView.ShowGroupPanel = false;
            this.gvTemplateMao.OptionsView.ShowViewCaption = true;
            this.gvTemplateMao.ViewCaption = "MÃOS COLETADAS";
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
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoTemplate
            // 
            this.colCodigoTemplate.FieldName = "CodigoTemplate";
            this.colCodigoTemplate.Name = "colCodigoTemplate";
            // 
            // colTemplate1
            // 
            this.colTemplate1.FieldName = "Template1";
            this.colTemplate1.Name = "colTemplate1";
            this.colTemplate1.Visible = true;
            this.colTemplate1.VisibleIndex = 1;
            // 
            // colTemplate2
            // 
            this.colTemplate2.FieldName = "Template2";
            this.colTemplate2.Name = "colTemplate2";
            this.colTemplate2.Visible = true;
            this.colTemplate2.VisibleIndex = 4;
            // 
            // colTemplate3
            // 
            this.colTemplate3.FieldName = "Template3";
            this.colTemplate3.Name = "colTemplate3";
            this.colTemplate3.Visible = true;
            this.colTemplate3.VisibleIndex = 7;
            // 
            // colTemplate4
            // 
            this.colTemplate4.FieldName = "Template4";
            this.colTemplate4.Name = "colTemplate4";
            this.colTemplate4.Visible = true;
            this.colTemplate4.VisibleIndex = 10;
            // 
            // colDedo1
            // 
            this.colDedo1.FieldName = "Dedo1";
            this.colDedo1.Name = "colDedo1";
            this.colDedo1.Visible = true;
            this.colDedo1.VisibleIndex = 2;
            // 
            // colDedo2
            // 
            this.colDedo2.FieldName = "Dedo2";
            this.colDedo2.Name = "colDedo2";
            this.colDedo2.Visible = true;
            this.colDedo2.VisibleIndex = 5;
            // 
            // colDedo3
            // 
            this.colDedo3.FieldName = "Dedo3";
            this.colDedo3.Name = "colDedo3";
            this.colDedo3.Visible = true;
            this.colDedo3.VisibleIndex = 8;
            // 
            // colDedo4
            // 
            this.colDedo4.FieldName = "Dedo4";
            this.colDedo4.Name = "colDedo4";
            this.colDedo4.Visible = true;
            this.colDedo4.VisibleIndex = 11;
            // 
            // colFormat1
            // 
            this.colFormat1.FieldName = "Format1";
            this.colFormat1.Name = "colFormat1";
            this.colFormat1.Visible = true;
            this.colFormat1.VisibleIndex = 3;
            // 
            // colFormat2
            // 
            this.colFormat2.FieldName = "Format2";
            this.colFormat2.Name = "colFormat2";
            this.colFormat2.Visible = true;
            this.colFormat2.VisibleIndex = 6;
            // 
            // colFormat3
            // 
            this.colFormat3.FieldName = "Format3";
            this.colFormat3.Name = "colFormat3";
            this.colFormat3.Visible = true;
            this.colFormat3.VisibleIndex = 9;
            // 
            // colFormat4
            // 
            this.colFormat4.FieldName = "Format4";
            this.colFormat4.Name = "colFormat4";
            this.colFormat4.Visible = true;
            this.colFormat4.VisibleIndex = 12;
            // 
            // colLado
            // 
            this.colLado.FieldName = "Lado";
            this.colLado.Name = "colLado";
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPessoa.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblPessoa, 2);
            this.lblPessoa.Location = new System.Drawing.Point(243, 17);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(0, 13);
            this.lblPessoa.TabIndex = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblStatus, 2);
            this.lblStatus.Location = new System.Drawing.Point(243, 243);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 6;
            // 
            // frmTemplateMao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 325);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplateMao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEMPLATE DE MÃO";
            this.Load += new System.EventHandler(this.frmTemplateMao_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplateMao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateMaoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplateMao)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Write-only; it clears the binding source, rebinds it to the new list and refits the
        /// column widths to the new contents.
        /// </summary>
        public List<APL_TemplateMaoDTO> ListaTemplate
        {
            set
            {
                this.BSTemplateMaoDTO.Clear();
                this.BSTemplateMaoDTO.DataSource = value;
                this.gvTemplateMao.BestFitColumns();
            }
        }

        /// <summary>
        /// The setter also writes the name and unit to the header label, so it needs a non-null
        /// value.
        /// </summary>
        public APL_PessoaDTO Pessoa
        {
            get
            {
                return this._pessoa;
            }
            set
            {
                this._pessoa = value;
                this.lblPessoa.Text = value.Nome + " - " + value.Unidade;
            }
        }

        /// <summary>
        /// The getter creates the DTO on first read and overwrites CodigoCliente, CodigoPessoa and
        /// Unidade from Pessoa on every read. For example, a record loaded for another person would
        /// come back stamped with this form's person. It needs Pessoa to be set.
        /// </summary>
        public APL_TemplateMaoDTO Template
        {
            get
            {
                if (this.template == null)
                {
                    this.template = new APL_TemplateMaoDTO();
                }
                this.template.CodigoCliente = this.Pessoa.CodigoCliente;
                this.template.CodigoPessoa = this.Pessoa.CodigoPessoa;
                this.template.Unidade = this.Pessoa.Unidade;
                return this.template;
            }
            // Assigning null makes the next get build an empty DTO tied to the current person.
            set
            {
                this.template = value;
            }
        }
    }
}
