/*
 * Windows Forms screen for registering one client's Ethernet linear boards, with edit fields on
 * the left and a read-only grid of existing boards on the right. The form passes itself to a
 * PlacaLinearCtrlEthernetNegocios instance and calls it on load, save and delete, showing a
 * message from the boolean result. The Ethernet property moves data both ways between the edit
 * controls and a PRO_LinearEthernetDTO. Double-clicking a grid row loads that record into the
 * controls. InitializeComponent must run before anything touches the controls.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public class frmPlacaLinearCtrlEthernet : Form, IPlacaLinearCtrlEthernetView
    {
        /// <summary>
        /// Created with this form as its argument, so the business layer can work through the
        /// IPlacaLinearCtrlEthernetView members.
        /// </summary>
        private PlacaLinearCtrlEthernetNegocios _negocios;
        /// <summary>
        /// Record being edited: null after clearing, or the same object a grid row returned, so
        /// reading Ethernet writes the current control values into that row's object.
        /// </summary>
        private PRO_LinearEthernetDTO _ethernet;
        private int _codigoCliente;

        private IContainer components = null;
        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnExcluir;
        private SimpleButton btnLimpar;
        private SimpleButton btnSalvar;
        private PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcPlacas;
        private GridView gvPlacas;
        private LabelControl lblEndereco;
        private ComboBoxEdit cbxEndereco;
        private TextEdit txtDescLeitor4;
        private LabelControl lblDescLeitor4;
        private TextEdit txtDescLeitor3;
        private LabelControl lblDescLeitor3;
        private TextEdit txtDescLeitor2;
        private LabelControl lblDescLeitor2;
        private TextEdit txtDescLeitor1;
        private LabelControl lblDescLeitor1;
        private TextEdit txtPortaUDP2;
        private LabelControl lblPortaUDP2;
        private TextEdit txtPortaUDP1;
        private LabelControl lblPortaUDP1;
        private TextEdit txtPortaTCP2;
        private LabelControl lblPortaTCP2;
        private TextEdit txtPortaTCP1;
        private LabelControl lblPortaTCP1;
        private TextEdit txtHost;
        private TextEdit txtDescricao;
        private LabelControl lblHost;
        private LabelControl lblDescricao;
        private BindingSource BSLinearEthernetDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCP1;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCP2;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaUDP1;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaUDP2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactIDPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor4;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private TextEdit txtPortaWeb;
        private LabelControl lblPortaWeb;
        private CheckEdit ckCofre4;
        private LabelControl labelControl4;
        private CheckEdit ckCofre3;
        private LabelControl labelControl3;
        private CheckEdit ckCofre2;
        private LabelControl labelControl2;
        private CheckEdit ckCofre1;
        private LabelControl labelControl1;

        public PRO_LinearEthernetDTO Ethernet
        {
            get
            {
                // With no current record (after a clear), the getter creates a fresh DTO and keeps
                // it for later reads.
                if (_ethernet == null) _ethernet = new PRO_LinearEthernetDTO();

                _ethernet.CodigoCliente = CodigoCliente;
                _ethernet.Descricao = txtDescricao.Text.Trim();
                // Combo index 0..63 maps to address 1..64, as filled in Load; for example, index 4
                // gives Endereco 5, and no selection (-1) gives 0.
                _ethernet.Endereco = cbxEndereco.SelectedIndex + 1;
                _ethernet.Host = txtHost.Text.Trim();
                _ethernet.PortaTCP1 = txtPortaTCP1.Text.Trim();
                _ethernet.PortaTCP2 = txtPortaTCP2.Text.Trim();
                _ethernet.PortaUDP1 = txtPortaUDP1.Text.Trim();
                _ethernet.PortaUDP2 = txtPortaUDP2.Text.Trim();
                // Always set to this fixed code, whatever the user entered; no control edits it.
                _ethernet.ContactIDPanico = "E130";
                _ethernet.DescLeitor1 = txtDescLeitor1.Text.Trim();
                _ethernet.DescLeitor2 = txtDescLeitor2.Text.Trim();
                _ethernet.DescLeitor3 = txtDescLeitor3.Text.Trim();
                _ethernet.DescLeitor4 = txtDescLeitor4.Text.Trim();
                _ethernet.PortaWeb = txtPortaWeb.Text.Trim();
                _ethernet.Cofre1 = ckCofre1.Checked;
                _ethernet.Cofre2 = ckCofre2.Checked;
                _ethernet.Cofre3 = ckCofre3.Checked;
                _ethernet.Cofre4 = ckCofre4.Checked;

                return _ethernet;
            }
            set
            {
                // The field keeps the value as passed, including null, so a clear makes the next
                // getter call build a new record.
                _ethernet = value;

                // The null substitute only supplies blank values for the controls below and is not
                // stored.
                if (value == null) value = new PRO_LinearEthernetDTO();

                txtDescricao.Text = value.Descricao;
                // Inverse of the getter's mapping: Endereco 5 selects index 4.
                cbxEndereco.SelectedIndex = value.Endereco - 1;
                txtHost.Text = value.Host;
                txtPortaTCP1.Text = value.PortaTCP1;
                txtPortaTCP2.Text = value.PortaTCP2;
                txtPortaUDP1.Text = value.PortaUDP1;
                txtPortaUDP2.Text = value.PortaUDP2;
                txtDescLeitor1.Text = value.DescLeitor1;
                txtDescLeitor2.Text = value.DescLeitor2;
                txtDescLeitor3.Text = value.DescLeitor3;
                txtDescLeitor4.Text = value.DescLeitor4;
                txtPortaWeb.Text = value.PortaWeb;
                ckCofre1.Checked = value.Cofre1;
                ckCofre2.Checked = value.Cofre2;
                ckCofre3.Checked = value.Cofre3;
                ckCofre4.Checked = value.Cofre4;

                // A CodigoPlaca above zero is treated as an existing record. The button then reads
                // ATUALIZAR and delete is enabled; otherwise the button reads SALVAR and delete is
                // disabled.
                btnSalvar.Text = value.CodigoPlaca > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoPlaca > 0;
            }
        }

        /// <summary>
        /// Write-only. It rebinds the grid to a new list and then sizes the columns to their
        /// content, since ColumnAutoWidth is off.
        /// </summary>
        public List<PRO_LinearEthernetDTO> ListaEthernet
        {
            set
            {
                BSLinearEthernetDTO.Clear();
                BSLinearEthernetDTO.DataSource = value;
                gvPlacas.BestFitColumns();
            }
        }

        public int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }

        /// <summary>
        /// The controls are built first because the Ethernet setter writes to them. Ethernet = null
        /// then puts the form in new-record mode before it is shown.
        /// </summary>
        public frmPlacaLinearCtrlEthernet(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new PlacaLinearCtrlEthernetNegocios(this);
            this.CodigoCliente = pCodigoCliente;
            this.Ethernet = null;
        }

        /// <summary>
        /// Addresses 1 to 64 are added here, so the Endereco mappings in Ethernet only hold after
        /// Load. The first address is selected before the business layer is asked for the board
        /// list.
        /// </summary>
        private void frmPlacaLinearCtrlEthernet_Load(object sender, EventArgs e)
        {
            for (int i = 1; i <= 64; i++)
            {
                cbxEndereco.Properties.Items.Add(i);
            }

            cbxEndereco.SelectedIndex = 0;
            _negocios.RetornaListaPlacaEthernet();
        }

        /// <summary>
        /// The form does not reload the grid or the fields here; any refresh is left to the
        /// business layer.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarLinearEthernet())
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
        }

        /// <summary>
        /// Same as a fresh form: blank fields, SALVAR caption and delete disabled.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Ethernet = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirLinearEthernet())
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
        }

        /// <summary>
        /// Only a left-button double-click on a data row loads it. Negative row handles, such as
        /// the auto-filter row, are ignored.
        /// </summary>
        private void gvPlacas_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    this.Ethernet = ((PRO_LinearEthernetDTO)gvPlacas.GetRow(e.RowHandle));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column table. The edit panel spans three columns of the top row, the
        /// buttons sit in the bottom row, and the grid fills the last column across both rows. Port
        /// boxes allow at most 5 characters and text boxes 150. The grid is read-only and keeps
        /// CodigoPlaca as a hidden column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlacaLinearCtrlEthernet));
            this.tlpPrincipal = new TableLayoutPanel();
            this.btnExcluir = new SimpleButton();
            this.btnLimpar = new SimpleButton();
            this.btnSalvar = new SimpleButton();
            this.pnlPrincipal = new PanelControl();
            this.ckCofre4 = new CheckEdit();
            this.labelControl4 = new LabelControl();
            this.ckCofre3 = new CheckEdit();
            this.labelControl3 = new LabelControl();
            this.ckCofre2 = new CheckEdit();
            this.labelControl2 = new LabelControl();
            this.ckCofre1 = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.txtPortaWeb = new TextEdit();
            this.lblPortaWeb = new LabelControl();
            this.lblEndereco = new LabelControl();
            this.cbxEndereco = new ComboBoxEdit();
            this.txtDescLeitor4 = new TextEdit();
            this.lblDescLeitor4 = new LabelControl();
            this.txtDescLeitor3 = new TextEdit();
            this.lblDescLeitor3 = new LabelControl();
            this.txtDescLeitor2 = new TextEdit();
            this.lblDescLeitor2 = new LabelControl();
            this.txtDescLeitor1 = new TextEdit();
            this.lblDescLeitor1 = new LabelControl();
            this.txtPortaUDP2 = new TextEdit();
            this.lblPortaUDP2 = new LabelControl();
            this.txtPortaUDP1 = new TextEdit();
            this.lblPortaUDP1 = new LabelControl();
            this.txtPortaTCP2 = new TextEdit();
            this.lblPortaTCP2 = new LabelControl();
            this.txtPortaTCP1 = new TextEdit();
            this.lblPortaTCP1 = new LabelControl();
            this.txtHost = new TextEdit();
            this.txtDescricao = new TextEdit();
            this.lblHost = new LabelControl();
            this.lblDescricao = new LabelControl();
            this.gcPlacas = new DevExpress.XtraGrid.GridControl();
            this.BSLinearEthernetDTO = new BindingSource(this.components);
            this.gvPlacas = new GridView();
            this.colCodigoPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaUDP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaUDP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.ckCofre4.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckCofre3.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckCofre2.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckCofre1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbxEndereco.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescLeitor4.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescLeitor3.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescLeitor2.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescLeitor1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPortaUDP2.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPortaUDP1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPortaTCP2.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPortaTCP1.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcPlacas)).BeginInit();
            ((ISupportInitialize)(this.BSLinearEthernetDTO)).BeginInit();
            ((ISupportInitialize)(this.gvPlacas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcPlacas, 3, 0);
            this.tlpPrincipal.Dock = DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 85.71429F));
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tlpPrincipal.Size = new System.Drawing.Size(909, 294);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(321, 258);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(112, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(170, 258);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(112, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(19, 258);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(112, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckCofre4);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.ckCofre3);
            this.pnlPrincipal.Controls.Add(this.labelControl3);
            this.pnlPrincipal.Controls.Add(this.ckCofre2);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.ckCofre1);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.txtPortaWeb);
            this.pnlPrincipal.Controls.Add(this.lblPortaWeb);
            this.pnlPrincipal.Controls.Add(this.lblEndereco);
            this.pnlPrincipal.Controls.Add(this.cbxEndereco);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor4);
            this.pnlPrincipal.Controls.Add(this.lblDescLeitor4);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor3);
            this.pnlPrincipal.Controls.Add(this.lblDescLeitor3);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor2);
            this.pnlPrincipal.Controls.Add(this.lblDescLeitor2);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor1);
            this.pnlPrincipal.Controls.Add(this.lblDescLeitor1);
            this.pnlPrincipal.Controls.Add(this.txtPortaUDP2);
            this.pnlPrincipal.Controls.Add(this.lblPortaUDP2);
            this.pnlPrincipal.Controls.Add(this.txtPortaUDP1);
            this.pnlPrincipal.Controls.Add(this.lblPortaUDP1);
            this.pnlPrincipal.Controls.Add(this.txtPortaTCP2);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCP2);
            this.pnlPrincipal.Controls.Add(this.txtPortaTCP1);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCP1);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblHost);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(447, 246);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckCofre4
            // 
            this.ckCofre4.Location = new System.Drawing.Point(392, 168);
            this.ckCofre4.Name = "ckCofre4";
            this.ckCofre4.Properties.Caption = "";
            this.ckCofre4.Size = new System.Drawing.Size(20, 20);
            this.ckCofre4.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(391, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Cofre";
            // 
            // ckCofre3
            // 
            this.ckCofre3.Location = new System.Drawing.Point(179, 168);
            this.ckCofre3.Name = "ckCofre3";
            this.ckCofre3.Properties.Caption = "";
            this.ckCofre3.Size = new System.Drawing.Size(20, 20);
            this.ckCofre3.TabIndex = 29;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(178, 149);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "Cofre";
            // 
            // ckCofre2
            // 
            this.ckCofre2.Location = new System.Drawing.Point(392, 123);
            this.ckCofre2.Name = "ckCofre2";
            this.ckCofre2.Properties.Caption = "";
            this.ckCofre2.Size = new System.Drawing.Size(20, 20);
            this.ckCofre2.TabIndex = 27;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(391, 104);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "Cofre";
            // 
            // ckCofre1
            // 
            this.ckCofre1.Location = new System.Drawing.Point(179, 123);
            this.ckCofre1.Name = "ckCofre1";
            this.ckCofre1.Properties.Caption = "";
            this.ckCofre1.Size = new System.Drawing.Size(20, 20);
            this.ckCofre1.TabIndex = 25;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(178, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Cofre";
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.Location = new System.Drawing.Point(12, 213);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Properties.MaxLength = 5;
            this.txtPortaWeb.Size = new System.Drawing.Size(100, 20);
            this.txtPortaWeb.TabIndex = 23;
            // 
            // lblPortaWeb
            // 
            this.lblPortaWeb.Location = new System.Drawing.Point(12, 194);
            this.lblPortaWeb.Name = "lblPortaWeb";
            this.lblPortaWeb.Size = new System.Drawing.Size(51, 13);
            this.lblPortaWeb.TabIndex = 22;
            this.lblPortaWeb.Text = "Porta Web";
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(179, 14);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(45, 13);
            this.lblEndereco.TabIndex = 2;
            this.lblEndereco.Text = "Endereço";
            // 
            // cbxEndereco
            // 
            this.cbxEndereco.Location = new System.Drawing.Point(179, 33);
            this.cbxEndereco.Name = "cbxEndereco";
            this.cbxEndereco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEndereco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxEndereco.Size = new System.Drawing.Size(79, 20);
            this.cbxEndereco.TabIndex = 3;
            // 
            // txtDescLeitor4
            // 
            this.txtDescLeitor4.Location = new System.Drawing.Point(226, 168);
            this.txtDescLeitor4.Name = "txtDescLeitor4";
            this.txtDescLeitor4.Properties.MaxLength = 150;
            this.txtDescLeitor4.Size = new System.Drawing.Size(160, 20);
            this.txtDescLeitor4.TabIndex = 21;
            // 
            // lblDescLeitor4
            // 
            this.lblDescLeitor4.Location = new System.Drawing.Point(226, 149);
            this.lblDescLeitor4.Name = "lblDescLeitor4";
            this.lblDescLeitor4.Size = new System.Drawing.Size(66, 13);
            this.lblDescLeitor4.TabIndex = 20;
            this.lblDescLeitor4.Text = "Desc. Leitor 4";
            // 
            // txtDescLeitor3
            // 
            this.txtDescLeitor3.Location = new System.Drawing.Point(12, 168);
            this.txtDescLeitor3.Name = "txtDescLeitor3";
            this.txtDescLeitor3.Properties.MaxLength = 150;
            this.txtDescLeitor3.Size = new System.Drawing.Size(160, 20);
            this.txtDescLeitor3.TabIndex = 19;
            // 
            // lblDescLeitor3
            // 
            this.lblDescLeitor3.Location = new System.Drawing.Point(12, 149);
            this.lblDescLeitor3.Name = "lblDescLeitor3";
            this.lblDescLeitor3.Size = new System.Drawing.Size(66, 13);
            this.lblDescLeitor3.TabIndex = 18;
            this.lblDescLeitor3.Text = "Desc. Leitor 3";
            // 
            // txtDescLeitor2
            // 
            this.txtDescLeitor2.Location = new System.Drawing.Point(226, 123);
            this.txtDescLeitor2.Name = "txtDescLeitor2";
            this.txtDescLeitor2.Properties.MaxLength = 150;
            this.txtDescLeitor2.Size = new System.Drawing.Size(160, 20);
            this.txtDescLeitor2.TabIndex = 17;
            // 
            // lblDescLeitor2
            // 
            this.lblDescLeitor2.Location = new System.Drawing.Point(226, 104);
            this.lblDescLeitor2.Name = "lblDescLeitor2";
            this.lblDescLeitor2.Size = new System.Drawing.Size(66, 13);
            this.lblDescLeitor2.TabIndex = 16;
            this.lblDescLeitor2.Text = "Desc. Leitor 2";
            // 
            // txtDescLeitor1
            // 
            this.txtDescLeitor1.Location = new System.Drawing.Point(12, 123);
            this.txtDescLeitor1.Name = "txtDescLeitor1";
            this.txtDescLeitor1.Properties.MaxLength = 150;
            this.txtDescLeitor1.Size = new System.Drawing.Size(160, 20);
            this.txtDescLeitor1.TabIndex = 15;
            // 
            // lblDescLeitor1
            // 
            this.lblDescLeitor1.Location = new System.Drawing.Point(12, 104);
            this.lblDescLeitor1.Name = "lblDescLeitor1";
            this.lblDescLeitor1.Size = new System.Drawing.Size(66, 13);
            this.lblDescLeitor1.TabIndex = 14;
            this.lblDescLeitor1.Text = "Desc. Leitor 1";
            // 
            // txtPortaUDP2
            // 
            this.txtPortaUDP2.Location = new System.Drawing.Point(334, 78);
            this.txtPortaUDP2.Name = "txtPortaUDP2";
            this.txtPortaUDP2.Properties.MaxLength = 5;
            this.txtPortaUDP2.Size = new System.Drawing.Size(100, 20);
            this.txtPortaUDP2.TabIndex = 13;
            // 
            // lblPortaUDP2
            // 
            this.lblPortaUDP2.Location = new System.Drawing.Point(334, 59);
            this.lblPortaUDP2.Name = "lblPortaUDP2";
            this.lblPortaUDP2.Size = new System.Drawing.Size(58, 13);
            this.lblPortaUDP2.TabIndex = 12;
            this.lblPortaUDP2.Text = "Porta UDP 2";
            // 
            // txtPortaUDP1
            // 
            this.txtPortaUDP1.Location = new System.Drawing.Point(226, 78);
            this.txtPortaUDP1.Name = "txtPortaUDP1";
            this.txtPortaUDP1.Properties.MaxLength = 5;
            this.txtPortaUDP1.Size = new System.Drawing.Size(100, 20);
            this.txtPortaUDP1.TabIndex = 11;
            // 
            // lblPortaUDP1
            // 
            this.lblPortaUDP1.Location = new System.Drawing.Point(226, 59);
            this.lblPortaUDP1.Name = "lblPortaUDP1";
            this.lblPortaUDP1.Size = new System.Drawing.Size(58, 13);
            this.lblPortaUDP1.TabIndex = 10;
            this.lblPortaUDP1.Text = "Porta UDP 1";
            // 
            // txtPortaTCP2
            // 
            this.txtPortaTCP2.Location = new System.Drawing.Point(120, 78);
            this.txtPortaTCP2.Name = "txtPortaTCP2";
            this.txtPortaTCP2.Properties.MaxLength = 5;
            this.txtPortaTCP2.Size = new System.Drawing.Size(100, 20);
            this.txtPortaTCP2.TabIndex = 9;
            // 
            // lblPortaTCP2
            // 
            this.lblPortaTCP2.Location = new System.Drawing.Point(120, 59);
            this.lblPortaTCP2.Name = "lblPortaTCP2";
            this.lblPortaTCP2.Size = new System.Drawing.Size(57, 13);
            this.lblPortaTCP2.TabIndex = 8;
            this.lblPortaTCP2.Text = "Porta TCP 2";
            // 
            // txtPortaTCP1
            // 
            this.txtPortaTCP1.Location = new System.Drawing.Point(12, 78);
            this.txtPortaTCP1.Name = "txtPortaTCP1";
            this.txtPortaTCP1.Properties.MaxLength = 5;
            this.txtPortaTCP1.Size = new System.Drawing.Size(100, 20);
            this.txtPortaTCP1.TabIndex = 7;
            // 
            // lblPortaTCP1
            // 
            this.lblPortaTCP1.Location = new System.Drawing.Point(12, 59);
            this.lblPortaTCP1.Name = "lblPortaTCP1";
            this.lblPortaTCP1.Size = new System.Drawing.Size(57, 13);
            this.lblPortaTCP1.TabIndex = 6;
            this.lblPortaTCP1.Text = "Porta TCP 1";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(264, 33);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.MaxLength = 150;
            this.txtHost.Size = new System.Drawing.Size(170, 20);
            this.txtHost.TabIndex = 5;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(12, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(161, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(264, 14);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(22, 13);
            this.lblHost.TabIndex = 4;
            this.lblHost.Text = "Host";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 14);
            this.lblDescricao.Margin = new Padding(6, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcPlacas
            // 
            this.gcPlacas.DataSource = this.BSLinearEthernetDTO;
            this.gcPlacas.Dock = DockStyle.Fill;
            this.gcPlacas.Location = new System.Drawing.Point(456, 3);
            this.gcPlacas.MainView = this.gvPlacas;
            this.gcPlacas.Name = "gcPlacas";
            this.tlpPrincipal.SetRowSpan(this.gcPlacas, 2);
            this.gcPlacas.Size = new System.Drawing.Size(450, 288);
            this.gcPlacas.TabIndex = 4;
            this.gcPlacas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPlacas});
            // 
            // BSLinearEthernetDTO
            // 
            this.BSLinearEthernetDTO.DataSource = typeof(PRO_LinearEthernetDTO);
            // 
            // gvPlacas
            // 
            this.gvPlacas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPlaca,
            this.colDescricao,
            this.colHost,
            this.colPortaTCP1,
            this.colPortaTCP2,
            this.colPortaUDP1,
            this.colPortaUDP2,
            this.colContactIDPanico,
            this.colDescLeitor1,
            this.colDescLeitor2,
            this.colDescLeitor3,
            this.colDescLeitor4,
            this.colEndereco});
            this.gvPlacas.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gvPlacas.GridControl = this.gcPlacas;
            this.gvPlacas.Name = "gvPlacas";
            this.gvPlacas.OptionsBehavior.Editable = false;
            this.gvPlacas.OptionsBehavior.ReadOnly = true;
            this.gvPlacas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPlacas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPlacas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPlacas.OptionsView.ColumnAutoWidth = false;
            this.gvPlacas.OptionsView.ShowAutoFilterRow = true;
            this.gvPlacas.OptionsView.ShowGroupPanel = false;
            this.gvPlacas.OptionsView.ShowViewCaption = true;
            this.gvPlacas.ViewCaption = "LISTA DE PALCAS";
            this.gvPlacas.RowClick += new RowClickEventHandler(this.gvPlacas_RowClick);
            // 
            // colCodigoPlaca
            // 
            this.colCodigoPlaca.FieldName = "CodigoPlaca";
            this.colCodigoPlaca.Name = "colCodigoPlaca";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPortaTCP1
            // 
            this.colPortaTCP1.FieldName = "PortaTCP1";
            this.colPortaTCP1.Name = "colPortaTCP1";
            this.colPortaTCP1.Visible = true;
            this.colPortaTCP1.VisibleIndex = 2;
            // 
            // colPortaTCP2
            // 
            this.colPortaTCP2.FieldName = "PortaTCP2";
            this.colPortaTCP2.Name = "colPortaTCP2";
            this.colPortaTCP2.Visible = true;
            this.colPortaTCP2.VisibleIndex = 3;
            // 
            // colPortaUDP1
            // 
            this.colPortaUDP1.FieldName = "PortaUDP1";
            this.colPortaUDP1.Name = "colPortaUDP1";
            this.colPortaUDP1.Visible = true;
            this.colPortaUDP1.VisibleIndex = 4;
            // 
            // colPortaUDP2
            // 
            this.colPortaUDP2.FieldName = "PortaUDP2";
            this.colPortaUDP2.Name = "colPortaUDP2";
            this.colPortaUDP2.Visible = true;
            this.colPortaUDP2.VisibleIndex = 5;
            // 
            // colContactIDPanico
            // 
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.Name = "colContactIDPanico";
            this.colContactIDPanico.Visible = true;
            this.colContactIDPanico.VisibleIndex = 6;
            // 
            // colDescLeitor1
            // 
            this.colDescLeitor1.FieldName = "DescLeitor1";
            this.colDescLeitor1.Name = "colDescLeitor1";
            this.colDescLeitor1.Visible = true;
            this.colDescLeitor1.VisibleIndex = 7;
            // 
            // colDescLeitor2
            // 
            this.colDescLeitor2.FieldName = "DescLeitor2";
            this.colDescLeitor2.Name = "colDescLeitor2";
            this.colDescLeitor2.Visible = true;
            this.colDescLeitor2.VisibleIndex = 8;
            // 
            // colDescLeitor3
            // 
            this.colDescLeitor3.FieldName = "DescLeitor3";
            this.colDescLeitor3.Name = "colDescLeitor3";
            this.colDescLeitor3.Visible = true;
            this.colDescLeitor3.VisibleIndex = 9;
            // 
            // colDescLeitor4
            // 
            this.colDescLeitor4.FieldName = "DescLeitor4";
            this.colDescLeitor4.Name = "colDescLeitor4";
            this.colDescLeitor4.Visible = true;
            this.colDescLeitor4.VisibleIndex = 10;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 11;
            // 
            // frmPlacaLinearCtrlEthernet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 294);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlacaLinearCtrlEthernet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PLACA LINEAR ETHERNET 1, 2";
            this.Load += new EventHandler(this.frmPlacaLinearCtrlEthernet_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((ISupportInitialize)(this.ckCofre4.Properties)).EndInit();
            ((ISupportInitialize)(this.ckCofre3.Properties)).EndInit();
            ((ISupportInitialize)(this.ckCofre2.Properties)).EndInit();
            ((ISupportInitialize)(this.ckCofre1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((ISupportInitialize)(this.cbxEndereco.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescLeitor4.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescLeitor3.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescLeitor2.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescLeitor1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPortaUDP2.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPortaUDP1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPortaTCP2.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPortaTCP1.Properties)).EndInit();
            ((ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((ISupportInitialize)(this.gcPlacas)).EndInit();
            ((ISupportInitialize)(this.BSLinearEthernetDTO)).EndInit();
            ((ISupportInitialize)(this.gvPlacas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
