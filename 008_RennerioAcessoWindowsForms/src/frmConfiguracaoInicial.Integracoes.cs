/*
 * Code-behind for an initial configuration form. It saves parameters through `_negocios`, manages
 * the list of PC clients and checks each integration checkbox before it may stay on. Every
 * `ckUtiliza…` handler follows the same pattern: it first requires the related text fields to be
 * filled, then usually runs a live test (an HTTP call, a test e-mail or a test SMS), and writes
 * the result back into `Checked`. Most handlers then lock the settings tab while the option is on,
 * and the SCond and Fenmeto handlers also force `ckBloco` on. The hybrid sync runs on a worker
 * thread, and the shared `sincronizando` flag prevents overlapping runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RestSharp;
using DevExpress.XtraGrid.Views.Base;
using System.Net;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Framework.SDK;
using Newtonsoft.Json;
using Rennerio.Acesso.Framework;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmConfiguracaoInicial : Form, IConfiguracaoInicialView, IGenericoView
    {
        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The button is disabled first so repeated clicks cannot start a second save while
            // this one is running. Every path below enables it again: the early return and the
            // shared tail after the try/catch.
            this.btnGravar.Enabled = false;
            if (ckIntegraRennerioPortariaHibrido.Checked)
            {
                // `validaCadastroHibrido` returns true when the hybrid host or authorization is
                // empty, so true here means the form is incomplete and the save is refused.
                if (validaCadastroHibrido())
                {
                    XtraMessageBox.Show("Preencha os dados de host e autorization para sincronizar.", "Atenção");
                    this.btnGravar.Enabled = true;
                    return;
                }
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Only a successful parameter save reaches the Fenmeto step. A failed save shows
                // an error and leaves the dialog open.
                if (_negocios.SalvarOuAtualizarParametro())
                {
                    if (ckUtilizaFenmeto.Checked)//atualiza host fenmeto
                    {
                        string hostFenmeto = txtFenmetoHost.Text + ":" + txtFenmetoPorta.Text.Trim() + "/";
                        client = new RestClient(hostFenmeto + "WebAPI/servidor/conexao");
                        request = new RestRequest(Method.POST);
                        request.AddHeader("token", "<FENMETO_TOKEN>");
                        // The connection record is built from `Parametros`, not from the text
                        // boxes. `Convert.ToInt32` throws on a non-numeric code, which lands in
                        // the catch below after the parameters have already been saved.
                        var dados = new FenmetoConexaoDTO()
                        {
                            Bairro = Parametros.Bairro,
                            Cep = Parametros.Cep,
                            Cidade = Parametros.Cidade,
                            Codigo = 0,
                            CodigoCliente = Convert.ToInt32(Parametros.CodigoFenmeto),
                            Endereco = Parametros.Endereco,
                            HostPorta = Parametros.DDNSRespostaFenmeto,
                            NomeCliente = Parametros.NomeCliente,
                            Numero = Parametros.Numero,
                            UF = Parametros.UF,
                        };
                        request.AddJsonBody(dados);
                        var responseSabrap = client.Execute(request);
                        // The sync GET is sent only after the POST returns HTTP 200. A failure in
                        // either call is silent, and "Salvo com sucesso." is still shown
                        // afterwards.
                        if (responseSabrap != null && responseSabrap.StatusCode == HttpStatusCode.OK)
                        {
                            client = new RestClient(hostFenmeto + "WebAPI/servidor/sincronizar/" + Parametros.CodigoFenmeto + "/");
                            request = new RestRequest(Method.GET);
                            request.AddHeader("token", "<FENMETO_TOKEN>");
                            responseSabrap = client.Execute(request);
                            if (responseSabrap != null && responseSabrap.StatusCode == HttpStatusCode.OK)
                            {
                                XtraMessageBox.Show("Sincronização servidor Fenmeto efetuada com sucesso.");
                            }
                        }
                    }
                    XtraMessageBox.Show("Salvo com sucesso.", "Atenção");
                    this.Cursor = Cursors.Default;
                    // Setting `DialogResult` on a form shown with `ShowDialog` closes it, so this
                    // happens only on a successful save.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("Erro ao tentar salvar", "Atenção");
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
            // The cursor and button are restored here for the success, failure and exception paths
            // alike.
            this.Cursor = Cursors.Default;
            this.btnGravar.Enabled = true;
        }

        /// <summary>
        /// Turning the option on is accepted only if the code, host and port are filled and the
        /// server's connection list agrees. Assigning `Checked` back inside this handler raises the
        /// event again. When the value drops to false, that nested run skips the checks and only
        /// re-enables the `xtpFenmeto` tab.
        /// </summary>
        private void ckUtilizaFenmeto_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaFenmeto.Checked)
            {
                this.ckUtilizaFenmeto.Checked = ((txtFenmetoCodigo.Text.Trim().Length > 0) && (txtFenmetoHost.Text.Trim().Length > 0) && (txtFenmetoPorta.Text.Trim().Length > 0));
                if (!ckUtilizaFenmeto.Checked)
                {
                    XtraMessageBox.Show("Só é possivel habilitar após configurar os parâmetros Fenmeto.", "Atenção");
                }
                else
                {
                    try
                    {
                        if (txtFenmetoUrlResposta.Text.Trim().LastOrDefault() != '/')
                        {
                            txtFenmetoUrlResposta.Text = txtFenmetoUrlResposta.Text + "/";
                        }
                        string hostFenmeto = "";
                        if (txtFenmetoHost.Text.Contains("https://") || txtFenmetoHost.Text.Contains("http://"))
                        {
                            hostFenmeto = txtFenmetoHost.Text.Trim();
                        }
                        else
                        {
                            hostFenmeto = "http://" + txtFenmetoHost.Text.Trim();
                        }
                        if (hostFenmeto.LastOrDefault() == '/')
                        {
                            hostFenmeto = hostFenmeto.Remove(hostFenmeto.Length - 1, 1);
                        }
                        txtFenmetoHost.Text = hostFenmeto;
                        hostFenmeto = hostFenmeto + ":" + txtFenmetoPorta.Text.Trim() + "/";


                        client = new RestClient(hostFenmeto + "WebAPI/servidor/conexao");
                        request = new RestRequest(Method.GET);
                        request.AddHeader("token", "<FENMETO_TOKEN>");
                        // Fetches every registered connection and deserializes them into a list
                        // for the duplicate check.
                        var response = client.Execute<List<FenmetoConexaoDTO>>(request);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            Int32 codigoFenmeto = 0;
                            // If parsing fails, `codigoFenmeto` stays 0 and that value is what
                            // gets searched. The codes are compared as strings.
                            if (Int32.TryParse(txtFenmetoCodigo.Text.Trim(), out codigoFenmeto)) { }
                            if (response.Data.Select(s => s.CodigoCliente.ToString()).Contains(codigoFenmeto.ToString()))
                            {
                                FenmetoConexaoDTO dados = response.Data.Where(w => w.CodigoCliente.ToString() == codigoFenmeto.ToString()).FirstOrDefault();
                                // The code is already registered. It is accepted only when the
                                // stored `HostPorta` equals this installation's reply URL, meaning
                                // the entry belongs to this installation. Any other owner is
                                // rejected.
                                if (dados.HostPorta == txtFenmetoUrlResposta.Text.Trim())
                                {
                                    // The status was already checked to be OK, so this assigns
                                    // true.
                                    this.ckUtilizaFenmeto.Checked = response.StatusCode == HttpStatusCode.OK;
                                }
                                else
                                {
                                    this.ckUtilizaFenmeto.Checked = false;
                                    XtraMessageBox.Show("Já existe esse código fenmeto registrado.", "Atenção");
                                }
                            }
                            else
                            {
                                // A code not yet on the server is free to use, so the option stays
                                // on.
                                this.ckUtilizaFenmeto.Checked = response.StatusCode == HttpStatusCode.OK;
                            }
                        }
                        if (!ckUtilizaFenmeto.Checked)
                        {
                            XtraMessageBox.Show("Falha nos dados configurados.");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception (a bad URL, an unreachable host, a deserialization error)
                        // is reported the same way and turns the option off.
                        System.Diagnostics.Debug.Print(ex.Message);
                        XtraMessageBox.Show("Falha nos dados configurados.");
                        this.ckUtilizaFenmeto.Checked = false;
                    }
                }
                if (ckUtilizaFenmeto.Checked)
                {
                    // An active Fenmeto integration requires `ckBloco`. `ckBloco_CheckedChanged`
                    // then refuses to clear it while this option is on.
                    ckBloco.Checked = true;
                }
            }
            // The settings tab is disabled while the integration is on, so the tested values
            // cannot be edited without turning it off first.
            xtpFenmeto.PageEnabled = !this.ckUtilizaFenmeto.Checked;
        }

        /// <summary>
        /// Host, authorization, user, password and tenant must all be filled. A password-grant
        /// token request then decides whether the option stays on.
        /// </summary>
        private void ckUtilizaSCond_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaSCond.Checked)
            {
                this.ckUtilizaSCond.Checked = ((txtScondHost.Text.Trim().Length > 0) &&
                                            (txtScondAutorization.Text.Trim().Length > 0) &&
                                            (txtScondUsuario.Text.Trim().Length > 0) &&
                                            (txtScondSenha.Text.Trim().Length > 0) &&
                                            (txtScondTenant.Text.Trim().Length > 0));
                if (!ckUtilizaSCond.Checked)
                {
                    XtraMessageBox.Show("Só é possivel habilitar após configurar os parâmetros SCond.", "Atenção");
                }
                else
                {
                    try
                    {
                        string server = "";
                        if (txtScondHost.Text.Contains("https://") || txtScondHost.Text.Contains("http://"))
                        {
                            server = txtScondHost.Text.Trim();
                        }
                        else
                        {
                            server = "https://" + txtScondHost.Text.Trim();
                        }
                        if (server.LastOrDefault() != '/')
                        {
                            server += "/";
                        }
                        txtScondHost.Text = server;

                        client = new RestClient(server + "oauth/token");
                        request = new RestRequest(Method.POST);
                        // The Authorization header is sent exactly as typed. The user, password
                        // and `grant_type=password` are added as request parameters of the POST.
                        request.AddHeader("Authorization", txtScondAutorization.Text.Trim());
                        request.AddParameter("username", txtScondUsuario.Text.Trim());
                        request.AddParameter("password", txtScondSenha.Text.Trim());
                        request.AddParameter("grant_type", "password");
                        var response = client.Execute(request);
                        // Only HTTP 200 counts as success. Any other status turns the option off
                        // and shows the failure message.
                        this.ckUtilizaSCond.Checked = response.StatusCode == HttpStatusCode.OK;
                        if (!ckUtilizaSCond.Checked)
                        {
                            XtraMessageBox.Show("Falha nos dados configurados.");
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                        XtraMessageBox.Show("Falha nos dados configurados.");
                        this.ckUtilizaSCond.Checked = false;
                    }
                }
                if (ckUtilizaSCond.Checked)
                {
                    // Same rule as Fenmeto: SCond requires `ckBloco` to stay on.
                    ckBloco.Checked = true;
                }
            }
            xtpScond.PageEnabled = !this.ckUtilizaSCond.Checked;
        }

        /// <summary>
        /// Only checks that the host, port, user and password are filled. No connection to the FTP
        /// server is attempted.
        /// </summary>
        private void ckUtilizaBackupFTP_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaBackupFTP.Checked)
            {
                this.ckUtilizaBackupFTP.Checked = ((txtFTPHost.Text.Trim().Length > 0) &&
                                            (txtFTPPorta.Text.Trim().Length > 0) &&
                                            (txtFTPUsuario.Text.Trim().Length > 0) &&
                                            (txtFTPSenha.Text.Trim().Length > 0));
                if (!ckUtilizaBackupFTP.Checked)
                {
                    XtraMessageBox.Show("Só é possivel habilitar após configurar o servidor ftp.", "Atenção");
                }
            }
            xtpBackup.PageEnabled = !this.ckUtilizaBackupFTP.Checked;
        }

        private void ckUtilizaNotificacaoEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaNotificacaoEmail.Checked)
            {
                this.ckUtilizaNotificacaoEmail.Checked = ((txtEmailHost.Text.Trim().Length > 0) &&
                                            (txtEmailPorta.Text.Trim().Length > 0) &&
                                            (txtEmailUsuario.Text.Trim().Length > 0) &&
                                            (txtEmailSenha.Text.Trim().Length > 0));
                if (!ckUtilizaNotificacaoEmail.Checked)
                {
                    XtraMessageBox.Show("Só é possivel habilitar após configurar o servidor de email.", "Atenção");
                }
                else
                {
                    // Sends a test message to the user address itself, using the typed server
                    // settings and the default-config and SSL flags. The boolean returned by
                    // `Util.EnviaEmail` becomes the checkbox state.
                    this.ckUtilizaNotificacaoEmail.Checked = Util.EnviaEmail(txtEmailHost.Text.Trim(), txtEmailPorta.Text.Trim(), txtEmailUsuario.Text.Trim(), txtEmailSenha.Text.Trim(), "TESTE ENVIO", "TESTE DE ENVIO DE EMAIL", new string[] { txtEmailUsuario.Text.Trim() }, ckEmailConfigPadrao.Checked, ckEmailHabilitarSSL.Checked);
                    if (!ckUtilizaNotificacaoEmail.Checked)
                    {
                        XtraMessageBox.Show("Falha nos dados configurados.");
                    }
                }
            }
            xtpEmail.PageEnabled = !this.ckUtilizaNotificacaoEmail.Checked;
        }

        private void ckUtilizaNotificacaoSMSTake_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaNotificacaoSMSTake.Checked)
            {
                this.ckUtilizaNotificacaoSMSTake.Checked = ((txtTakeHost.Text.Trim().Length > 0) &&
                                            (txtTakeAutorization.Text.Trim().Length > 0));
                if (!ckUtilizaNotificacaoSMSTake.Checked)
                {
                    XtraMessageBox.Show("Só é possivel habilitar após configurar o host e autorization.", "Atenção");
                }
                else
                {
                    // Sends a test SMS with fixed argument values through `Util.EnviaSMSTake`. A
                    // false result turns the option off.
                    this.ckUtilizaNotificacaoSMSTake.Checked = Util.EnviaSMSTake(txtTakeHost.Text.Trim(), txtTakeAutorization.Text.Trim(), "1100000000", "SMS TESTE ACESSO");
                    if (!ckUtilizaNotificacaoSMSTake.Checked)
                    {
                        XtraMessageBox.Show("Falha nos dados configurados.");
                    }
                }
            }
            xtpSMSTake.PageEnabled = !this.ckUtilizaNotificacaoSMSTake.Checked;
        }

        private void ckUtilizaNotificacaoSMSSendPulse_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaNotificacaoSMSSendPulse.Checked)
            {
                // Only the automation, client id and client secret are required. The registration
                // e-mail field is passed along even when it is empty.
                this.ckUtilizaNotificacaoSMSSendPulse.Checked = ((txtSendPulseAutomacao.Text.Trim().Length > 0) &&
                                            (txtSendPulseClienteID.Text.Trim().Length > 0) &&
                                            (txtSendPulseClientSecret.Text.Trim().Length > 0));
                if (!ckUtilizaNotificacaoSMSSendPulse.Checked)
                {
                    XtraMessageBox.Show("Só é possivel habilitar após configurar o host, client id e client secret.", "Atenção");
                }
                else
                {
                    this.ckUtilizaNotificacaoSMSSendPulse.Checked = Util.EnviaSMSSendPulse(txtSendPulseAutomacao.Text.Trim(), txtSendPulseClienteID.Text.Trim(), txtSendPulseClientSecret.Text.Trim(), txtSendPulseEmailCadastroAutomacao.Text.Trim(), "1100000000", "SMS TESTE ACESSO");
                    if (!ckUtilizaNotificacaoSMSSendPulse.Checked)
                    {
                        XtraMessageBox.Show("Falha nos dados configurados.");
                    }
                }
            }
            xtpSMSSendPulse.PageEnabled = !this.ckUtilizaNotificacaoSMSSendPulse.Checked;
        }

        private void ckBloco_CheckedChanged(object sender, EventArgs e)
        {
            // Refuses to clear `ckBloco` while SCond or Fenmeto is on and sets it back to true.
            // Clearing it is allowed once both are off.
            if (!ckBloco.Checked && (ckUtilizaSCond.Checked || ckUtilizaFenmeto.Checked))
            {
                XtraMessageBox.Show("Não é possivel desabilitar bloco, com a integração do SCond ou Fenmeto ativa.");
                ckBloco.Checked = true;
            }
        }

        private void btnBuscaCEP_Click(object sender, EventArgs e)
        {
            try
            {
                // `CEP.RetornaURLConsulta` builds the lookup URL from the typed CEP. The JSON
                // reply is deserialized into a `CEP` object, and its fields fill the address
                // controls in upper case.
                var clientAux = new RestClient(Rennerio.Acesso.Framework.SDK.CEP.RetornaURLConsulta(this.txtCEP.Text.Trim()));
                var requestAux = new RestRequest(Method.GET);
                var response = clientAux.Execute(requestAux);
                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var cepGerado = JsonConvert.DeserializeObject<Rennerio.Acesso.Framework.SDK.CEP>(response.Content);
                    cbxUF.Text = cepGerado.uf.ToUpper();
                    txtCidade.Text = cepGerado.localidade.ToUpper();
                    txtBairro.Text = cepGerado.bairro.ToUpper();
                    // The complement is joined with " - " when it is not blank, otherwise with one
                    // space. For example, "Rua A" with "Apto 1" gives "RUA A - APTO 1", and "Rua
                    // A" with "" gives "RUA A ".
                    txtLogradouro.Text = (cepGerado.logradouro + (cepGerado.complemento.Trim() != string.Empty ? " - " : " ") + cepGerado.complemento).ToUpper();
                    this.txtNumero.Focus();
                }
            }
            catch (Exception ex)
            {
                // Errors, including a null field in the reply, go only to the debug output. The
                // address fields keep whatever was filled before the failure.
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        private void ckUtilizaNotificacaoEmailTake_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaNotificacaoEmailTake.Checked)
            {
                // Uses the same host and authorization fields and the same `Util.EnviaSMSTake`
                // test as `ckUtilizaNotificacaoSMSTake`. It also toggles the same `xtpSMSTake`
                // tab.
                this.ckUtilizaNotificacaoEmailTake.Checked = ((txtTakeHost.Text.Trim().Length > 0) &&
                                            (txtTakeAutorization.Text.Trim().Length > 0));
                if (!ckUtilizaNotificacaoEmailTake.Checked)
                {
                    XtraMessageBox.Show("Só é possivel habilitar após configurar o host e autorization.", "Atenção");
                }
                else
                {
                    this.ckUtilizaNotificacaoEmailTake.Checked = Util.EnviaSMSTake(txtTakeHost.Text.Trim(), txtTakeAutorization.Text.Trim(), "1100000000", "SMS TESTE ACESSO");
                    if (!ckUtilizaNotificacaoEmailTake.Checked)
                    {
                        XtraMessageBox.Show("Falha nos dados configurados.");
                    }
                }
            }
            xtpSMSTake.PageEnabled = !this.ckUtilizaNotificacaoEmailTake.Checked;
        }

        private void ckUtilizaOCRBigData_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaOCRBigData.Checked)
            {
                // Only checks that the host and authorization fields are filled. No test call is
                // made.
                this.ckUtilizaOCRBigData.Checked = ((bdtxtHost.Text.Trim().Length > 0) &&
                                            (bdtxtAutorization.Text.Trim().Length > 0));
            }
            xtpBigData.PageEnabled = !this.ckUtilizaOCRBigData.Checked;
        }


        /// <summary>
        /// Backing DTO that is kept between reads, so the `CodigoPCClient` from the last loaded row
        /// survives edits to the text boxes.
        /// </summary>
        private PRO_PCClientDTO _pcClient { get; set; }

        /// <summary>
        /// Exposes the PC-client editor as a DTO. Each read copies the text boxes into the same
        /// instance, while the code set on load is kept. `Convert.ToInt32` throws on an empty or
        /// non-numeric port.
        /// </summary>
        public PRO_PCClientDTO PCClient
        {
            get
            {
                if (_pcClient == null)
                {
                    _pcClient = new PRO_PCClientDTO();
                }

                _pcClient.Descricao = txtCDescricao.Text;
                _pcClient.HostIp = txtCHost.Text;
                _pcClient.Porta = Convert.ToInt32(txtCPorta.Text);
                return _pcClient;
            }

            set
            {
                // The field may be stored as null. Only the display uses a fresh DTO, so the text
                // boxes are cleared and the next read creates a new record without a code.
                _pcClient = value;
                if (value == null)
                    value = new PRO_PCClientDTO();
                txtCDescricao.Text = value.Descricao;
                txtCHost.Text = value.HostIp;
                txtCPorta.Text = value.Porta.ToString();

                // A positive `CodigoPCClient` marks an existing record. The button then reads
                // "ATUALIZAR" and delete is enabled; otherwise it reads "ADICIONAR" and delete
                // stays disabled.
                btnCSalvar.Text = value.CodigoPCClient > 0 ? "ATUALIZAR" : "ADICIONAR";
                this.btnCExcluir.Enabled = value.CodigoPCClient > 0;
            }
        }

        public List<PRO_PCClientDTO> ListaPCClient
        {
            get
            {
                return null;
            }

            // The binding source is cleared before rebinding to the new list, and the columns are
            // re-fitted to the fresh data.
            set
            {
                BSPClientDTO.Clear();
                BSPClientDTO.DataSource = value;
                gvClient.BestFitColumns();
            }
        }

        private void gvClient_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles are DevExpress group or special rows. Only a double left-click
            // on a data row loads that row into the editor.
            if (e.RowHandle >= 0)
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    this.PCClient = (PRO_PCClientDTO)this.gvClient.GetRow(e.RowHandle);
                }
            }
        }

        private void btnCExcluir_Click(object sender, EventArgs e)
        {
            // The delete is carried out by `_negocios.ExcluirPcClient`. This handler only reports
            // whether it succeeded.
            if (_negocios.ExcluirPcClient())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void btnCSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarPcClient())
            {
                XtraMessageBox.Show("Salvo com sucesso.", "Atenção");
                // After a successful save, `_negocios` is asked to load the PC-client list again.
                _negocios.RetornaListaPCClient();
            }
            else
            {
                XtraMessageBox.Show("Erro ao tentar salvar", "Atenção");
            }
        }

        private void btnCLimpar_Click(object sender, EventArgs e)
        {
            // Passing null clears the editor and puts it back into add mode, as the `PCClient`
            // setter shows.
            this.PCClient = null;
        }

        private void ckUtilizaApp_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ckUtilizaApp_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void ckUtilizaApp_Click(object sender, EventArgs e)
        {

        }

        private void ckUtilizaModeloHorizontalRua_CheckedChanged(object sender, EventArgs e)
        {
            // The Rua and Quadra models exclude each other: checking one disables the other's
            // checkbox until it is cleared again.
            if (ckUtilizaModeloHorizontalRua.Checked)
            {
                ckUtilizaModeloHorizontalQuadra.Enabled = false;
            }
            else
            {
                ckUtilizaModeloHorizontalQuadra.Enabled = true;
            }
        }

        private void ckUtilizaModeloHorizontalQuadra_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaModeloHorizontalQuadra.Checked)
            {
                ckUtilizaModeloHorizontalRua.Enabled = false;
            }
            else
            {
                ckUtilizaModeloHorizontalRua.Enabled = true;
            }
        }

        private void ckUtilizaCortex_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbxTipoDocumento_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void cbxTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RG cannot be the default document while Cortex is on. The selection is reset to
            // "CPF" and a warning is shown.
            if (cbxTipoDocumento.EditValue.ToString() == "RG" && ckUtilizaCortex.EditValue.Equals(true))
            {
                XtraMessageBox.Show("Para habilitar o RG como documento padrão, desabilite o Cortex.", "Atenção");
                cbxTipoDocumento.EditValue = "CPF";
            }

            if (cbxTipoDocumento.EditValue.ToString() == "RG" && ckUtilizaCortex.EditValue.Equals(true))
            {
                XtraMessageBox.Show("Para habilitar o RG como documento padrão, desabilite o Cortex.", "Atenção");
                cbxTipoDocumento.EditValue = "CPF";
            }
        }

        private void ckUtilizaCortex_Click(object sender, EventArgs e)
        {
            // Cortex cannot be enabled while RG is the default document, so the click sets it back
            // to false.
            if (cbxTipoDocumento.EditValue.Equals("RG"))
            {
                XtraMessageBox.Show("Para habilitar o Cortex, defina o CPF como tipo de documento padrão.", "Atenção");
                ckUtilizaCortex.EditValue = false;
            }
        }

        private void ckUtilizaLocaliza_CheckedChanged(object sender, EventArgs e)
        {
            // `txtKeyLiberado` is editable only while `ckUtilizaLiberado` is checked.
            txtKeyLiberado.Enabled = ckUtilizaLiberado.Checked;
        }

        private void ckIntegraRennerioPortariaHibrido_CheckedChanged(object sender, EventArgs e)
        {
            // The hybrid option needs a client code that parses as an integer. Unlike the other
            // integrations, its tab is enabled while the option is on, not locked.
            if (ckIntegraRennerioPortariaHibrido.Checked && exigeCodigoCliente())
            {
                XtraMessageBox.Show("É necessario preencher um codigo de cliente valido para sincronizar.", "Atenção");
                ckIntegraRennerioPortariaHibrido.Checked = false;
                return;
            }
            xtpHibrido.PageEnabled = ckIntegraRennerioPortariaHibrido.Checked;
        }

        private async void btnHibridoForcarSincronizacao_Click(object sender, EventArgs e)
        {

            // The flag is read and set on the UI thread before the await, so a second click during
            // a sync is refused instead of starting a parallel run.
            if (sincronizando)
            {
                XtraMessageBox.Show("Esta sincronizando no momento, aguarde.", "Atenção");
                return;
            }

            if (exigeCodigoCliente())
            {
                XtraMessageBox.Show("É necessario preencher um codigo de cliente valido para sincronizar.", "Atenção");
                return;
            }

            if (validaCadastroHibrido())
            {
                XtraMessageBox.Show("Preencha os dados de host e autorization para sincronizar.", "Atenção");
                return;
            }
            sincronizando = true;
            try
            {
                // `syncronizaHibrido` runs on a thread-pool thread so the form stays responsive.
                // An exception from it is rethrown at the await and shown in the catch.
                await Task.Run(() => this._negocios.syncronizaHibrido(Parametros));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error");
            }
            // The flag is cleared after both success and failure, so the next sync can start.
            sincronizando = false;
        }

        /// <summary>
        /// Returns true when the client code is missing or invalid, the reverse of what its result
        /// may suggest. For example, "" and "12a" give true, and "123" gives false.
        /// </summary>
        private bool exigeCodigoCliente()
        {
            int codigoCliente = 0;
            return !int.TryParse(txtCodigoCliente.Text, out codigoCliente);
        }

        /// <summary>
        /// Returns true when the host or the authorization is null or empty, meaning the hybrid
        /// setup is incomplete. Text that is only whitespace counts as filled.
        /// </summary>
        private bool validaCadastroHibrido()
        {
            return string.IsNullOrEmpty(txtHibridoHost.Text) || string.IsNullOrEmpty(txtHibridoAutorization.Text);
        }

        private void ckUtilizaAWS_CheckedChanged(object sender, EventArgs e)
        {
            // The AWS option is allowed only when `ckUtilizaImagemArquivo` is checked. Otherwise
            // it is turned back off, and the tab follows the final state.
            if (ckUtilizaAWS.Checked)
            {
                if (!ckUtilizaImagemArquivo.Checked)
                {
                    XtraMessageBox.Show("Recurso diponivel apenas para clientes que usam Imagem em Arquivo!");
                    ckUtilizaAWS.Checked = false;
                }
            }
            xtpAWS.PageEnabled = ckUtilizaAWS.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Follows the standard WinForms pattern: the `components` container is disposed only
            // when `disposing` is true, and the base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
