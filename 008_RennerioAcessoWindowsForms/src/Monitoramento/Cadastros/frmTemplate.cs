/*
 * Runs a Windows Forms view that lists one person's fingerprint templates in a grid, collects new
 * ones from biometric devices and edits existing ones. The business object is built with the form
 * as its view, loads the templates at start and saves or deletes them afterwards. The COLETAR
 * button picks a terminal (or, for HIKVISION, a facial reader) and routes by brand: ANVIZ and
 * ZKTECO start a collection that finishes in event handlers, VIRDI sends a UDP command and polls
 * the stored terminal record, CONTROLID drives the device's HTTP API and polls its enroller state,
 * and Hikvision captures in a single call. Every successful path builds its DTO through the
 * Template getter from Pessoa and the selected finger, asks whether it is a panic finger and saves
 * it. A right-click menu on the grid changes the finger label or panic flag of the focused
 * template, or deletes it.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.Hikvision;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.WebServices;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public class frmTemplate : Form, ITemplateView
    {

        /// <summary>
        /// Business object built in the constructor with this form as its view; every load, save,
        /// delete and terminal lookup in the form goes through it.
        /// </summary>
        private TemplateNegocios _negocios;

        /// <summary>
        /// Client code used only to filter the facial reader list in the HIKVISION branch; the
        /// constructor never sets it, so callers must assign CodigoCliente before collecting.
        /// </summary>
        private int _codigoCliente;


        /// <summary>
        /// Person whose templates are shown; the Template getter copies its client, unit and person
        /// code into every new DTO.
        /// </summary>
        private APL_PessoaDTO _pessoa;

        /// <summary>
        /// Holds the value last assigned through the Template setter or built by the getter; the
        /// getter never reads it back and builds a fresh DTO on each call.
        /// </summary>
        private APL_TemplateDTO _template;

        /// <summary>
        /// Brand fixed at construction; it picks the Tipo of new templates, filters the terminal
        /// list, routes HIKVISION to the facial branch and restricts the finger menu for ANVIZ.
        /// </summary>
        private MarcasTermBiometrico MarcaColeta;

        public int CodigoCliente
        {
            get => _codigoCliente;
            set => _codigoCliente = value;
        }

        /// <summary>
        /// Setter needs a non-null value, because it reads Nome and Unidade straight away to fill
        /// the header label.
        /// </summary>
        public APL_PessoaDTO Pessoa
        {
            get
            {

                return _pessoa;
            }
            set
            {
                _pessoa = value;
                lblPessoa.Text = value.Nome + " - " + value.Unidade;
            }
        }

        /// <summary>
        /// Each read builds a new DTO from the current person, brand and finger selector, so
        /// callers read it once and then fill Template, TemplateAux and Panico on that copy.
        /// </summary>
        public APL_TemplateDTO Template
        {
            get
            {
                _template = new APL_TemplateDTO();
                _template.CodigoCliente = _pessoa.CodigoCliente;
                _template.Unidade = _pessoa.Unidade;
                _template.IDBiometria = _pessoa.CodigoPessoa;
                // The selector holds the finger as a single digit string, so the ID is that digit;
                // for example "7" gives IDTemplate 7.
                _template.IDTemplate = Convert.ToInt32(selecionarDedo.DedoSelecionado);

                // Tipo is the brand enum's name; a brand not listed here leaves Tipo at the DTO's
                // default.
                switch (MarcaColeta)
                {
                    case MarcasTermBiometrico.ANVIZ:
                        _template.Tipo = MarcasTermBiometrico.ANVIZ.ToString();
                        break;
                    case MarcasTermBiometrico.VIRDI:
                        _template.Tipo = MarcasTermBiometrico.VIRDI.ToString();
                        break;
                    case MarcasTermBiometrico.CONTROLID:
                        _template.Tipo = MarcasTermBiometrico.CONTROLID.ToString();
                        break;
                    case MarcasTermBiometrico.ZKTECO:
                        _template.Tipo = MarcasTermBiometrico.ZKTECO.ToString();
                        break;
                    
                    case MarcasTermBiometrico.HIKVISION:
                        _template.Tipo = MarcasTermBiometrico.HIKVISION.ToString();
                        break;
                }

                // Digits 0 to 4 map to the right hand from thumb to little finger, and 5 to 9 to
                // the left hand from little finger to thumb; for example "7" gives "MEDIO - L".
                // These labels must match the menu item texts and the RowClick switch, because
                // tsmDedo_Click copies menu text into Dedo.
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
            set
            {
                // The field keeps the assigned value, null included, while the button states below
                // treat null as a new template with code 0.
                _template = value;
                if (value == null) value = new APL_TemplateDTO();
                // A positive CodigoTemplate means the record already exists, so the save button
                // reads "ATUALIZAR" and delete is enabled; 0 gives "SALVAR" and a disabled delete.
                btnSalvar.Text = value.CodigoTemplate > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoTemplate > 0;
            }
        }

        public List<APL_TemplateDTO> ListaTemplates
        {
            set
            {
                // Clears the binding source before rebinding, then resizes the columns to the new
                // content.
                BSTemplateDTO.Clear();
                BSTemplateDTO.DataSource = value;
                this.gvTemplates.BestFitColumns();
            }
        }

        #region CONSTRUTORES

        public frmTemplate(APL_PessoaDTO pPessoaDTO, MarcasTermBiometrico pMarca)
        {
            // InitializeComponent must run before Pessoa is assigned, because the Pessoa setter
            // writes to lblPessoa, which only exists after it runs.
            InitializeComponent(); 

            _negocios = new TemplateNegocios(this);
            Pessoa = pPessoaDTO;
            
            MarcaColeta = pMarca;
            // Passes the brand to the finger selector control before the form is shown.
            this.selecionarDedo.MarcaBiometria(MarcaColeta);

        }

        #endregion

        private void selecionaDedo_SetDedoSelecionado(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print(sender.ToString());
        }

        private void frmTemplate_Load(object sender, EventArgs e)
        {
            // Loads the person's templates through the business object when the form loads.
            _negocios.RetornaTemplates();
        }

        #region COLETA DE BIOMETRIA
        /// <summary>
        /// Kept as a field so the ZKTECO connection and its event subscriptions stay referenced
        /// after btnColetar_Click returns, since that collection finishes in Zk_ColetaFinalizada.
        /// </summary>
        private csConexaoZKTerminal zk = null;
        private void btnColetar_Click(object sender, EventArgs e)
        {
            // Clears the status label and repaints it at once, so the previous collection's text
            // is gone before any blocking work starts.
            lblStatus.Text = "";
            lblStatus.Refresh();
            PRO_TerminalBiometricoDTO terminal = null;
            PRO_LeitorFacialDTO facial = null;
            if (MarcaColeta != MarcasTermBiometrico.HIKVISION)
            {
                // The dialog lists only terminals of the form's brand; if the user cancels,
                // terminal stays null and nothing is collected.
                using (Processador.Consultas.frmCTerminais frm = new Processador.Consultas.frmCTerminais())
                {
                    frm.ListaTerminais = _negocios.RetornaListaTerminais(MarcaColeta);
                    if (frm.ShowDialog() == DialogResult.OK) terminal = frm.TerminalSelecionado;
                }
                if (terminal != null)
                {
                    // The button stays disabled while a collection runs; each branch re-enables
                    // it, and for ZKTECO this happens in Zk_ColetaFinalizada.
                    btnColetar.Enabled = false;
                   
                    int dedo = Convert.ToInt32(selecionarDedo.DedoSelecionado);

                    // Routes on the chosen terminal's Marca text rather than on MarcaColeta; a
                    // Marca outside these four cases collects nothing.
                    switch (terminal.Marca)
                    {
                        case "ANVIZ":

                            Processador.Conexoes.csConexaoAnvizTerminal anviz = new Processador.Conexoes.csConexaoAnvizTerminal(1);
                            anviz.Terminal = terminal;

                            // Handlers are attached only after the connection opens, and
                            // collection starts last so no status or result event fires before a
                            // handler is attached.
                            if (anviz.IniciaConexaoSemTimer())
                            {
                                anviz.ColetaStatus += Anviz_ColetaStatus;
                                anviz.ColetaFinalizada += Anviz_ColetaFinalizada;
                                // The finger digit string is parsed to a byte, which gives 0 to 9
                                // for the selector's values.
                                anviz.ColetaBiometria(Pessoa.CodigoPessoa, Byte.Parse(selecionarDedo.DedoSelecionado));
                            }

                            // Re-enabled right after the collection starts; the result arrives
                            // later through Anviz_ColetaFinalizada.
                            btnColetar.Enabled = true;
                            break;
                        case "VIRDI":

                            // VIRDI results come back only through the stored terminal record, so
                            // its status and template fields are blanked and saved first; without
                            // this the polling loop could read a previous collection's status as
                            // the current one.
                            PRO_TerminalBiometricoDTO terminalColeta = _negocios.RetornaTerminalVirdiPorCodigo(terminal.CodigoTerminal);
                            terminalColeta.StatusColeta = "";
                            terminalColeta.TemplateColetado1 = "";
                            terminalColeta.TemplateColetado2 = "";

                            _negocios.SalvarOuAtualizarTerminal(terminalColeta);


                            // Command naming the terminal and a COLETA action, sent to the
                            // collection service as JSON.
                            Comando comando = new Comando();
                            comando.CodigoCliente = terminal.CodigoCliente;
                            comando.CodigoEquipamento = terminal.CodigoTerminal;
                            comando.Parametros = new string[] { terminal.CodigoTerminal.ToString() };
                            comando.TipoComando = "COLETA";
                            comando.TipoEquipamento = "VIRDI";


                            using (var sendingSocket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                            {

                                // HostServer must be a literal IP address, because IPAddress.Parse
                                // does not resolve host names; the command always goes to UDP port
                                // 7550.
                                IPEndPoint ipAddress = new IPEndPoint(IPAddress.Parse(_negocios.Parametro(0).HostServer), 7550);



                                byte[] sendingData = Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(comando));

                                // One datagram is sent and no reply is read; progress is tracked
                                // only by polling the database below.
                                sendingSocket.SendTo(sendingData, ipAddress);
                            }


                            // aguardouColeta counts polls, about one per second, with a limit near
                            // 300 seconds; aguardouPergunta counts polls that saw an empty status,
                            // so the wait ends early once the service never writes a status.
                            bool aguardarColeta = true;
                            int aguardouColeta = 0;
                            int aguardouPergunta = 0;


                            while (aguardarColeta)
                            {
                                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));


                                // Re-reads the terminal record each second to see the status the
                                // collection service has written.
                                terminalColeta = _negocios.RetornaTerminalVirdiPorCodigo(terminal.CodigoTerminal);

                                if (terminalColeta != null)
                                {
                                    this.lblStatus.Invoke(
                                        new MethodInvoker(
                                        () =>
                                        {
                                            this.lblStatus.Text = terminalColeta.StatusColeta;
                                            this.lblStatus.Refresh();
                                        }));


                                    // Any status containing "COLETADO" ends the wait, "NÃO
                                    // COLETADO" included, but only one that also contains
                                    // "SUCESSO" saves a template, built from both collected
                                    // strings.
                                    if (terminalColeta.StatusColeta.Contains("COLETADO"))
                                    {
                                        if (terminalColeta.StatusColeta.Contains("SUCESSO"))
                                        {
                                            APL_TemplateDTO template = Template;
                                            template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                                            template.Template = terminalColeta.TemplateColetado1;
                                            template.TemplateAux = terminalColeta.TemplateColetado2;
                                            _negocios.SalvarOuAtualizarTemplate(template);
                                        }

                                        // The record is blanked again after a result so the next
                                        // collection starts from an empty status.
                                        terminalColeta.StatusColeta = "";
                                        terminalColeta.TemplateColetado1 = "";
                                        terminalColeta.TemplateColetado2 = "";
                                        _negocios.SalvarOuAtualizarTerminal(terminalColeta);

                                        aguardarColeta = false;

                                    }

                                    if (terminalColeta.StatusColeta == "")
                                    {
                                        aguardouPergunta++;
                                    }


                                    // Example: if the status stays empty, aguardouPergunta reaches
                                    // 4 on the fourth poll and the loop stops with "NÃO COLETADO"
                                    // after about four seconds.
                                    if (aguardouPergunta > 3 || aguardouColeta > 300)
                                    {
                                        this.lblStatus.Invoke(
                                            new MethodInvoker(
                                            () =>
                                            {
                                                this.lblStatus.Text = "NÃO COLETADO";
                                                this.lblStatus.Refresh();
                                            }));

                                        aguardarColeta = false;
                                    }

                                    aguardouColeta++;
                                }
                                else if (++aguardouColeta > 300)
                                {
                                    this.lblStatus.Text = "NÃO COLETADO";
                                    this.lblStatus.Refresh();
                                    aguardarColeta = false;
                                }
                            }

                            btnColetar.Enabled = true;


                            break;
                        case "CONTROLID":


                            // The ControlID collection runs to completion inside this call, so the
                            // button can be re-enabled right after it.
                            ColetarControlID(terminal);
                            btnColetar.Enabled = true;


                            break;
                        case "ZKTECO":
                            // Handlers are attached before SetUserInfo and ColetaBiometria so that
                            // progress and completion events are caught.
                            zk = new csConexaoZKTerminal(2, true);
                            zk.Terminal = terminal;
                            zk.Inicializa();

                            zk.ColetaFinalizada += Zk_ColetaFinalizada;
                            zk.ColetaStatus += Zk_ColetaStatus;

                            // The person must first be registered as a user on the device; if
                            // SetUserInfo returns false, no collection is started and the label is
                            // left blank.
                            if (zk._sdk.SetUserInfo(2, Pessoa.CodigoPessoa, Pessoa.Nome, "9510", 0, true))
                            {
                                // A successful start shows step 1 of 3; later steps come from
                                // Zk_ColetaStatus and the result from Zk_ColetaFinalizada.
                                string status = "COLETANDO (1/3)";
                                if (!zk.ColetaBiometria(Pessoa.CodigoPessoa, dedo, false))
                                {
                                    status = "NÃO COLETADO - ERRO NO PROCESSO";
                                }

                                this.lblStatus.Invoke(
                                    new MethodInvoker(
                                    () =>
                                    {
                                        this.lblStatus.Text = status;
                                        this.lblStatus.Refresh();
                                    }));
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                using (Processador.Consultas.frmCFaciais frm = new Processador.Consultas.frmCFaciais())
                {
                    // Facial readers are filtered by brand and by the client code set on the form;
                    // only a confirmed choice starts the capture.
                    frm.ListaFaciais = _negocios.RetornaListaFaciais(MarcaColeta,CodigoCliente);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        facial = frm.FacialSelecionado;
                        ColetarBioHikVisionFacial(facial);
                        btnColetar.Enabled = true;
                    }
                }
            }
       
        }

        /// <summary>
        /// The sender carries the raw template bytes; they are stored as Base64 text in the
        /// Template field.
        /// </summary>
        private void Anviz_ColetaFinalizada(object sender, EventArgs e)
        {
            APL_TemplateDTO template = Template;
            
            // The No button is the default, so pressing Enter saves the template as a normal
            // finger.
            template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

            template.Template = Convert.ToBase64String((byte[])sender);
            _negocios.SalvarOuAtualizarTemplate(template);
        }

        private void Anviz_ColetaStatus(object sender, EventArgs e)
        {
            // Invoke runs the label update on the label's owning thread, so the handler works
            // whichever thread raises the event.
            this.lblStatus.Invoke(
                new MethodInvoker(
                () =>
                {
                    this.lblStatus.Text = sender.ToString();
                    this.lblStatus.Refresh();
                }));
        }

        private void Zk_ColetaStatus(object sender, EventArgs e)
        {
            // The sender must be a boxed int, the current step; steps 1 to 3 are shown, for
            // example 2 gives "COLETANDO (2/3)", and 4 or more changes nothing.
            if ((int)sender < 4)
            {
                string status = String.Format("COLETANDO ({0}/3)", sender.ToString());

                this.lblStatus.Invoke(
                    new MethodInvoker(
                    () =>
                    {
                        this.lblStatus.Text = status;
                        this.lblStatus.Refresh();
                    }));
            }
        }
        private void Zk_ColetaFinalizada(object sender, ColetaFinalizadaEventArgs e)
        {

            // The label and the button are updated on the UI thread before the panic prompt, so
            // the result is visible while the user answers.
            string status = e.Sucesso ? "COLETADO COM SUCESSO" : "NÃO COLETADO";

            this.lblStatus.Invoke(
                new MethodInvoker(
                () =>
                {
                    this.lblStatus.Text = status;
                    this.lblStatus.Refresh();

                    btnColetar.Enabled = true;
                }));


            if (e.Sucesso)
            {
                APL_TemplateDTO template = Template;
                
                template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                // The ZK event already supplies the template as text, so no conversion is needed
                // here.
                template.Template = e.Template;
                _negocios.SalvarOuAtualizarTemplate(template);

                // Among this form's collection paths, only this one also saves a biometry record
                // linking the person, image and ID; ID equals the person code, because the
                // Template getter copies CodigoPessoa into IDBiometria.
                APL_BiometriaDTO Biometria = new APL_BiometriaDTO();

                Biometria.CodigoCliente = Pessoa.CodigoCliente;
                Biometria.CodigoImagem = Pessoa.CodigoImagem;
                Biometria.CodigoPessoa = Pessoa.CodigoPessoa;
                Biometria.ID = template.IDBiometria;
                Biometria.Unidade = Pessoa.Unidade;
                _negocios.SalvarOuAtualizarBiometria(Biometria);
            }
        }


        /// <summary>
        /// Runs the whole ControlID enrollment over HTTP on the calling thread: log in, create the
        /// user, start a remote enroll, poll its state until it ends, then copy the new template
        /// into the local store.
        /// </summary>
        private void ColetarControlID(PRO_TerminalBiometricoDTO pTerminal)
        {
            string _url = "http://" + pTerminal.Host + ":" + pTerminal.Porta + "/";
            string _session = "";

            // Logs in with the terminal's stored credentials; anything other than HTTP 200 skips
            // everything and shows a connection failure.
            var result = RetornaWSControlID(_url + "login.fcgi", RestSharp.Method.POST, new ControlIDTerminalBiometrico.Login() { login = pTerminal.Usuario, password = pTerminal.Senha });


            if (result.StatusCode == HttpStatusCode.OK)
            {
                ControlIDTerminalBiometrico.Session oSession = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(result.Content);
                // The session token goes on each later request as the "session" query parameter.
                _session = "session=" + oSession.session;


                // The device user has the person code as id, the person's name, and the unit as
                // registration, with an empty password and salt.
                ControlIDTerminalBiometrico.UserAccess userAccess = new ControlIDTerminalBiometrico.UserAccess();
                userAccess.id = Pessoa.CodigoPessoa;
                userAccess.name = Pessoa.Nome;
                userAccess.password = "";
                userAccess.registration = Pessoa.Unidade;
                userAccess.salt = "";

                result = RetornaWSControlID(_url + "create_objects.fcgi" + "?" + _session, RestSharp.Method.POST,
                    WebServices.ObjectsWS.Metodos.GravarObjeto("users", Newtonsoft.Json.JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.UserAccess[] { userAccess })));

                if (result.StatusCode == HttpStatusCode.OK)
                {

                }

                // sync = false asks the device to start enrollment without waiting for it, which
                // is why the loop below polls enroller_state; save = true asks the device to keep
                // the captured template.
                result = RetornaWSControlID(_url + "remote_enroll.fcgi" + "?" + _session, RestSharp.Method.POST, new ControlIDTerminalBiometrico.RemoteEnrollRequest()
                {
                    type = "biometry",
                    sync = false,
                    panic_finger = 0,
                    user_id = Pessoa.CodigoPessoa,
                    save = true,
                    registration = Pessoa.Unidade,
                    message = ""
                });

                if (result.StatusCode == HttpStatusCode.OK)
                {

                }

                // Waits one second before the first poll, then polls every half second.
                Thread.Sleep(1000);
                try
                {

                    bool aguardarColeta = true;

                    int tentativas = 0;
                    string status = "";

                    while (aguardarColeta)
                    {
                        Thread.Sleep(500);
                        result = RetornaWSControlID(_url + "enroller_state.fcgi" + "?" + _session, RestSharp.Method.POST, (string)null);


                        if (result.StatusCode == HttpStatusCode.OK)
                        {
                            Debug.Print(result.Content);

                            ControlIDTerminalBiometrico.RemoteEnrollStateReturn remoteState = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.RemoteEnrollStateReturn>(result.Content);

                            // NORMAL_STATE means no enrollment is in progress; a last_enroll_error
                            // of "UNKNOWN" is taken as no error, and last_enroll then says whether
                            // the last enrollment produced a template.
                            if (remoteState.enroller_state == "NORMAL_STATE")
                            {

                                if (remoteState.last_enroll_error == "UNKNOWN")
                                {

                                    if (remoteState.last_enroll)
                                    {

                                        // Loads the person's templates from the device and uses
                                        // the last one in the returned array as the one just
                                        // enrolled.
                                        result = RetornaWSControlID(_url + "load_objects.fcgi" + "?" + _session, RestSharp.Method.POST, ObjectsWS.Metodos.RetornaObjetoPorUserID("templates", Pessoa.CodigoPessoa.ToString()));

                                        if (result.StatusCode == HttpStatusCode.OK)
                                        {


                                            ControlIDTerminalBiometrico.Templates oTemplate = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Templates>(result.Content);

                                            if (oTemplate != null && oTemplate.templates.Length > 0)
                                            {
                                                ControlIDTerminalBiometrico.Template oUltimoTemplate = oTemplate.templates.LastOrDefault();



                                                // Removes that template from the device by its id
                                                // before its text is saved locally; the result of
                                                // the delete is not checked.
                                                result = RetornaWSControlID(_url + "destroy_objects.fcgi" + "?" + _session, RestSharp.Method.POST,
                                                    ObjectsWS.Metodos.DestruirObjeto("templates", "id", oUltimoTemplate.id.ToString()));

                                                status = "COLETADO COM SUCESSO";
                                                APL_TemplateDTO template = Template;
                                                template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                                                template.Template = oUltimoTemplate.template;
                                                _negocios.SalvarOuAtualizarTemplate(template);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        status = "NÃO COLETADO";
                                    }

                                    // Once the device is idle without an error, the loop ends
                                    // whether or not a template was found.
                                    aguardarColeta = false;
                                }
                                else
                                {
                                    // An error while idle counts a retry; the seventh in a row
                                    // ends the loop, showing the error text the device reported.
                                    status = "ERRO NA COLETA: " + remoteState.last_enroll_error;
                                    tentativas++;

                                    if (tentativas > 6) aguardarColeta = false;
                                }

                            }
                            else
                            {
                                // Any non-idle state resets the retry count and maps the FIRST,
                                // SECOND or THIRD capture stage to a "n/3" progress text; other
                                // stage names leave the previous text.
                                tentativas = 0;
                                if (remoteState.biometry_sate.Contains("FIRST"))
                                {
                                    status = "COLETANDO (1/3)";
                                }
                                else if (remoteState.biometry_sate.Contains("SECOND"))
                                {
                                    status = "COLETANDO (2/3)";
                                }
                                else if (remoteState.biometry_sate.Contains("THIRD"))
                                {
                                    status = "COLETANDO (3/3)";
                                }
                            }


                        }
                        else
                        {
                            // Any non-200 poll ends the loop at once with a process error.
                            aguardarColeta = false;

                            status = "NÃO COLETADO - ERRO NO PROCESSO";
                        }

                        // The label is refreshed after every poll, so the user sees each progress
                        // or error text as it is set.
                        this.lblStatus.Invoke(
                            new MethodInvoker(
                            () =>
                            {
                                this.lblStatus.Text = status;
                                this.lblStatus.Refresh();
                            }));
                    }



                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    this.lblStatus.Text = "NÃO COLETADO - ERRO NO PROCESSO";
                    this.lblStatus.Refresh();
                }
            }
            else
            {
                this.lblStatus.Text = "NÃO COLETADO - FALHA NA CONEXÃO COM O EQUIPAMENTO";
                this.lblStatus.Refresh();
            }

        }
        #endregion

        #region EDITAR DEDO E PÂNICO

        private void gvTemplates_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles, such as the auto-filter row shown above the data, are ignored.
            if (e.RowHandle < 0) { return; }
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
            }
            else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
            {
                APL_TemplateDTO template = (APL_TemplateDTO)gvTemplates.GetRow(e.RowHandle);
                if (template != null)
                {
                    // RowClick only sets the matching item's check and never clears the others;
                    // cmsTemplate_Closed clears them all so that checks do not pile up between
                    // openings.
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
                            tsmRIndicado.Checked = true;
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


                    // For ANVIZ, only the right middle and right index finger items stay enabled;
                    // other brands enable all ten.
                    if (MarcaColeta == MarcasTermBiometrico.ANVIZ)
                    {
                        tsmRMindinho.Enabled = false;
                        tsmRAnelar.Enabled = false;
                        tsmRMedio.Enabled = true;
                        tsmRIndicado.Enabled = true;
                        tsmRPolegar.Enabled = false;
                        tsmLMindinho.Enabled = false;
                        tsmLAnelar.Enabled = false;
                        tsmLMedio.Enabled = false;
                        tsmLIndicador.Enabled = false;
                        tsmLPolegar.Enabled = false;
                    }
                    else
                    {
                        tsmRMindinho.Enabled = true;
                        tsmRAnelar.Enabled = true;
                        tsmRMedio.Enabled = true;
                        tsmRIndicado.Enabled = true;
                        tsmRPolegar.Enabled = true;
                        tsmLMindinho.Enabled = true;
                        tsmLAnelar.Enabled = true;
                        tsmLMedio.Enabled = true;
                        tsmLIndicador.Enabled = true;
                        tsmLPolegar.Enabled = true;
                    }


                    tsmPanicoSim.Checked = template.Panico;
                    tsmPanicoNao.Checked = !template.Panico;

                    // The menu handlers act on the grid's focused row, not on the row handle
                    // passed here.
                    cmsTemplate.Show(MousePosition);
                }
            }
        }
        #endregion

        #region FACIAL HIKVISION


        /// <summary>
        /// Captures one fingerprint through the Hikvision facial reader, then saves it as a
        /// template; the connection is disposed on every path, including exceptions.
        /// </summary>
        private void ColetarBioHikVisionFacial(PRO_LeitorFacialDTO pLeitor)
        {
            try
            {
                using (csConexaoHikvisionFacial hikvision = new csConexaoHikvisionFacial(pLeitor))
                {
                    // Readers that report they cannot capture fingerprints get a message and
                    // nothing is saved.
                    if (hikvision.validaSeCaptura())
                    {
                        // A null response means the capture failed, and no template is saved.
                        CaptureFingerPrintResponse res = hikvision.CapturaBiometria(1);
                        if (res != null)
                        {
                            APL_TemplateDTO template = Template;
                            template.Template = res.FingerData;
                           
                            template.Panico = XtraMessageBox.Show("ESTÁ BIOMETRIA É DE PÂNICO?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;

                            _negocios.SalvarOuAtualizarTemplate(template);
                        }
                        else XtraMessageBox.Show("Erro ao capturar!");
                    }
                    else XtraMessageBox.Show("Equipamento não captura biometria!");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion



        /// <summary>
        /// Clears every finger and panic check when the menu closes, so the next RowClick starts
        /// from a blank menu.
        /// </summary>
        private void cmsTemplate_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {

            tsmLMindinho.Checked = false;
            tsmLAnelar.Checked = false;
            tsmLMedio.Checked = false;
            tsmLIndicador.Checked = false;
            tsmLPolegar.Checked = false;

            tsmRPolegar.Checked = false;
            tsmRIndicado.Checked = false;
            tsmRMedio.Checked = false;
            tsmRAnelar.Checked = false;
            tsmRMindinho.Checked = false;

            tsmPanicoSim.Checked = false;
            tsmPanicoNao.Checked = false;
        }

        private void tsmDedo_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            APL_TemplateDTO template = (APL_TemplateDTO)gvTemplates.GetFocusedRow();
            if (tsm != null && template != null)
            {
                // The menu item's text becomes the Dedo label, so item texts must keep the same
                // strings the Template getter writes; IDTemplate is left unchanged.
                template.Dedo = tsm.Text;
                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        private void tsmPanico_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            APL_TemplateDTO template = (APL_TemplateDTO)gvTemplates.GetFocusedRow();
            if (tsm != null && template != null)
            {
                // Panico is true only for the exact text "SIM"; "NÃO" and any other text give
                // false.
                template.Panico = tsm.Text == "SIM";
                _negocios.SalvarOuAtualizarTemplate(template);
            }
        }

        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            APL_TemplateDTO template = (APL_TemplateDTO)gvTemplates.GetFocusedRow();
            if (template != null)
            {
                // Deletes the focused template only after a Yes; No or closing the box keeps it.
                if (XtraMessageBox.Show($"Tem certeza que você deseja excluir esse template de biometria?", "Atenção",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _negocios.ExcluirTemplate(template);
                }
            }
        }

        private void frmTemplate_Shown(object sender, EventArgs e)
        {
            // Shown every time the form opens, pointing the user to the right-click edit menu.
            XtraMessageBox.Show("Ao pressionar botão direito do mouse em um registro do Grid aparece o menu de edição!", "Atenção",
                    MessageBoxButtons.OK);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that owns the binding source and the context menu, and is disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.GroupControl gcpCadastro;
        private DevExpress.XtraGrid.GridControl gcTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTemplates;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        /// <summary>
        /// Finger selector whose DedoSelecionado is a digit string from "0" to "9", "1" by default,
        /// read by the Template getter and by the collection branches.
        /// </summary>
        private Rennerio.Acesso.WindowsForms.Componentes.SelecionaDedo selecionarDedo;
        private DevExpress.XtraEditors.SimpleButton btnColetar;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        /// <summary>
        /// Binding source typed to the template DTO; ListaTemplates replaces its data and the grid
        /// shows it.
        /// </summary>
        private System.Windows.Forms.BindingSource BSTemplateDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateAux;
        private DevExpress.XtraGrid.Columns.GridColumn colDedo;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        /// <summary>
        /// Context menu with finger, panic and delete entries, opened by a right click on a grid
        /// row.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsTemplate;
        private System.Windows.Forms.ToolStripMenuItem dedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmPanico;
        private System.Windows.Forms.ToolStripMenuItem tsmPanicoSim;
        private System.Windows.Forms.ToolStripMenuItem tsmPanicoNao;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
        private System.Windows.Forms.ToolStripMenuItem tsmRIndicado;
        private System.Windows.Forms.ToolStripMenuItem tsmRMedio;
        private System.Windows.Forms.ToolStripMenuItem tsmRAnelar;
        private System.Windows.Forms.ToolStripMenuItem tsmRMindinho;
        private System.Windows.Forms.ToolStripMenuItem tsmLMindinho;
        private System.Windows.Forms.ToolStripMenuItem tsmLAnelar;
        private System.Windows.Forms.ToolStripMenuItem tsmLMedio;
        private System.Windows.Forms.ToolStripMenuItem tsmLIndicador;
        private System.Windows.Forms.ToolStripMenuItem tsmLPolegar;
        private System.Windows.Forms.ToolStripMenuItem tsmRPolegar;
        private System.Windows.Forms.ToolStripSeparator tssExcluir;

        /// <summary>
        /// Disposes the designer container, and with it the components it owns, before the base
        /// form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a three-column table of 25, 25 and 50 percent with five rows, where
        /// the template grid spans every row on the right and the selector, status, collect button
        /// and the hidden save and delete buttons sit on the left. The grid is read-only, shows an
        /// auto-filter row, sorts by IDTemplate and shows only the finger, panic and template
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplate));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcpCadastro = new DevExpress.XtraEditors.GroupControl();
            this.selecionarDedo = new Rennerio.Acesso.WindowsForms.Componentes.SelecionaDedo();
            this.btnColetar = new DevExpress.XtraEditors.SimpleButton();
            this.gcTemplates = new DevExpress.XtraGrid.GridControl();
            this.BSTemplateDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateAux = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.cmsTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRIndicado = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRMedio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRAnelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRMindinho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLMindinho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLAnelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLMedio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLIndicador = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLPolegar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRPolegar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanicoSim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanicoNao = new System.Windows.Forms.ToolStripMenuItem();
            this.tssExcluir = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).BeginInit();
            this.gcpCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).BeginInit();
            this.cmsTemplate.SuspendLayout();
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
            this.tlpPrincipal.Controls.Add(this.lblStatus, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gcpCadastro, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnColetar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.gcTemplates, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 4);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 1, 4);
            this.tlpPrincipal.Controls.Add(this.lblPessoa, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 5;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(905, 397);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblStatus, 2);
            this.lblStatus.Location = new System.Drawing.Point(226, 290);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 3;
            // 
            // gcpCadastro
            // 
            this.gcpCadastro.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcpCadastro.AppearanceCaption.Options.UseFont = true;
            this.gcpCadastro.AppearanceCaption.Options.UseTextOptions = true;
            this.gcpCadastro.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gcpCadastro, 2);
            this.gcpCadastro.Controls.Add(this.selecionarDedo);
            this.gcpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcpCadastro.Location = new System.Drawing.Point(3, 42);
            this.gcpCadastro.Name = "gcpCadastro";
            this.gcpCadastro.Size = new System.Drawing.Size(446, 232);
            this.gcpCadastro.TabIndex = 0;
            this.gcpCadastro.Text = "CADASTRO DE TEMPLATE";
            // 
            // selecionarDedo
            // 
            this.selecionarDedo.DedoSelecionado = "1";
            this.selecionarDedo.Location = new System.Drawing.Point(69, 18);
            this.selecionarDedo.Name = "selecionarDedo";
            this.selecionarDedo.Size = new System.Drawing.Size(311, 209);
            this.selecionarDedo.TabIndex = 0;
            // 
            // btnColetar
            // 
            this.btnColetar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpPrincipal.SetColumnSpan(this.btnColetar, 2);
            this.btnColetar.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.touchmode_16x16;
            this.btnColetar.Location = new System.Drawing.Point(51, 322);
            this.btnColetar.Name = "btnColetar";
            this.btnColetar.Size = new System.Drawing.Size(350, 27);
            this.btnColetar.TabIndex = 2;
            this.btnColetar.Text = "COLETAR";
            this.btnColetar.Click += new System.EventHandler(this.btnColetar_Click);
            // 
            // gcTemplates
            // 
            this.gcTemplates.DataSource = this.BSTemplateDTO;
            this.gcTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplates.Location = new System.Drawing.Point(455, 3);
            this.gcTemplates.MainView = this.gvTemplates;
            this.gcTemplates.Name = "gcTemplates";
            this.tlpPrincipal.SetRowSpan(this.gcTemplates, 5);
            this.gcTemplates.Size = new System.Drawing.Size(447, 391);
            this.gcTemplates.TabIndex = 3;
            this.gcTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemplates});
            // 
            // BSTemplateDTO
            // 
            this.BSTemplateDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_TemplateDTO);
            // 
            // gvTemplates
            // 
            this.gvTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colUnidade,
            this.colTipo,
            this.colCodigoTemplate,
            this.colIDBiometria,
            this.colIDTemplate,
            this.colTemplate,
            this.colTemplateAux,
            this.colDedo,
            this.colPanico});
            this.gvTemplates.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTemplates.GridControl = this.gcTemplates;
            this.gvTemplates.Name = "gvTemplates";
            this.gvTemplates.OptionsBehavior.Editable = false;
            this.gvTemplates.OptionsBehavior.ReadOnly = true;
            this.gvTemplates.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTemplates.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTemplates.OptionsView.ColumnAutoWidth = false;
            this.gvTemplates.OptionsView.ShowAutoFilterRow = true;
            this.gvTemplates.OptionsView.ShowGroupPanel = false;
            this.gvTemplates.OptionsView.ShowViewCaption = true;
            this.gvTemplates.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIDTemplate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTemplates.ViewCaption = "LISTA DE TEMPLATES";
            this.gvTemplates.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTemplates_RowClick);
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
            // 
            // colCodigoTemplate
            // 
            this.colCodigoTemplate.FieldName = "CodigoTemplate";
            this.colCodigoTemplate.Name = "colCodigoTemplate";
            // 
            // colIDBiometria
            // 
            this.colIDBiometria.FieldName = "IDBiometria";
            this.colIDBiometria.Name = "colIDBiometria";
            // 
            // colIDTemplate
            // 
            this.colIDTemplate.Caption = "ID";
            this.colIDTemplate.FieldName = "IDTemplate";
            this.colIDTemplate.Name = "colIDTemplate";
            // 
            // colTemplate
            // 
            this.colTemplate.FieldName = "Template";
            this.colTemplate.Name = "colTemplate";
            this.colTemplate.Visible = true;
            this.colTemplate.VisibleIndex = 2;
            // 
            // colTemplateAux
            // 
            this.colTemplateAux.FieldName = "TemplateAux";
            this.colTemplateAux.Name = "colTemplateAux";
            // 
            // colDedo
            // 
            this.colDedo.FieldName = "Dedo";
            this.colDedo.Name = "colDedo";
            this.colDedo.Visible = true;
            this.colDedo.VisibleIndex = 0;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 1;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(48, 361);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Visible = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(274, 361);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 2;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPessoa.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblPessoa, 2);
            this.lblPessoa.Location = new System.Drawing.Point(226, 13);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(0, 13);
            this.lblPessoa.TabIndex = 4;
            // 
            // cmsTemplate
            // 
            this.cmsTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dedoToolStripMenuItem,
            this.tsmPanico,
            this.tssExcluir,
            this.tsmExcluir});
            this.cmsTemplate.Name = "cmsTemplate";
            this.cmsTemplate.Size = new System.Drawing.Size(120, 76);
            this.cmsTemplate.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsTemplate_Closed);
            // 
            // dedoToolStripMenuItem
            // 
            this.dedoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRIndicado,
            this.tsmRMedio,
            this.tsmRAnelar,
            this.tsmRMindinho,
            this.tsmLMindinho,
            this.tsmLAnelar,
            this.tsmLMedio,
            this.tsmLIndicador,
            this.tsmLPolegar,
            this.tsmRPolegar});
            this.dedoToolStripMenuItem.Name = "dedoToolStripMenuItem";
            this.dedoToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.dedoToolStripMenuItem.Text = "DEDO";
            // 
            // tsmRIndicado
            // 
            this.tsmRIndicado.Name = "tsmRIndicado";
            this.tsmRIndicado.Size = new System.Drawing.Size(155, 22);
            this.tsmRIndicado.Text = "INDICADOR - R";
            this.tsmRIndicado.ToolTipText = "R = DIREITA";
            this.tsmRIndicado.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRMedio
            // 
            this.tsmRMedio.Name = "tsmRMedio";
            this.tsmRMedio.Size = new System.Drawing.Size(155, 22);
            this.tsmRMedio.Text = "MEDIO - R";
            this.tsmRMedio.ToolTipText = "R = DIREITA";
            this.tsmRMedio.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRAnelar
            // 
            this.tsmRAnelar.Name = "tsmRAnelar";
            this.tsmRAnelar.Size = new System.Drawing.Size(155, 22);
            this.tsmRAnelar.Text = "ANELAR - R";
            this.tsmRAnelar.ToolTipText = "R = DIREITA";
            this.tsmRAnelar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRMindinho
            // 
            this.tsmRMindinho.Name = "tsmRMindinho";
            this.tsmRMindinho.Size = new System.Drawing.Size(155, 22);
            this.tsmRMindinho.Text = "MINDINHO - R";
            this.tsmRMindinho.ToolTipText = "R = DIREITA";
            this.tsmRMindinho.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLMindinho
            // 
            this.tsmLMindinho.Name = "tsmLMindinho";
            this.tsmLMindinho.Size = new System.Drawing.Size(155, 22);
            this.tsmLMindinho.Text = "MINDINHO - L";
            this.tsmLMindinho.ToolTipText = "L = ESQUERDA";
            this.tsmLMindinho.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLAnelar
            // 
            this.tsmLAnelar.Name = "tsmLAnelar";
            this.tsmLAnelar.Size = new System.Drawing.Size(155, 22);
            this.tsmLAnelar.Text = "ANELAR - L";
            this.tsmLAnelar.ToolTipText = "L = ESQUERDA";
            this.tsmLAnelar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLMedio
            // 
            this.tsmLMedio.Name = "tsmLMedio";
            this.tsmLMedio.Size = new System.Drawing.Size(155, 22);
            this.tsmLMedio.Text = "MEDIO - L";
            this.tsmLMedio.ToolTipText = "L = ESQUERDA";
            this.tsmLMedio.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLIndicador
            // 
            this.tsmLIndicador.Name = "tsmLIndicador";
            this.tsmLIndicador.Size = new System.Drawing.Size(155, 22);
            this.tsmLIndicador.Text = "INDICADOR - L";
            this.tsmLIndicador.ToolTipText = "L = ESQUERDA";
            this.tsmLIndicador.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLPolegar
            // 
            this.tsmLPolegar.Name = "tsmLPolegar";
            this.tsmLPolegar.Size = new System.Drawing.Size(155, 22);
            this.tsmLPolegar.Text = "POLEGAR - L";
            this.tsmLPolegar.ToolTipText = "L = ESQUERDA";
            this.tsmLPolegar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRPolegar
            // 
            this.tsmRPolegar.Name = "tsmRPolegar";
            this.tsmRPolegar.Size = new System.Drawing.Size(155, 22);
            this.tsmRPolegar.Text = "POLEGAR - R";
            this.tsmRPolegar.ToolTipText = "R = DIREITA";
            this.tsmRPolegar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmPanico
            // 
            this.tsmPanico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPanicoSim,
            this.tsmPanicoNao});
            this.tsmPanico.Name = "tsmPanico";
            this.tsmPanico.Size = new System.Drawing.Size(119, 22);
            this.tsmPanico.Text = "PÂNICO";
            // 
            // tsmPanicoSim
            // 
            this.tsmPanicoSim.Name = "tsmPanicoSim";
            this.tsmPanicoSim.Size = new System.Drawing.Size(100, 22);
            this.tsmPanicoSim.Text = "SIM";
            this.tsmPanicoSim.Click += new System.EventHandler(this.tsmPanico_Click);
            // 
            // tsmPanicoNao
            // 
            this.tsmPanicoNao.Name = "tsmPanicoNao";
            this.tsmPanicoNao.Size = new System.Drawing.Size(100, 22);
            this.tsmPanicoNao.Text = "NÃO";
            this.tsmPanicoNao.Click += new System.EventHandler(this.tsmPanico_Click);
            // 
            // tssExcluir
            // 
            this.tssExcluir.Name = "tssExcluir";
            this.tssExcluir.Size = new System.Drawing.Size(116, 6);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.BackColor = System.Drawing.Color.LightCoral;
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(119, 22);
            this.tsmExcluir.Text = "EXCLUIR";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // frmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 397);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEMPLATES";
            this.Load += new System.EventHandler(this.frmTemplate_Load);
            this.Shown += new System.EventHandler(this.frmTemplate_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).EndInit();
            this.gcpCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).EndInit();
            this.cmsTemplate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
