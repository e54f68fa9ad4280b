/*
 * Edits the turnstile records of the access system and pushes an event-server setup to a ControlID
 * device over HTTP. The form is the view for a CatracaNegocios object, which it calls to list,
 * save and delete records. CatracaSelecionada moves data between the edit controls and one shared
 * DTO. Double-clicking a grid row loads that row into the editor, and Limpar clears it. The
 * monitoring button logs in to the device and deletes, recreates and configures its device entry,
 * all in one session.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmCatraca : Form, ICatracaView
    {
        #region Atributos

        /// <summary>
        /// Created in the constructor with this form as its ICatracaView; every button and the Load
        /// handler delegate their data work to it.
        /// </summary>
        private CatracaNegocios _negocios;
        /// <summary>
        /// The record being edited, shared by the getter and setter of CatracaSelecionada; it
        /// persists between reads so fields not shown on screen, such as CodigoCatraca, survive
        /// each read.
        /// </summary>
        private PRO_CatracaDTO _catraca;

        private int _codigoCliente;
        private Framework.Util.MarcasCatraca _marca;


        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Every read copies the current control values into _catraca and returns that same
        /// instance, so a read overwrites the record with whatever is on screen.
        /// </summary>
        public PRO_CatracaDTO CatracaSelecionada
        {
            get
            {
                if (_catraca == null) { _catraca = new PRO_CatracaDTO(); }
                // Marca is fixed text here, independent of the Marca property set in the
                // constructor.
                _catraca.Marca = "ControlID";
                _catraca.Modelo = cbxModelo.Text.Trim();
                _catraca.Descricao = txtDescricao.Text.Trim();
                _catraca.Host = txtHost.Text.Trim();
                _catraca.Porta = txtPorta.Text.Trim();
                _catraca.Usuario = txtUsuario.Text.Trim();
                _catraca.Senha = txtSenha.Text.Trim();
                _catraca.SerialID = txtID.Text.Trim();
                _catraca.TempoOcioso = cbxTempoOcioso.Text.Trim();
                _catraca.PontoDeColeta = ckPontoDeColeta.Checked;
                _catraca.SentidoEntrada = cbxSentidoEntrada.Text.Trim();
                _catraca.ModoOperacao = "";
                _catraca.AntiPassback = ckAntiPassBack.Checked;
                return _catraca;
            }
            // Stores the incoming value, null included, before swapping in an empty DTO for
            // display; after setting null, the next read builds a fresh DTO instead of reusing the
            // old one.
            set
            {
                _catraca = value;
                if (value == null) { value = new PRO_CatracaDTO(); }

                cbxModelo.Text = value.Modelo;
                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtID.Text = value.SerialID;
                txtPorta.Text = value.Porta;
                txtSenha.Text = value.Senha;
                txtUsuario.Text = value.Usuario;
                cbxTempoOcioso.Text = value.TempoOcioso;
                cbxSentidoEntrada.Text = value.SentidoEntrada;
                ckAntiPassBack.Checked = value.AntiPassback;
                ckPontoDeColeta.Checked = value.PontoDeColeta;

                // A record with CodigoCatraca 5 shows ATUALIZAR and enables EXCLUIR; a new or
                // cleared record shows SALVAR with EXCLUIR disabled.
                btnSalvar.Text = (value.CodigoCatraca > 0) ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = (value.CodigoCatraca > 0);
            }
        }

        /// <summary>
        /// Write-only; it replaces the grid's data by rebinding the binding source and then refits
        /// the column widths.
        /// </summary>
        public List<PRO_CatracaDTO> ListaCatracas
        {
            set
            {
                BSCatracaDTO.Clear();
                BSCatracaDTO.DataSource = value;
                gvCatracas.BestFitColumns();
            }
        }

        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public MarcasCatraca Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        #endregion Properties

        #region Construtores

        /// <summary>
        /// InitializeComponent must run first so the controls exist before anything touches the
        /// view; the brand is kept for the monitoring button's check.
        /// </summary>
        public frmCatraca(MarcasCatraca pMarca)
        {
            InitializeComponent();
            _negocios = new CatracaNegocios(this);
            Marca = pMarca;
        }

        #endregion Construtores

        #region Eventos

        /// <summary>
        /// Starts with an empty editor, then asks the business object for the list of turnstiles.
        /// </summary>
        private void frmCatraca_Load(object sender, EventArgs e)
        {
            CatracaSelecionada = null;
            _negocios.RetornaListaCatracas();
        }

        #endregion Eventos

        #region Botoes

        /// <summary>
        /// The business object returns true or false, and that result picks the message shown.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarCatraca())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else { XtraMessageBox.Show("Erro ao salvar!", "Atenção"); }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            CatracaSelecionada = null;
        }

        /// <summary>
        /// Same pattern as saving: only the boolean result of ExcluirCatraca decides which message
        /// appears.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirCatraca())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao Excluir!", "Atencao");
            }
        }

        #endregion Botoes

        #region Grid

        /// <summary>
        /// Negative row handles, such as the auto-filter row's, are skipped; only a left
        /// double-click on a data row loads a record.
        /// </summary>
        private void gvCatracas_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // GetRow returns the bound DTO itself, so _catraca becomes that grid object
                    // and later reads of CatracaSelecionada write the edits straight into it.
                    CatracaSelecionada = (PRO_CatracaDTO)gvCatracas.GetRow(e.RowHandle);
                }
            }
        }
        #endregion Grid

        /// <summary>
        /// Reading CatracaSelecionada refreshes it from the controls, so a CodigoCatraca of zero or
        /// less means no stored record is loaded and nothing is sent.
        /// </summary>
        private void btnSetServidorMonitoramento_Click(object sender, EventArgs e)
        {
            if (CatracaSelecionada.CodigoCatraca <= 0)
            {
                XtraMessageBox.Show("Selecione uma catraca primeiro!", "Atenção!");
                return;
            }

            // The enum name is compared case-insensitively; any other brand falls through without
            // a message.
            if (Marca.ToString().ToLower().Equals("controlid"))
            {
                try
                {
                    string vURLBase = "http://" + CatracaSelecionada.Host + ":" + CatracaSelecionada.Porta + "/";
                    string vSESSION = "";
                    // Logs in with the record's user and password; only an OK response carries the
                    // session token needed by the other calls.
                    IRestResponse vRetornoAPI = ControlIDTerminalBiometrico.RetornaWSControlID(vURLBase + "login.fcgi", Method.POST,
                    new Login
                    {
                        login = CatracaSelecionada.Usuario,
                        password = CatracaSelecionada.Senha
                    });

                    if (vRetornoAPI.StatusCode == HttpStatusCode.OK)
                    {
                        var session = JsonConvert.DeserializeObject<Session>(vRetornoAPI.Content);
                        // Turns the token into a query string such as "session=abc", appended to
                        // each later request.
                        vSESSION = "session=" + session.session;

                        //Pega o device id
                        vRetornoAPI = ControlIDTerminalBiometrico.RetornaWSControlID($"{vURLBase}load_objects.fcgi?{vSESSION}", Method.POST, JsonConvert.SerializeObject(new Objeto("devices")));

                        // Loads the device list; the create and configure steps below still run
                        // when this call fails, as long as the login succeeded.
                        if (vRetornoAPI.StatusCode == HttpStatusCode.OK)
                        {
                            Devices vDevices = JsonConvert.DeserializeObject<Devices>(vRetornoAPI.Content);

                            if (vDevices != null && vDevices.devices.Count > 0)
                            {
                                // Puts the first device id into the Serial field and saves, so the
                                // getter picks up that id as SerialID.
                                txtID.Text = vDevices.devices.FirstOrDefault().id.ToString();
                                _negocios.SalvarOuAtualizarCatraca();
                            }

                            Debug.Print(vRetornoAPI.Content.ToString());

                            //Exclui o device da API antiga
                            var objetoExcluirDevice = "{\"object\":\"devices\",\"where\":{\"devices\":{\"name\":\"API Rennerio\"}}}";
                            // Removes any device entry with the name that the create step below
                            // uses.
                            vRetornoAPI = ControlIDTerminalBiometrico.RetornaWSControlID($"{vURLBase}destroy_objects.fcgi?{vSESSION}", Method.POST, objetoExcluirDevice);
                            if (vRetornoAPI.StatusCode == HttpStatusCode.OK)
                            {
                                Debug.Print("Device Excluido!");
                            }
                        }

                        //Cadastra novo device da API
                        ADM_ParametroDTO vParameter = _negocios.Parametro(0);
                        // Doubled braces are literal braces in the interpolated string; the ip
                        // field is built as UsuarioAPI, a colon, SenhaAPI and "/api", taken from
                        // the parameter record returned for 0.
                        var objeto = $"{{\"object\":\"devices\",\"values\":[{{\"name\":\"API Rennerio\",\"ip\":\"{vParameter.UsuarioAPI}:{vParameter.SenhaAPI}/api\",\"public_key\":\"\"}}]}} ";
                        vRetornoAPI = ControlIDTerminalBiometrico.RetornaWSControlID($"{vURLBase}create_objects.fcgi?{vSESSION}", Method.POST, objeto);

                        // The first id returned by the create call becomes the device_id sent in
                        // the configuration.
                        RetornoIDs vRetornoDevice = JsonConvert.DeserializeObject<RetornoIDs>(vRetornoAPI.Content);

                        // Builds the configuration body with general, push_server and monitor
                        // sections, all values as strings; the monitor hostname and port reuse
                        // UsuarioAPI and SenhaAPI.
                        var parameter = new
                        {
                            general = new { device_id = vRetornoDevice.ids[0].ToString(), local_identification = "0", online = "1" },
                            push_server = new { push_request_interval = "1", push_request_timeout = "1" },
                            monitor = new { request_timeout = "3000", hostname = vParameter.UsuarioAPI, port = vParameter.SenhaAPI }
                        };
                        // Only the status of this final call decides whether success is reported.
                        vRetornoAPI = ControlIDTerminalBiometrico.RetornaWSControlID($"{vURLBase}set_configuration.fcgi?{vSESSION}", Method.POST, JsonConvert.SerializeObject(parameter));

                        if (vRetornoAPI.StatusCode == HttpStatusCode.OK)
                            XtraMessageBox.Show("Enviado com sucesso!", "Sucesso");
                        else
                            XtraMessageBox.Show("Erro ao enviar!", "Erro");
                    }
                    else
                        XtraMessageBox.Show("Erro ao enviar!", "Erro");
                }
                catch (Exception ex)
                {
                    // Any failure in the sequence, network or deserialization, is printed to the
                    // debug output and reported with one generic message.
                    Debug.Print(ex.Message);
                    XtraMessageBox.Show("Erro ao enviar!");
                }
            }
        }

        /// <summary>
        /// Disposes the component container, which owns BSCatracaDTO, before the base form releases
        /// its controls.
        /// </summary>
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
        /// Container for non-visual components; BSCatracaDTO is registered in it and released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CheckEdit ckPontoDeColeta;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTempoOcioso;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl mlblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModelo;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private DevExpress.XtraGrid.GridControl gcCatracas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCatracas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCatraca;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colContactIDPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialID;
        private DevExpress.XtraGrid.Columns.GridColumn colTempoOcioso;
        private DevExpress.XtraGrid.Columns.GridColumn colVersaoFirmware;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoEvento;
        private DevExpress.XtraEditors.CheckEdit ckAntiPassBack;
        /// <summary>
        /// Typed to PRO_CatracaDTO; ListaCatracas replaces its DataSource with the list, and the
        /// grid reads its rows from it.
        /// </summary>
        private BindingSource BSCatracaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colSentidoEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colModoOperacao;
        private DevExpress.XtraEditors.ComboBoxEdit cbxSentidoEntrada;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private SimpleButton btnSetServidorMonitoramento;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCatraca));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.cbxSentidoEntrada = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ckAntiPassBack = new DevExpress.XtraEditors.CheckEdit();
            this.ckPontoDeColeta = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbxTempoOcioso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mlblTipo = new DevExpress.XtraEditors.LabelControl();
            this.cbxModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.mlblNome = new DevExpress.XtraEditors.LabelControl();
            this.gcCatracas = new DevExpress.XtraGrid.GridControl();
            this.BSCatracaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvCatracas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCatraca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoOcioso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersaoFirmware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSentidoEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModoOperacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSetServidorMonitoramento = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSentidoEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAntiPassBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPontoDeColeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoOcioso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCatracas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCatracaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatracas)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcCatracas, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.09288F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.907121F));
            this.tlpPrincipal.Size = new System.Drawing.Size(713, 389);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(255, 357);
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
            this.btnLimpar.Location = new System.Drawing.Point(137, 357);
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
            this.btnSalvar.Location = new System.Drawing.Point(19, 357);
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
            this.pnlPrincipal.Controls.Add(this.cbxSentidoEntrada);
            this.pnlPrincipal.Controls.Add(this.labelControl8);
            this.pnlPrincipal.Controls.Add(this.ckAntiPassBack);
            this.pnlPrincipal.Controls.Add(this.ckPontoDeColeta);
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
            this.pnlPrincipal.Controls.Add(this.cbxModelo);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.mlblNome);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(348, 344);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // cbxSentidoEntrada
            // 
            this.cbxSentidoEntrada.Location = new System.Drawing.Point(50, 258);
            this.cbxSentidoEntrada.Name = "cbxSentidoEntrada";
            this.cbxSentidoEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSentidoEntrada.Properties.Items.AddRange(new object[] {
            "HORARIO",
            "ANTI - HORARIO"});
            this.cbxSentidoEntrada.Size = new System.Drawing.Size(120, 20);
            this.cbxSentidoEntrada.TabIndex = 9;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(51, 239);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 13);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Sentido Entrada";
            // 
            // ckAntiPassBack
            // 
            this.ckAntiPassBack.Location = new System.Drawing.Point(177, 239);
            this.ckAntiPassBack.Name = "ckAntiPassBack";
            this.ckAntiPassBack.Properties.Caption = "Anti-Passback";
            this.ckAntiPassBack.Size = new System.Drawing.Size(120, 20);
            this.ckAntiPassBack.TabIndex = 10;
            // 
            // ckPontoDeColeta
            // 
            this.ckPontoDeColeta.Location = new System.Drawing.Point(176, 258);
            this.ckPontoDeColeta.Name = "ckPontoDeColeta";
            this.ckPontoDeColeta.Properties.Caption = "Ponto de Coleta";
            this.ckPontoDeColeta.Size = new System.Drawing.Size(120, 20);
            this.ckPontoDeColeta.TabIndex = 11;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(51, 78);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(246, 20);
            this.txtDescricao.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(50, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "Descrição";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(177, 194);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(104, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Tempo ocioso (Horas)";
            // 
            // cbxTempoOcioso
            // 
            this.cbxTempoOcioso.Location = new System.Drawing.Point(177, 213);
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
            this.cbxTempoOcioso.TabIndex = 8;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(177, 168);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 50;
            this.txtSenha.Size = new System.Drawing.Size(120, 20);
            this.txtSenha.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(177, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Senha";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(50, 168);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.MaxLength = 20;
            this.txtUsuario.Size = new System.Drawing.Size(120, 20);
            this.txtUsuario.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(50, 149);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Usuario";
            // 
            // txtID
            // 
            this.txtID.Enabled = false;
            this.txtID.Location = new System.Drawing.Point(50, 213);
            this.txtID.Name = "txtID";
            this.txtID.Properties.MaxLength = 50;
            this.txtID.Size = new System.Drawing.Size(120, 20);
            this.txtID.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(51, 194);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Serial (ID)";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(231, 123);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Properties.MaxLength = 5;
            this.txtPorta.Size = new System.Drawing.Size(65, 20);
            this.txtPorta.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(231, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Porta";
            // 
            // mlblTipo
            // 
            this.mlblTipo.Location = new System.Drawing.Point(51, 14);
            this.mlblTipo.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.mlblTipo.Name = "mlblTipo";
            this.mlblTipo.Size = new System.Drawing.Size(34, 13);
            this.mlblTipo.TabIndex = 1;
            this.mlblTipo.Text = "Modelo";
            // 
            // cbxModelo
            // 
            this.cbxModelo.Location = new System.Drawing.Point(51, 33);
            this.cbxModelo.Name = "cbxModelo";
            this.cbxModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModelo.Properties.Items.AddRange(new object[] {
            "IDBlock"});
            this.cbxModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxModelo.Size = new System.Drawing.Size(246, 20);
            this.cbxModelo.TabIndex = 1;
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(50, 123);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.MaxLength = 150;
            this.txtHost.Size = new System.Drawing.Size(175, 20);
            this.txtHost.TabIndex = 3;
            // 
            // mlblNome
            // 
            this.mlblNome.Location = new System.Drawing.Point(50, 104);
            this.mlblNome.Name = "mlblNome";
            this.mlblNome.Size = new System.Drawing.Size(35, 13);
            this.mlblNome.TabIndex = 5;
            this.mlblNome.Text = "Host IP";
            // 
            // gcCatracas
            // 
            this.gcCatracas.DataSource = this.BSCatracaDTO;
            this.gcCatracas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCatracas.Location = new System.Drawing.Point(357, 3);
            this.gcCatracas.MainView = this.gvCatracas;
            this.gcCatracas.Name = "gcCatracas";
            this.tlpPrincipal.SetRowSpan(this.gcCatracas, 2);
            this.gcCatracas.Size = new System.Drawing.Size(353, 383);
            this.gcCatracas.TabIndex = 4;
            this.gcCatracas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCatracas});
            // 
            // BSCatracaDTO
            // 
            this.BSCatracaDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_CatracaDTO);
            // 
            // gvCatracas
            // 
            this.gvCatracas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCatraca,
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
            this.colUltimoEvento,
            this.colSentidoEntrada,
            this.colModoOperacao});
            this.gvCatracas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCatracas.GridControl = this.gcCatracas;
            this.gvCatracas.Name = "gvCatracas";
            this.gvCatracas.OptionsBehavior.Editable = false;
            this.gvCatracas.OptionsBehavior.ReadOnly = true;
            this.gvCatracas.OptionsDetail.EnableMasterViewMode = false;
            this.gvCatracas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCatracas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCatracas.OptionsView.ColumnAutoWidth = false;
            this.gvCatracas.OptionsView.ShowAutoFilterRow = true;
            this.gvCatracas.OptionsView.ShowGroupPanel = false;
            this.gvCatracas.OptionsView.ShowViewCaption = true;
            this.gvCatracas.ViewCaption = "LISTA DE CATRACAS";
            this.gvCatracas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCatracas_RowClick);
            // 
            // colCodigoCatraca
            // 
            this.colCodigoCatraca.FieldName = "CodigoCatraca";
            this.colCodigoCatraca.Name = "colCodigoCatraca";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 0;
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
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 5;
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
            // colVersaoFirmware
            // 
            this.colVersaoFirmware.FieldName = "VersaoFirmware";
            this.colVersaoFirmware.Name = "colVersaoFirmware";
            this.colVersaoFirmware.Visible = true;
            this.colVersaoFirmware.VisibleIndex = 10;
            // 
            // colUltimoEvento
            // 
            this.colUltimoEvento.FieldName = "UltimoEvento";
            this.colUltimoEvento.Name = "colUltimoEvento";
            this.colUltimoEvento.Visible = true;
            this.colUltimoEvento.VisibleIndex = 11;
            // 
            // colSentidoEntrada
            // 
            this.colSentidoEntrada.FieldName = "SentidoEntrada";
            this.colSentidoEntrada.Name = "colSentidoEntrada";
            this.colSentidoEntrada.Visible = true;
            this.colSentidoEntrada.VisibleIndex = 12;
            // 
            // colModoOperacao
            // 
            this.colModoOperacao.FieldName = "ModoOperacao";
            this.colModoOperacao.Name = "colModoOperacao";
            this.colModoOperacao.Visible = true;
            this.colModoOperacao.VisibleIndex = 13;
            // 
            // btnSetServidorMonitoramento
            // 
            this.btnSetServidorMonitoramento.Location = new System.Drawing.Point(50, 295);
            this.btnSetServidorMonitoramento.Name = "btnSetServidorMonitoramento";
            this.btnSetServidorMonitoramento.Size = new System.Drawing.Size(246, 31);
            this.btnSetServidorMonitoramento.TabIndex = 21;
            this.btnSetServidorMonitoramento.Text = "SET SERVIDOR DE EVENTOS";
            this.btnSetServidorMonitoramento.Click += new System.EventHandler(this.btnSetServidorMonitoramento_Click);
            // 
            // frmCatraca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 389);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCatraca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CATRACA";
            this.Load += new System.EventHandler(this.frmCatraca_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSentidoEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAntiPassBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPontoDeColeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTempoOcioso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCatracas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCatracaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatracas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
