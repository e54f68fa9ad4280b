/*
 * Lets an operator capture, list and edit fingerprint templates for one person through a biometric
 * turnstile terminal's HTTP service. The constructor stores the person and turnstile brand and
 * creates TemplateNegocios with this form as its ITemplateView; Load asks it for the templates,
 * and the ListaTemplates setter binds a list to the grid. COLETAR opens a turnstile picker, and
 * ColetarControlID then logs in, creates the user, starts a remote enroll, polls its state, reads
 * the resulting template, removes it from the terminal and saves a DTO built by the Template
 * getter. Right-clicking a grid row opens a menu that changes the finger or panic flag, or deletes
 * the focused record.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.WebServices;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Processador.Consultas;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmTemplateCatraca : Form, ITemplateView
    {
        #region Variaveis
        /// <summary>
        /// Business object built with this form as its view; every load, save and delete in the
        /// form goes through it.
        /// </summary>
        private TemplateNegocios _negocios;
        private int _codigoCliente;
        /// <summary>
        /// Person being edited; the Template getter and the enrollment requests read it, so it must
        /// be set before either runs.
        /// </summary>
        private APL_PessoaDTO _pessoa;
        /// <summary>
        /// Both the getter and the setter of Template overwrite this field; the getter returns a
        /// new object on each call, so a returned DTO does not follow later changes in the finger
        /// picker.
        /// </summary>
        private APL_TemplateDTO _template;
        /// <summary>
        /// Brand received in the constructor; it filters the turnstile list in the picker dialog
        /// and configures the finger selector.
        /// </summary>
        private MarcasCatraca MarcaColetaCatraca;
        #endregion

        #region Propriedades
        public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }

        /// <summary>
        /// The setter dereferences value, so a null person throws; the label shows "Nome -
        /// Unidade".
        /// </summary>
        public APL_PessoaDTO Pessoa
        {
            get => _pessoa;
            set
            {
                _pessoa = value;

                lblPessoa.Text = value.Nome + " - " + value.Unidade;
            }
        }

        /// <summary>
        /// Builds a new DTO on every read from the person and the finger picker: IDTemplate is the
        /// numeric finger code and Dedo its label. Example: DedoSelecionado "8" gives IDTemplate 8
        /// and Dedo "INDICADOR - L". A code outside "0".."9" leaves Dedo unset, and non-numeric
        /// text makes Convert.ToInt32 throw.
        /// </summary>
        public APL_TemplateDTO Template
        {
            get
            {
                _template = new APL_TemplateDTO();

                _template.CodigoCliente = _pessoa.CodigoCliente;
                _template.Unidade = _pessoa.Unidade;
                _template.IDBiometria = _pessoa.CodigoPessoa;
                _template.IDTemplate = Convert.ToInt32(selecionarDedo.DedoSelecionado);
                _template.Tipo = "CONTROLID";

                // These labels are the same texts as the context-menu items, which keeps this
                // mapping in step with tsmDedo_Click (copies item text into Dedo) and
                // gvTemplates_RowClick (matches Dedo back to an item).
                switch (selecionarDedo.DedoSelecionado)
                {
                    case "5":
                        _template.Dedo = "MINDINHO - L";
                        break;
                    case "6":
                        _template.Dedo = "ANELAR - L";
                        break;
                    case "7":
                        _template.Dedo = "MEDIO - L";
                        break;
                    case "8":
                        _template.Dedo = "INDICADOR - L";
                        break;
                    case "9":
                        _template.Dedo = "POLEGAR - L";
                        break;
                    case "0":
                        _template.Dedo = "POLEGAR - R";
                        break;
                    case "1":
                        _template.Dedo = "INDICADOR - R";
                        break;
                    case "2":
                        _template.Dedo = "MEDIO - R";
                        break;
                    case "3":
                        _template.Dedo = "ANELAR - R";
                        break;
                    case "4":
                        _template.Dedo = "MINDINHO - R";
                        break;
                }

                return _template;
            }
            // CodigoTemplate above zero marks a stored record: the save button reads ATUALIZAR and
            // delete is enabled. A null value is stored as null in _template, while the buttons
            // are set as for a new DTO (SALVAR, delete disabled).
            set
            {
                _template = value;

                if (value == null)
                {
                    value = new APL_TemplateDTO();
                }

                btnSalvar.Text = value.CodigoTemplate > 0 ? "ATUALIZAR" : "SALVAR";

                btnExcluir.Enabled = value.CodigoTemplate > 0;
            }
        }

        /// <summary>
        /// Write-only: clears the binding source, binds the new list and resizes the columns to
        /// their content; the designer sorts the grid by IDTemplate ascending.
        /// </summary>
        public List<APL_TemplateDTO> ListaTemplates
        {
            set
            {
                BSTemplateDTO.Clear();
                BSTemplateDTO.DataSource = value;
                gvTemplates.BestFitColumns();
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// InitializeComponent must run first because the Pessoa setter writes lblPessoa; the brand
        /// is then passed to the finger selector before the form is shown.
        /// </summary>
        public frmTemplateCatraca(APL_PessoaDTO pPessoaDTO, MarcasCatraca pMarca)
        {
            InitializeComponent();

            _negocios = new TemplateNegocios(this);
            Pessoa = pPessoaDTO;

            MarcaColetaCatraca = pMarca;
            selecionarDedo.MarcaBiometria(MarcaColetaCatraca);
        }
        #endregion

        #region Eventos da Classe
        private void selecionaDedo_SetDedoSelecionado(object sender, EventArgs e)
        {
            Debug.Print(sender.ToString());
        }

        /// <summary>
        /// Asks the business layer for the person's templates when the form loads.
        /// </summary>
        private void frmTemplate_Load(object sender, EventArgs e)
        {
            _negocios.RetornaTemplates();
        }

        /// <summary>
        /// The status label is cleared and repainted at once because the capture below runs on the
        /// UI thread and blocks painting until it returns.
        /// </summary>
        private void btnColetar_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "";
            lblStatus.Refresh();

            PRO_CatracaDTO catraca = null;
            // The picker lists only turnstiles of this form's brand; cancelling leaves catraca
            // null and no capture starts.
            using (var frm = new fmrCCatracas())
            {
                frm.ListaCatracas = _negocios.RetornaListaCatraca(MarcaColetaCatraca);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    catraca = frm.CatracaSelecionada;
                }
            }

            if (catraca != null)
            {
                // The button stays disabled while the synchronous capture runs and is re-enabled
                // when ColetarControlID returns.
                btnColetar.Enabled = false;

                int dedoSelecionado = Convert.ToInt32(selecionarDedo.DedoSelecionado);

                ColetarControlID(catraca);

                btnColetar.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs the whole enrollment on the calling thread: login, user creation, remote enroll,
        /// then a poll loop that decides the outcome and writes it to lblStatus.
        /// </summary>
        private void ColetarControlID(PRO_CatracaDTO pCatraca)
        {
            var enderecoHost = "http://" + pCatraca.Host + ":" + pCatraca.Porta + "/";

            // Filled after login with "session=<token>" and appended as the query string of every
            // later request.
            string session = "";

            var responseWS = ControlIDTerminalBiometrico.RetornaWSControlID(
                enderecoHost + "login.fcgi",
                Method.POST,
                new Login()
                {
                    login = pCatraca.Usuario,
                    password = pCatraca.Senha
                });

            // Only an OK login continues; any other status goes straight to the connection-failure
            // message.
            if (responseWS.StatusCode == HttpStatusCode.OK)
            {
                var SessionObjDto = JsonConvert.DeserializeObject<Session>(responseWS.Content);

                session = "session=" + SessionObjDto.session;

                // The user record uses the person's code as id and Unidade as registration; the
                // enroll request below uses the same id and registration.
                var userAccess = new UserAccess();
                userAccess.id = Pessoa.CodigoPessoa;
                userAccess.name = Pessoa.Nome;
                userAccess.password = "";
                userAccess.registration = Pessoa.Unidade;
                userAccess.salt = "";

                // The responses of user creation and enroll start are not checked here; the poll
                // loop alone sets the result.
                responseWS = ControlIDTerminalBiometrico.RetornaWSControlID(
                     enderecoHost + "create_objects.fcgi" + "?" + session,
                     Method.POST,
                     ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new UserAccess[] { userAccess })));

                // sync=false makes the call return at once, so progress is read by polling
                // enroller_state; save=true asks the terminal to keep the captured template.
                responseWS = ControlIDTerminalBiometrico.RetornaWSControlID(
                     enderecoHost + "remote_enroll.fcgi" + "?" + session,
                     Method.POST,
                     new RemoteEnrollRequest()
                     {
                         type = "biometry",
                         sync = false,
                         panic_finger = 0,
                         user_id = Pessoa.CodigoPessoa,
                         save = true,
                         registration = Pessoa.Unidade,
                         message = ""
                     }
                    );

                // Waits one second before polling starts, then 500 ms before each poll.
                Thread.Sleep(1000);
                try
                {
                    bool continuarBuscando = true;
                    int errors = 0;
                    string status = "";

                    // Each pass: a non-OK response ends the loop; a state other than NORMAL_STATE
                    // means capture is in progress, resets the error count and maps the stage to
                    // 1/3, 2/3 or 3/3; NORMAL_STATE with last_enroll_error "UNKNOWN" ends the
                    // loop, fetching the template when last_enroll is true; any other error adds
                    // one, and the loop stops once errors reaches 7 (errors > 6).
                    while (continuarBuscando)
                    {
                        Thread.Sleep(500);
                        responseWS = ControlIDTerminalBiometrico.RetornaWSControlID(
                     enderecoHost + "enroller_state.fcgi" + "?" + session,
                     Method.POST,
                     (string)null);

                        if (responseWS.StatusCode == HttpStatusCode.OK)
                        {
                            Debug.Print(responseWS.Content);

                            var enrollStateObjDto = JsonConvert.DeserializeObject<RemoteEnrollStateReturn>(responseWS.Content);
                            if (enrollStateObjDto.enroller_state == "NORMAL_STATE")
                            {
                                if (enrollStateObjDto.last_enroll_error == "UNKNOWN")
                                {
                                    if (enrollStateObjDto.last_enroll)
                                    {
                                        //Recupera Template Biometrico
                                        responseWS = ControlIDTerminalBiometrico.RetornaWSControlID(
                                                enderecoHost + "load_objects.fcgi" + "?" + session, Method.POST,
                                                ObjectsWS.Metodos.RetornaObjetoPorUserID("templates", Pessoa.CodigoPessoa.ToString())
                                            );
                                        if (responseWS.StatusCode == HttpStatusCode.OK)
                                        {
                                            var templateNoEquipamentoDto = JsonConvert.DeserializeObject<Templates>(responseWS.Content);
                                            // A null body or an empty array ends the loop without
                                            // saving, and the status stays at its previous text.
                                            if (templateNoEquipamentoDto != null && templateNoEquipamentoDto.templates.Length > 0)
                                            {
                                                // When several templates come back, the last entry
                                                // of the array is the one saved and removed.
                                                var ultimoTemplatePego = templateNoEquipamentoDto.templates.LastOrDefault();

                                                //Exclui o template do equipamento para que possa ser adicionado outro
                                                responseWS = ControlIDTerminalBiometrico.RetornaWSControlID(
                                                    enderecoHost + "destroy_objects.fcgi" + "?" + session,
                                                    Method.POST,
                                                    ObjectsWS.Metodos.DestruirObjeto("templates", "id", ultimoTemplatePego.id.ToString())
                                                    );

                                                status = "COLETADO COM SUCESSO";

                                                // The finger comes from the picker as it is when
                                                // capture finishes, so changing the selection during
                                                // capture changes the saved finger.
                                                var template = this.Template;

                                                // The question defaults to No (Button2), so
                                                // confirming with Enter saves a non-panic template.
                                                template.Panico = DevExpress.XtraEditors.XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes;
                                                template.Template = ultimoTemplatePego.template;

                                                _negocios.SalvarOuAtualizarTemplate(template);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        status = "NÃO COLETADO";
                                    }

                                    continuarBuscando = false;
                                }
                                else
                                {
                                    status = "ERRO NA COLETA: " + enrollStateObjDto.last_enroll_error;
                                    errors++;

                                    if (errors > 6)
                                    {
                                        continuarBuscando = false;
                                    }
                                }
                            }
                            else
                            {
                                errors = 0;

                                if (enrollStateObjDto.biometry_sate.Contains("FIRST"))
                                {
                                    status = "COLETANDO (1/3)";
                                }
                                else if (enrollStateObjDto.biometry_sate.Contains("SECOND"))
                                {
                                    status = "COLETANDO (2/3)";
                                }
                                else if (enrollStateObjDto.biometry_sate.Contains("THIRD"))
                                {
                                    status = "COLETANDO (3/3)";
                                }
                            }
                        }
                        else
                        {
                            continuarBuscando = false;
                            status = "NÃO COLETADO - ERRO NO PROCESSO";
                        }

                        // Updates the label after every poll, including the final one; when called
                        // on the label's own thread, Invoke runs the action directly.
                        this.lblStatus.Invoke(new Action(() =>
                        {
                            this.lblStatus.Text = status;
                            this.lblStatus.Refresh();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception inside the loop, such as a JSON parse failure or a null field,
                    // ends capture with the generic failure status.
                    Debug.Print(ex.Message);
                    this.lblStatus.Text = "NÃO COLETADO - ERRO NO PROCESSO";
                    this.lblStatus.Refresh();
                }
            }
            else
            {
                // Reached only when login does not return OK.
                this.lblStatus.Text = "NÃO COLETADO - FALHA NA CONEXÃO COM O EQUIPAMENTO";
                this.lblStatus.Refresh();
            }
        }

        #region Manipulação do Grid
        /// <summary>
        /// Negative row handles belong to special rows such as the auto-filter row and are ignored;
        /// only a single right click opens the menu.
        /// </summary>
        private void gvTemplates_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Clicks == 1 && e.Button == MouseButtons.Right)
            {
                APL_TemplateDTO template = (APL_TemplateDTO)gvTemplates.GetRow(e.RowHandle);
                if (template != null)
                {
                    // Checks the menu item whose text equals the row's Dedo; an unknown text
                    // leaves every finger item unchecked.
                    switch (template.Dedo)
                    {
                        case "MINDINHO - L":
                            tsmLMindinho.Checked = true;
                            break;
                        case "ANELAR - L":
                            tsmLAnelar.Checked = true;
                            break;
                        case "MEDIO - L":
                            tsmLMedio.Checked = true;
                            break;
                        case "INDICADOR - L":
                            tsmLIndicador.Checked = true;
                            break;
                        case "POLEGAR - L":
                            tsmLPolegar.Checked = true;
                            break;
                        case "POLEGAR - R":
                            tsmRPolegar.Checked = true;
                            break;
                        case "INDICADOR - R":
                            tsmRIndicador.Checked = true;
                            break;
                        case "MEDIO - R":
                            tsmRMedio.Checked = true;
                            break;
                        case "ANELAR - R":
                            tsmRAnelar.Checked = true;
                            break;
                        case "MINDINHO - R":
                            tsmRMindinho.Checked = true;
                            break;
                    }
                    // Every finger item is enabled again on each open, whatever state it had
                    // before.
                    tsmRMindinho.Enabled = true;
                    tsmRAnelar.Enabled = true;
                    tsmRMedio.Enabled = true;
                    tsmRIndicador.Enabled = true;
                    tsmRPolegar.Enabled = true;
                    tsmLMindinho.Enabled = true;
                    tsmLAnelar.Enabled = true;
                    tsmLMedio.Enabled = true;
                    tsmLIndicador.Enabled = true;
                    tsmLPolegar.Enabled = true;
                    tsmPanicoSim.Checked = template.Panico;
                    tsmPanicoNao.Checked = !template.Panico;
                    // The item handlers act on the grid's focused row through GetFocusedRow, not
                    // on the template read here.
                    cmsTemplate.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Clearing all checks on close makes the next open show only the clicked row's values.
        /// </summary>
        private void cmsTemplate_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            tsmLMindinho.Checked = false;
            tsmLAnelar.Checked = false;
            tsmLMedio.Checked = false;
            tsmLIndicador.Checked = false;
            tsmLPolegar.Checked = false;
            tsmRPolegar.Checked = false;
            tsmRIndicador.Checked = false;
            tsmRMedio.Checked = false;
            tsmRAnelar.Checked = false;
            tsmRMindinho.Checked = false;

            tsmPanicoSim.Checked = false;
            tsmPanicoNao.Checked = false;
        }

        /// <summary>
        /// The clicked item's text becomes Dedo as is, so item texts must stay identical to the
        /// labels in the Template getter; IDTemplate is left unchanged.
        /// </summary>
        private void tsmDedo_Click(object sender, EventArgs e)
        {
            var info = (ToolStripMenuItem)sender;

            var template = (APL_TemplateDTO)gvTemplates.GetFocusedRow();
            if ((info != null) && (template != null))
            {
                template.Dedo = info.Text;
                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        /// <summary>
        /// Panico becomes true only for an item whose text is exactly "SIM"; any other item sets
        /// false.
        /// </summary>
        private void tsmPanico_Click(object sender, EventArgs e)
        {
            var info = (ToolStripMenuItem)sender;

            var template = (APL_TemplateDTO)gvTemplates.GetFocusedRow();
            if ((info != null) && (template != null))
            {
                template.Panico = info.Text == "SIM" ? true : false;
                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        /// <summary>
        /// Deletes only after the user confirms with Yes; No leaves the record untouched.
        /// </summary>
        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            var template = (APL_TemplateDTO)gvTemplates.GetFocusedRow();
            if (template != null)
            {
                if (XtraMessageBox.Show("Tem certeza que você deseja excluir esse template de biometria?",
                    "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _negocios.ExcluirTemplate(template);
                }
            }
        }
        #endregion

        /// <summary>
        /// Shows the right-click hint each time the form is first displayed.
        /// </summary>
        private void frmTemplate_Shown(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Ao pressionar botão direito do mouse em um registro do Grid aparece o menu de edição!",
                  "Atenção", MessageBoxButtons.OK);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {

        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

        }
    }
}
