/*
 * Sends the people in a list to access-control equipment so that each device adds or removes them.
 * For the Virdi fingerprint and Virdi facial devices, each person becomes one JSON command sent
 * over UDP to a local service on the configured host, with no reply awaited. Control iD terminals
 * are handled directly over HTTP. The code logs in to get a session token, sends routes, and reads
 * the device's groups and access rules. Then, for each person, it deletes all of that person's
 * objects on the device and, unless this is an exclusion, recreates the user, role, group link,
 * cards, templates and photo. Each person's outcome is reported through EnvioUsuario while the
 * pbItem progress bar advances.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.WebServices.ObjectsWS;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        /// <summary>
        /// Queues one ADD USER or DEL USER command per person for a Virdi fingerprint terminal.
        /// pExclusao chooses the command for the whole list. An empty list opens and closes the
        /// socket without sending anything.
        /// </summary>
        private void VirdiTermBiometrico(PRO_TerminalBiometricoDTO pTerminal,
                                         List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {

            // UDP is connectionless, so SendTo returns once the datagram is handed to the OS and
            // says nothing about delivery or about the service acting on it. The using block
            // disposes the socket after the last person.
            using (Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // The commands go to HostServer from the parameters on fixed port 7550, not to the
                // terminal's own address. IPAddress.Parse throws if HostServer is not a literal
                // IP, and that happens before any person is processed.
                IPEndPoint sender = new IPEndPoint(IPAddress.Parse(_negocios.Parametro().HostServer), 7550);

                foreach (APL_PessoaDTO pessoa in pPessoas)
                {
                    // ADD USER carries the whole person serialized as JSON in Parametros. DEL USER
                    // carries only CodigoPessoa as text, so the service must find the user by that
                    // code alone.
                    if (!pExclusao)
                    {
                        Comando comando = new Comando();
                        comando.CodigoCliente = pTerminal.CodigoCliente;
                        comando.CodigoEquipamento = pTerminal.CodigoTerminal;
                        comando.Parametros = new string[] { JsonConvert.SerializeObject(pessoa) };
                        comando.TipoComando = "ADD USER";
                        comando.TipoEquipamento = "VIRDI";

                        // Converte comando para string
                        byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                        // Envia comando para o serviço
                        clientSocket.SendTo(data, sender);
                    }
                    else
                    {
                        Comando comando = new Comando();
                        comando.CodigoCliente = pTerminal.CodigoCliente;
                        comando.CodigoEquipamento = pTerminal.CodigoTerminal;
                        comando.Parametros = new string[] { pessoa.CodigoPessoa.ToString() };
                        comando.TipoComando = "DEL USER";
                        comando.TipoEquipamento = "VIRDI";

                        // Converte comando para string
                        byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                        // Envia comando para o serviço
                        clientSocket.SendTo(data, sender);
                    }

                    // The 500 ms pause after every person, including the last, blocks the calling
                    // thread. A list of 20 people takes about 10 seconds no matter how fast the
                    // sends are.
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Same flow as VirdiTermBiometrico, but for a facial reader. The equipment code comes from
        /// CodigoLeitor, and TipoEquipamento is "VIRDI FACIAL", which the receiving service can use
        /// to tell the two device kinds apart.
        /// </summary>
        private void VirdiFacial(PRO_LeitorFacialDTO pFacial,
                                 List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {

            using (Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Uses the same HostServer and port 7550 as the fingerprint path, so both device
                // kinds share one receiving service.
                IPEndPoint sender = new IPEndPoint(IPAddress.Parse(_negocios.Parametro().HostServer), 7550);

                foreach (APL_PessoaDTO pessoa in pPessoas)
                {
                    if (!pExclusao)
                    {
                        Comando comando = new Comando();
                        comando.CodigoCliente = pFacial.CodigoCliente;
                        comando.CodigoEquipamento = pFacial.CodigoLeitor;
                        comando.Parametros = new string[] { JsonConvert.SerializeObject(pessoa) };
                        comando.TipoComando = "ADD USER";
                        comando.TipoEquipamento = "VIRDI FACIAL";

                        // Converte comando para string
                        byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                        // Envia comando para o serviço
                        clientSocket.SendTo(data, sender);
                    }
                    else
                    {
                        Comando comando = new Comando();
                        comando.CodigoCliente = pFacial.CodigoCliente;
                        comando.CodigoEquipamento = pFacial.CodigoLeitor;
                        comando.Parametros = new string[] { pessoa.CodigoPessoa.ToString() };
                        comando.TipoComando = "DEL USER";
                        comando.TipoEquipamento = "VIRDI FACIAL";

                        // Converte comando para string
                        byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                        // Envia comando para o serviço
                        clientSocket.SendTo(data, sender);
                    }

                    // Same 500 ms per-person throttle as the fingerprint path, so a long list
                    // keeps the form busy for half a second per person.
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Synchronizes people with a Control iD terminal through its HTTP .fcgi endpoints. Adding
        /// or updating a person always means deleting everything the device holds for that
        /// CodigoPessoa first, then recreating it. With pExclusao set, only the deletes run.
        /// </summary>
        private void ControlIDTermBiometrico(PRO_TerminalBiometricoDTO pTerminal,
                                             List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            // Monta endereço
            string ip = "http://" + pTerminal.Host + ":" + pTerminal.Porta + "/";
            // The session stays empty unless login succeeds. Every later call appends it as the
            // query string "session=<token>".
            String session = "";
            IRestResponse response = ControlIDTerminalBiometrico.RetornaWSControlID(ip + "login.fcgi", Method.POST, new Login { login = pTerminal.Usuario, password = pTerminal.Senha });
            // The progress bar is sized to the list and reset here, before login. Both the success
            // and the failure branch advance it once per person, so it always ends at the list
            // count.
            pbItem.Properties.Maximum = pPessoas.Count;
            pbItem.EditValue = 0;
            pbItem.Refresh();

            // Any login status other than 200 skips all device work and goes to the else branch,
            // which reports every person as failed.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Session cid = JsonConvert.DeserializeObject<Session>(response.Content);
                session = "session=" + cid.session;

                // Routes are sent before the group list is read, so the group lookup further down
                // works with the groups as they are after this call.
                ControlIDEnviaRotas(ip, session, ListaRotas);

                // Groups and access rules are read once per terminal and reused for every person.
                // Groups created on the device during the loop are not seen.
                List<Group> grupos = ControlIDRetornaListaGrupos(ip, session);
                List<AccessRule> rules = ControlIDRetornaListaAccessRules(ip, session);

                foreach (APL_PessoaDTO pessoa in pPessoas)
                {
                    // sucesso starts true and is only ever cleared. One failed delete or create
                    // marks the whole person as failed, even if later steps succeed.
                    bool sucesso = true;
                    try
                    {
                        pbItem.EditValue = (int)pbItem.EditValue + 1;
                        pbItem.Refresh();

                        // Deleta Templates
                        string json = Metodos.DestruirObjeto("templates", "user_id", pessoa.CodigoPessoa.ToString());
                        // Each delete posts a filter JSON built by Metodos.DestruirObjeto on
                        // user_id (or id for users). A null response or a non-200 status clears
                        // sucesso but does not stop the remaining deletes.
                        response = RetornaWSControlID(ip + "destroy_objects.fcgi" + "?" + session, Method.POST, json);
                        if (response == null || response.StatusCode != HttpStatusCode.OK) sucesso = false;

                        // Deleta Cartões
                        json = Metodos.DestruirObjeto("cards", "user_id", pessoa.CodigoPessoa.ToString());
                        response = RetornaWSControlID(ip + "destroy_objects.fcgi" + "?" + session, Method.POST, json);
                        if (response == null || response.StatusCode != HttpStatusCode.OK) sucesso = false;

                        // Deleta Grupo
                        json = Metodos.DestruirObjeto("user_groups", "user_id", pessoa.CodigoPessoa.ToString());
                        response = RetornaWSControlID(ip + "destroy_objects.fcgi" + "?" + session, Method.POST, json);
                        if (response == null || response.StatusCode != HttpStatusCode.OK) sucesso = false;

                        // Deleta Restrições
                        json = Metodos.DestruirObjeto("user_access_rules", "user_id", pessoa.CodigoPessoa.ToString());
                        response = RetornaWSControlID(ip + "destroy_objects.fcgi" + "?" + session, Method.POST, json);
                        if (response == null || response.StatusCode != HttpStatusCode.OK) sucesso = false;

                        // Deleta Usuário
                        json = Metodos.DestruirObjeto("users", "id", pessoa.CodigoPessoa.ToString());
                        // The users record is matched on "id", not "user_id", because the user row
                        // itself carries the person's code as its id.
                        response = RetornaWSControlID(ip + "destroy_objects.fcgi" + "?" + session, Method.POST, json);
                        if (response == null || response.StatusCode != HttpStatusCode.OK) sucesso = false;

                        // Deleta Privilégio
                        json = Metodos.DestruirObjeto("user_roles", "user_id", pessoa.CodigoPessoa.ToString());
                        response = RetornaWSControlID(ip + "destroy_objects.fcgi" + "?" + session, Method.POST, json);
                        if (response == null || response.StatusCode != HttpStatusCode.OK) sucesso = false;

                        // Only the non-exclusion path recreates objects. The inner try makes a
                        // creation error show a message box and count as a failure, while the loop
                        // still moves on to the next person.
                        if (!pExclusao)
                        {
                            try
                            {
                                // When the person has no validity bounds, the defaults are
                                // 2000-01-01 as the start and fifteen years from now as the end.
                                DateTime InicioValidade = Convert.ToDateTime("2000-01-01");
                                DateTime TerminoValidade = DateTime.Now.AddYears(15);
                                if (pessoa.ValidadeAcessoInicial.HasValue) InicioValidade = pessoa.ValidadeAcessoInicial.Value;
                                // Only the date part is sent. The DateTimeOffset cast applies the
                                // local offset. begin_time is that day's midnight minus 180
                                // minutes, so three hours before the day starts. end_time is
                                // midnight plus 1259 minutes and 59 seconds, which is 20:59:59 on
                                // the last day.
                                if (pessoa.ValidadeAcessoFinal.HasValue) TerminoValidade = pessoa.ValidadeAcessoFinal.Value;
                                // Usuário
                                User user = new User
                                {
                                    id = pessoa.CodigoPessoa,
                                    name = pessoa.Nome,
                                    password = "",
                                    registration = pessoa.Unidade,
                                    salt = "",
                                    begin_time = Convert.ToInt64(((DateTimeOffset)InicioValidade.Date).AddMinutes(-180).ToUnixTimeSeconds()),
                                    end_time = Convert.ToInt64(((DateTimeOffset)TerminoValidade.Date).AddMinutes(1259).AddSeconds(59).ToUnixTimeSeconds())
                                };
                                // Unlike the deletes, these create calls read StatusCode without a
                                // null check. A null response throws and lands in the inner catch,
                                // which shows the error message box.
                                response = RetornaWSControlID(ip + "create_objects.fcgi" + "?" + session, Method.POST, Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new User[] { user })));
                                if (response.StatusCode != HttpStatusCode.OK) sucesso = false;

                                // Privilégio
                                if (pessoa.Administrador)
                                {
                                    // A role record is created only for administrators, so role is
                                    // always 1 here. Non-administrators keep no user_roles row
                                    // after the delete above.
                                    UserRole role = new UserRole { role = pessoa.Administrador ? 1 : 0, user_id = pessoa.CodigoPessoa };
                                    response = RetornaWSControlID(ip + "create_objects.fcgi" + "?" + session, Method.POST, Metodos.GravarObjeto("user_roles", JsonConvert.SerializeObject(new UserRole[] { role })));
                                    if (response.StatusCode != HttpStatusCode.OK) sucesso = false;
                                }

                                // Grupo
                                Group grupo = grupos.Where(w => w.name.Contains("(" + pessoa.CodigoRota.ToString() + ")")).FirstOrDefault();

                                // The group is picked by finding "(CodigoRota)" in its name. For
                                // example, CodigoRota 5 matches a name containing "(5)" but not
                                // "(15)", and the first match wins. If nothing matches, the person
                                // is linked to group id 1.
                                if (grupo == null)
                                {
                                    grupo = new Group()
                                    {
                                        id = 1
                                    };
                                }

                                // Exactly one user_groups link is created per person, replacing
                                // the one deleted earlier.
                                UserGroup ug = new UserGroup() { group_id = grupo.id, user_id = pessoa.CodigoPessoa };
                                response = RetornaWSControlID(ip + "create_objects.fcgi" + "?" + session, Method.POST, Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new UserGroup[] { ug })));
                                if (response.StatusCode != HttpStatusCode.OK) sucesso = false;

                                // Cartões
                                List<APL_DispositivoDTO> cartoes = _negocios.RetornaDispositivosPorPessoa(pessoa.CodigoPessoa);
                                // Card failures never clear sucesso. A non-200 status is ignored,
                                // and an exception is only written to the debug output.
                                if (cartoes != null && cartoes.Count > 0)
                                {
                                    foreach (APL_DispositivoDTO cartao in cartoes)
                                    {
                                        try
                                        {
                                            // The card value packs the facility code into the
                                            // upper 32 bits and the card number into the lower 32.
                                            // For example, Facility 1 and Code 100 give 1 ×
                                            // 4294967296 + 100 = 4294967396. Convert.ToInt32
                                            // throws on non-numeric Facility or Code, and the
                                            // catch below swallows that.
                                            Card c = new Card();
                                            c.id = cartao.CodigoDispositivo;
                                            c.user_id = cartao.CodigoPessoa;
                                            // FC + Card = [FC(4Bytes) << 32] | Card(4Bytes)
                                            c.value = Convert.ToInt64((Convert.ToInt32(cartao.Facility) * Math.Pow(2, 32)) + Convert.ToInt32(cartao.Code));
                                            response = RetornaWSControlID(ip + "create_objects.fcgi" + "?" + session, Method.POST, Metodos.GravarObjeto("cards", JsonConvert.SerializeObject(new Card[] { c })));
                                            if (response.StatusCode == HttpStatusCode.OK) { }
                                        }
                                        catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); }
                                    }
                                }

                                // Templates
                                List<APL_TemplateDTO> templates = _negocios.RetornaTemplatesPorPessoa(pessoa.CodigoPessoa, "CONTROLID");
                                // Only templates stored with the "CONTROLID" type are fetched, so
                                // templates from other readers are not pushed to this terminal.
                                if (templates != null && templates.Count > 0)
                                {
                                    foreach (APL_TemplateDTO digital in templates)
                                    {
                                        try
                                        {
                                            // IDTemplate is sent as the finger position and Panico
                                            // as the finger type (1 for panic). user_id comes from
                                            // IDBiometria, not from CodigoPessoa. A non-200 status
                                            // is ignored, and only an exception clears sucesso.
                                            Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.Template c = new Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.Template()
                                            {
                                                id = digital.CodigoTemplate,
                                                finger_position = (int)digital.IDTemplate,
                                                finger_type = digital.Panico ? 1 : 0,
                                                user_id = digital.IDBiometria,
                                                template = digital.Template
                                            };
                                            response = RetornaWSControlID(ip + "create_objects.fcgi" + "?" + session, Method.POST, Metodos.GravarObjeto("templates", JsonConvert.SerializeObject(new Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.Template[] { c })));
                                            if (response.StatusCode == HttpStatusCode.OK) { }
                                        }
                                        catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); sucesso = false; }
                                    }
                                }

                                //  Atualizar a foto do usuário
                                try
                                {
                                    // The photo is sent only when the person has an image code
                                    // above zero and the UtilizaControlIDSemFoto parameter is off.
                                    // Any photo error is only printed and never marks the person
                                    // as failed.
                                    if (pessoa.CodigoImagem > 0 && !_negocios.ParametroDTO.UtilizaControlIDSemFoto)
                                    {
                                        APL_ImagemDTO imagem_pessoa = _negocios.RetornarImagemPorCodigo(pessoa.CodigoImagem);
                                        if (imagem_pessoa != null)
                                        {
                                            // The Unix timestamp in seconds goes into the query
                                            // string alongside the session, user_id and match=0.
                                            // The stored Base64 image is decoded and posted as a
                                            // raw octet-stream body.
                                            int timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                            RestClient client = new RestClient(ip + "user_set_image.fcgi" + "?" + session + "&user_id=" + pessoa.CodigoPessoa.ToString() + "&timestamp=" + timestamp + "&match=0");
                                            RestRequest request = new RestRequest(Method.POST);
                                            request.AddParameter("application/octet-stream", Convert.FromBase64String(imagem_pessoa.Img), ParameterType.RequestBody);
                                            IRestResponse response_foto = client.Execute(request, Method.POST);
                                            if (response_foto.StatusCode == HttpStatusCode.OK) { }
                                        }
                                    }
                                }
                                catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); }
                            }
                            catch (Exception ex)
                            {
                                // Reached when any of the create steps throws, for example on a
                                // null response. The message box blocks until the operator closes
                                // it, and then the person is still reported below.
                                sucesso = false;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ERRO");
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Catches errors from the delete phase and from the progress bar update.
                        // The person is reported as failed and the loop continues.
                        sucesso = false;
                    }

                    // Helper
                    this.EnvioUsuario.Invoke(new EnvioUsuario()
                    {
                        TipoEquipamento = pTerminal.Marca,
                        CodigoEquipamento = pTerminal.CodigoTerminal,
                        DescricaoEquipamento = pTerminal.Descricao,
                        CodigoPessoa = pessoa.CodigoPessoa,
                        NomePessoa = pessoa.Nome,
                        Sucesso = sucesso,
                    }, null);
                }
            }
            else
            {
                // Helper
                foreach (APL_PessoaDTO pessoa in pPessoas)
                {
                    // On login failure, each person still moves the progress bar and is reported
                    // with Sucesso false, so the caller receives one result per person in both
                    // branches.
                    pbItem.EditValue = (int)pbItem.EditValue + 1;
                    pbItem.Refresh();

                    // Helper
                    this.EnvioUsuario.Invoke(new EnvioUsuario()
                    {
                        TipoEquipamento = pTerminal.Marca,
                        CodigoEquipamento = pTerminal.CodigoTerminal,
                        DescricaoEquipamento = pTerminal.Descricao,
                        CodigoPessoa = pessoa.CodigoPessoa,
                        NomePessoa = pessoa.Nome,
                        Sucesso = false,
                    }, null);
                }

                // One log entry per terminal records the login failure using RestSharp's
                // ErrorMessage. That text may be empty when the terminal answered with a non-200
                // status instead of failing to connect.
                log.Add("Terminal Biometrico " + pTerminal.Descricao + "(" + pTerminal.Host + ") - " + response.ErrorMessage);
            }
        }

    }
}
