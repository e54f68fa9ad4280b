/*
 * Pushes a list of people to one facial-recognition terminal through its HTTP web API. It logs in
 * once, keeps the returned session token, sends routes and holidays, and reads the terminal's
 * group list. Then, for each person, it deletes that person's existing records and, unless
 * pExclusao is set, recreates the user, role, group link, cards, biometric templates and photo.
 * Each person's outcome goes to EnvioUsuario and advances the pbItem progress bar, and problems
 * are appended to the shared log list. If the login fails, every person is reported as failed and
 * nothing is sent.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Framework.InternalSDK.Controlid;
using ControlIDTerminalBiometrico = Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.WebServices;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        #region Metodos

        #region Dispositivos
        #region ControlID

        /// <summary>
        /// Synchronises pPessoas with the terminal pTerminal. With pExclusao true, only the
        /// deletion phase runs, so people are removed from the device and not re-created.
        /// </summary>
        private void ControlIDFacial(PRO_LeitorFacialDTO pTerminal, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            String url = "";
            if (pTerminal.HabilitaSSL)
                url = "https://" + pTerminal.Host + ":" + pTerminal.Porta + "/";
            else
                url = "http://" + pTerminal.Host + ":" + pTerminal.Porta + "/";
            String cookieSession = "";
            // The login response is kept in pResposta so that, on failure, its ErrorMessage can be
            // written to the log for each person further down.
            IRestResponse pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new Login { login = pTerminal.Usuario, password = pTerminal.Senha });
            // The maximum equals the person count because both branches below add exactly one step
            // per person, so the bar ends full whether login succeeded or not.
            pbItem.Properties.Maximum = pPessoas.Count;
            pbItem.EditValue = 0;
            pbItem.Refresh();
            if (pResposta.StatusCode == HttpStatusCode.OK)
            {
                // AQUI PEGA O SESSION (nesse caso adicionou no cookie)                
                Session strSession = JsonConvert.DeserializeObject<Session>(pResposta.Content);
                // The token is formatted as "session=<token>" and later appended after "?" to
                // every endpoint URL, so it travels as a query parameter on each request.
                cookieSession = "session=" + strSession.session;
                // Routes and holidays are sent, and groups are read, once per terminal before the
                // per-person loop. The group list is what the route-to-group lookup for each
                // person relies on.
                ControlIDEnviaRotas(url, cookieSession, ListaRotas);
                ControlIdEnviaFeriado(url, cookieSession);
                List<Group> Grupos = ControlIDRetornaListaGrupos(url, cookieSession);
                List<AccessRule> Rules = ControlIDRetornaListaAccessRules(url, cookieSession);

                // Envio por Id 
                foreach (APL_PessoaDTO item in pPessoas)
                {
                    // Starts as true and is switched to false by any failed creation step or
                    // exception, so a person counts as successful only if no step failed.
                    bool bSucesso = true;
                    try
                    {
                        // The progress bar advances before any device call, so a person whose sync
                        // throws still moves the bar forward.
                        pbItem.EditValue = Convert.ToInt32(pbItem.EditValue) + 1;
                        pbItem.Refresh();
                        // Deleta todos os registros do usuario no equipamento
                        string strResultado = ObjectsWS.Metodos.DestruirObjeto("templates", "user_id", item.CodigoPessoa.ToString());
                        // The person's per-user records are removed one table at a time by
                        // user_id: templates, cards, user_groups, user_access_rules, then users by
                        // id, then user_roles. Status codes from these deletes are read, but none
                        // of them changes bSucesso.
                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + cookieSession, Method.POST, strResultado);
                        if (pResposta != null)
                        {
                            if (pResposta.StatusCode == HttpStatusCode.OK)
                            {

                            }
                        }
                        strResultado = ObjectsWS.Metodos.DestruirObjeto("cards", "user_id", item.CodigoPessoa.ToString());
                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + cookieSession, Method.POST, strResultado);
                        if (pResposta != null)
                        {
                            if (pResposta.StatusCode == HttpStatusCode.OK)
                            {

                            }
                        }
                        strResultado = ObjectsWS.Metodos.DestruirObjeto("user_groups", "user_id", item.CodigoPessoa.ToString());
                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + cookieSession, Method.POST, strResultado);
                        if (pResposta != null)
                        {
                            if (pResposta.StatusCode == HttpStatusCode.OK)
                            {

                            }
                        }
                        strResultado = ObjectsWS.Metodos.DestruirObjeto("user_access_rules", "user_id", item.CodigoPessoa.ToString());
                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + cookieSession, Method.POST, strResultado);
                        if (pResposta != null)
                        {
                            if (pResposta.StatusCode == HttpStatusCode.OK)
                            {

                            }
                        }
                        // The users table is keyed by "id", unlike the other tables, which are
                        // filtered on "user_id".
                        strResultado = ObjectsWS.Metodos.DestruirObjeto("users", "id", item.CodigoPessoa.ToString());
                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + cookieSession, Method.POST, strResultado);
                        if (pResposta != null)
                        {
                            if (pResposta.StatusCode == HttpStatusCode.OK)
                            {

                            }
                        }
                        strResultado = ObjectsWS.Metodos.DestruirObjeto("user_roles", "user_id", item.CodigoPessoa.ToString());
                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + cookieSession, Method.POST, strResultado);
                        if (pResposta != null)
                        {
                            if (pResposta.StatusCode == HttpStatusCode.OK)
                            {

                            }
                        }
                        // In exclusion mode the person is reported straight after the deletes.
                        // Since the deletes never clear bSucesso, such a person is reported as
                        // successful unless an exception occurred.
                        if (!pExclusao)
                        {
                            // Default validity runs from the start of 2000 to fifteen years from
                            // now, and each bound is replaced only when the person has the
                            // corresponding nullable date.
                            DateTime dtValidadeInicioMem = Convert.ToDateTime("2000-01-01");
                            DateTime dtValidadeVencimentoMem = DateTime.Now.AddYears(15);
                            if (item.ValidadeAcessoInicial.HasValue)
                            {
                                dtValidadeInicioMem = item.ValidadeAcessoInicial.Value;
                            }

                            if (item.ValidadeAcessoFinal.HasValue)
                            {
                                dtValidadeVencimentoMem = item.ValidadeAcessoFinal.Value;
                            }
                            // begin_time is local midnight of the start date minus 180 minutes,
                            // giving 21:00 of the previous day as Unix seconds. end_time is
                            // midnight of the end date plus 1259 minutes and 59 seconds, which is
                            // 20:59:59 on that day. Math.Min caps the value at int.MaxValue so
                            // that Convert.ToInt32 does not overflow for end dates beyond the
                            // 32-bit Unix range.
                            User UCI = new User()
                            {
                                id = item.CodigoPessoa,
                                name = item.Nome,
                                password = "",
                                registration = item.Unidade,
                                salt = "",
                                begin_time = Convert.ToInt32(((DateTimeOffset)dtValidadeInicioMem.Date).AddMinutes(-180).ToUnixTimeSeconds()),
                                end_time = Convert.ToInt32(Math.Min(((DateTimeOffset)dtValidadeVencimentoMem.Date).AddMinutes(1259).AddSeconds(59).ToUnixTimeSeconds(), int.MaxValue))
                            };
                            // The user is sent as a one-element array inside the create_objects
                            // payload. A non-OK status marks the person as failed, but the
                            // remaining steps still run.
                            pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + cookieSession, Method.POST, ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new User[] { UCI })));
                            if (pResposta.StatusCode != HttpStatusCode.OK)
                            {
                                bSucesso = false;
                            }
                            // A role row is created only for administrators, so the ternary always
                            // yields 1 here. Non-administrators keep no role row, because the
                            // earlier delete removed it.
                            if (item.Administrador)
                            {
                                UserRole strUserRole = new UserRole() { role = item.Administrador == true ? 1 : 0, user_id = item.CodigoPessoa };
                                pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + cookieSession, Method.POST, ObjectsWS.Metodos.GravarObjeto("user_roles", JsonConvert.SerializeObject(new UserRole[] { strUserRole })));
                                if (pResposta.StatusCode == HttpStatusCode.OK)
                                {

                                }
                            }
                            // The group is found by its name containing the route code in
                            // parentheses. For example, CodigoRota 7 matches a name containing
                            // "(7)" but not "(17)", and the first match wins. When no group
                            // matches, the person is linked to group id 1.
                            Group Grupo = Grupos.Where(w => w.name.Contains("(" + item.CodigoRota.ToString() + ")")).FirstOrDefault();
                            if (Grupo == null)
                            {
                                Grupo = new Group() { id = 1 };
                            }
                            UserGroup UG = new UserGroup() { group_id = Grupo.id, user_id = item.CodigoPessoa };
                            pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + cookieSession, Method.POST, ObjectsWS.Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new UserGroup[] { UG })));
                            if (pResposta.StatusCode != HttpStatusCode.OK)
                            {
                                bSucesso = false;
                            }
                            // Envia Cards
                            List<Rennerio.Acesso.Classes.APL_DispositivoDTO> ListaDispo = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                            // People with no devices skip card creation. Each card is wrapped in
                            // its own try, so one bad card marks failure without stopping the
                            // others.
                            if ((ListaDispo != null) && (ListaDispo.Count > 0))
                            {
                                foreach (Rennerio.Acesso.Classes.APL_DispositivoDTO item2 in ListaDispo)
                                {
                                    try
                                    {
                                        Card CardControlId = new Card();
                                        CardControlId.id = item2.CodigoDispositivo;
                                        CardControlId.user_id = item2.CodigoPessoa;
                                        // The card number packs the facility into the upper 32
                                        // bits and the code into the lower bits. For example,
                                        // facility 10 and code 12345 give 10 × 4294967296 + 12345
                                        // = 42949685305. A Facility or Code value that cannot be
                                        // converted to Int32 throws and is caught below.
                                        CardControlId.value = Convert.ToInt64(Convert.ToInt32(item2.Facility) * Math.Pow(2, 32) + Convert.ToInt32(item2.Code));
                                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + cookieSession, Method.POST, ObjectsWS.Metodos.GravarObjeto("cards", JsonConvert.SerializeObject(new Card[] { CardControlId })));
                                        if (pResposta.StatusCode != HttpStatusCode.OK)
                                        {
                                            bSucesso = false;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A card exception is only printed to the debug output,
                                        // and the person is marked as failed.
                                        bSucesso = false;
                                        Debug.Print(ex.Message);
                                    }

                                }
                            }

                            // Envia Templates / Biometrias
                            List<Rennerio.Acesso.Classes.APL_TemplateDTO> ListaTemplate = _negocios.RetornaTemplatesPorPessoa(item.CodigoPessoa, "CONTROLID");
                            // Templates are fetched only for the "CONTROLID" type and sent one per
                            // request. Each template has its own try, so a failure marks the
                            // person as failed and moves on to the next template.
                            if ((ListaTemplate != null) && (ListaTemplate.Count > 0))
                            {
                                foreach (Rennerio.Acesso.Classes.APL_TemplateDTO item2 in ListaTemplate)
                                {
                                    try
                                    {
                                        // finger_position comes from IDTemplate, finger_type is 1
                                        // only when Panico is true, and user_id is taken from
                                        // IDBiometria rather than from the person's code.
                                        Template Templatecontrolid = new Template()
                                        {

                                            id = item2.CodigoTemplate,
                                            finger_position = (int)item2.IDTemplate,
                                            finger_type = (item2.Panico == true) ? 1 : 0,
                                            user_id = item2.IDBiometria,
                                            template = item2.Template
                                        };
                                        pResposta = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + cookieSession, Method.POST, ObjectsWS.Metodos.GravarObjeto("templates", JsonConvert.SerializeObject(new Template[] { Templatecontrolid })));
                                        if (pResposta.StatusCode != HttpStatusCode.OK)
                                        {
                                            bSucesso = false;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        bSucesso = false;
                                        Debug.Print(ex.Message);
                                    }
                                    
                                }
                            }
                            // Photo upload runs in its own try. Its errors go only to the debug
                            // output or the log and never change bSucesso, so a rejected photo
                            // still leaves the person reported as successful.
                            try
                            {
                                // Especificação da API do controlID referente a envio de foto no formato raw e octet-stream (https://documenter.getpostman.com/view/7888009/SW1hZCMP#01f742bf-caf1-48d3-9484-906d3244e9dc)                    
                                if (item.CodigoImagem > 0)
                                {
                                    APL_ImagemDTO ImagemDTO = _negocios.RetornarImagemPorCodigo(item.CodigoImagem);
                                    if (ImagemDTO != null)
                                    {
                                        // The timestamp is the number of whole seconds since the
                                        // Unix epoch, computed from UtcNow, and is sent with the
                                        // image request.
                                        int timestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                                        // This call uses RestClient directly instead of
                                        // RetornaWSControlID, because the body is a raw image. The
                                        // session, the user id, the timestamp and match=0 all
                                        // travel in the query string.
                                        var clientControlId = new RestClient(url + "user_set_image.fcgi" + "?" + cookieSession + "&user_id=" + item.CodigoPessoa.ToString() + "&timestamp=" + timestamp + "&match=0");
                                        var reqControlId = new RestRequest(Method.POST);
                                        // The stored image is Base64 text. It is decoded to bytes
                                        // and sent as an application/octet-stream body, and
                                        // invalid Base64 throws into the photo catch.
                                        reqControlId.AddParameter("application/octet-stream", Convert.FromBase64String(ImagemDTO.Img), ParameterType.RequestBody);
                                        var resultControlId = clientControlId.Execute(reqControlId, Method.POST);
                                        if (resultControlId.StatusCode == HttpStatusCode.OK)
                                        {
                                            // An OK status alone does not mean the photo was
                                            // accepted. Any "false" in the body is treated as a
                                            // rejection, and the first error code is read from the
                                            // parsed response.
                                            if (resultControlId.Content.Contains("false"))
                                            {
                                                FaceRecognitionResponse entidade = JsonConvert.DeserializeObject<FaceRecognitionResponse>(resultControlId.Content);
                                                string Erro = "";
                                                // Each known code is translated to a Portuguese
                                                // message for the log. A code with no case leaves
                                                // Erro empty, but the log line is still written.
                                                switch (entidade.Errors[0].Code)
                                                {
                                                    case (int)FaceRecognitionError.ErrorUnknown:
                                                        Erro = "Erros Diversos";
                                                        break;
                                                    case (int)FaceRecognitionError.ErrorFaceNotDetected:
                                                        Erro = "Rosto não detectado";
                                                        break;
                                                    case (int)FaceRecognitionError.ErrorKnownFace:
                                                        Erro = "Rosto ja cadastrado";
                                                        break;
                                                    case (int)FaceRecognitionError.ENROLLMENT_ERROR_FACE_SCALE_FACTOR_OUT_OF_RANGE:
                                                        Erro = "Rosto não centralizado na Imagem";
                                                        break;
                                                    case (int)FaceRecognitionError.ENROLLMENT_ERROR_FACE_RATIO_OUT_OF_RANGE_TOO_SMALL:
                                                        Erro = "Rosto muito distante";
                                                        break;
                                                    case (int)FaceRecognitionError.ENROLLMENT_ERROR_FACE_RATIO_OUT_OF_RANGE_TOO_LARGE:
                                                        Erro = "Rosto muito proximo";
                                                        break;
                                                    case (int)FaceRecognitionError.ENROLLMENT_ERROR_FACE_ORIENTATION_OUT_OF_RANGE_LEFT_RIGHT:
                                                        Erro = "Pose do rosto não centralizado";
                                                        break;
                                                    case (int)FaceRecognitionError.ENROLLMENT_ERROR_FACE_ORIENTATION_OUT_OF_RANGE_UP_DOWN:
                                                        Erro = "Baixa Nitidez";
                                                        break;
                                                    case (int)FaceRecognitionError.ENROLLMENT_ERROR_FACE_TOO_CLOSE_TO_EDGE:
                                                        Erro = "Rosto muito proximo as bordas da imagem";
                                                        break;
                                                }
                                                // The log entry names the terminal, the host, the
                                                // person and the unit, so a maintainer can find
                                                // which photo failed on which device.
                                                log.Add(pTerminal.Descricao + "(" + pTerminal.Host + ") - Erro Com a foto do Usuario: " + item.Nome + " Und:  " + item.Unidade + " MSG ERR: " + Erro);
                                            }
                                        }
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        }
                    }                   

                    catch (Exception ex)
                    {
                        // Any exception that escapes the steps above marks the person as failed
                        // and is logged with the terminal and the person's name. The loop then
                        // continues with the next person.
                        bSucesso = false;
                        log.Add("Leitor Facial " + pTerminal.Descricao + "(" + pTerminal.Host + ") - " + item.Nome + " - " + ex.Message);
                    }
                    // The report is sent after the try/catch, so it goes out exactly once per
                    // person, carrying that person's final success flag.
                    EnvioUsuario.Invoke(new EnvioUsuario()
                    {
                        TipoEquipamento = pTerminal.Marca,
                        CodigoEquipamento = pTerminal.CodigoLeitor,
                        DescricaoEquipamento = pTerminal.Descricao,
                        CodigoPessoa = item.CodigoPessoa,
                        NomePessoa = item.Nome,
                        Sucesso = bSucesso
                    }, null);

                }

            }
            else
            {
                // Falha no login: registra o erro para cada pessoa
                foreach (APL_PessoaDTO item in pPessoas)
                {
                    // When login fails, the bar is still advanced for each person so it reaches
                    // the maximum set earlier.
                    pbItem.EditValue = Convert.ToInt32(pbItem.EditValue) + 1;
                    pbItem.Refresh();
                    EnvioUsuario.Invoke(new EnvioUsuario()
                    {
                        TipoEquipamento = pTerminal.Marca,
                        CodigoEquipamento = pTerminal.CodigoLeitor,
                        DescricaoEquipamento = pTerminal.Descricao,
                        CodigoPessoa = item.CodigoPessoa,
                        NomePessoa = item.Nome,
                        Sucesso = false
                    }, null);
                    // The same login error message is logged once for each person, because no
                    // request per person was attempted.
                    log.Add("Leitor Facial " + pTerminal.Descricao + "(" + pTerminal.Host + ") - " + pResposta.ErrorMessage);
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
