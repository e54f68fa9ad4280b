/*
 * Common base for the business classes, holding the bound view, a lazily cached parameter record,
 * and the login state kept in the static Memoria class. Integration helpers read their hosts, keys
 * and flags from the parameter record. These cover an SCond webhook and parcel page behind an
 * OAuth password-then-refresh exchange, text and email through the gateway in TakeSMSHost,
 * SendPulse messages, plain SMTP mail, and a background server sync. GravarLog and
 * RetornaLogObjeto turn any object into a reflected "Name: value" snapshot for the audit table.
 * Most helpers catch their own exceptions, print them and return false or null rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Threading;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using Newtonsoft.Json;
using RestSharp;

namespace Rennerio.Acesso.Negocios
{
    public abstract class Base<T>
    {
        private readonly ADM_LOGDAO logDAO;
        private readonly ADM_PerfilDAO perfilDAO;
        private readonly ADM_ParametroDAO parametroDAO;
        private readonly ADM_PortariaDAO portariaDAO;
        private readonly ADM_PortariaEquipamentoDAO portariaEquipamentoDAO;
        /// <summary>
        /// The view passed by the derived class; its concrete interface comes from T.
        /// </summary>
        public T View;
        /// <summary>
        /// Cache behind ParametroDTO; it stays null until the first read and is replaced by
        /// atualizarParametro or the setter.
        /// </summary>
        private ADM_ParametroDTO _parametro;

        /// <summary>
        /// These three fields are reassigned by every HTTP helper below, so they only ever hold the
        /// most recent call's objects.
        /// </summary>
        private RestClient client;
        private RestRequest request;
        private IRestResponse response;

        protected Base(T view)
        {
            logDAO = new ADM_LOGDAO();
            perfilDAO = new ADM_PerfilDAO();
            parametroDAO = new ADM_ParametroDAO();
            portariaDAO = new ADM_PortariaDAO();
            portariaEquipamentoDAO = new ADM_PortariaEquipamentoDAO();
            View = view;
        }

        public DateTime RetornaDataHoraBanco()
        {
            return parametroDAO.retornaDataHoraBanco();
        }

        /// <summary>
        /// Hits the DAO on every call with no caching and returns the first parameter record, or
        /// the default when none exists.
        /// </summary>
        public ADM_ParametroDTO Parametro(int pCodigoCliente = 0)
        {
            return parametroDAO.retornaPrimeiroOrDefault();
        }

        /// <summary>
        /// Loads the record on first access and then serves the cached copy. Later database changes
        /// are not seen until the setter or atualizarParametro replaces it.
        /// </summary>
        public ADM_ParametroDTO ParametroDTO
        {
            get
            {
                if (_parametro == null) _parametro = Parametro();
                return _parametro;
            }
            set { _parametro = value; }
        }

        /// <summary>
        /// Caches whatever the DAO returns from the save, so the getter then yields the saved
        /// version rather than the object passed in.
        /// </summary>
        public ADM_ParametroDTO atualizarParametro(ADM_ParametroDTO parametroDTO)
        {
            _parametro = parametroDAO.salvarOuAtualizar(parametroDTO);
            return ParametroDTO;
        }

        /// <summary>
        /// A non-Master user with a profile passes only if pTela exactly matches an entry of the
        /// semicolon list: with "Visitas;Clientes", "Visitas" is allowed but "visitas" is not. The
        /// user named exactly "Master" always passes. A null user, or a non-Master user without a
        /// profile, is refused.
        /// </summary>
        public bool ValidaPermiteAcessoTela(string pTela)
        {
            if (Memoria.usuarioLogado != null && Memoria.usuarioLogado.Perfil != null && Memoria.usuarioLogado.NomeUsuario != "Master")
            {
                return Memoria.telasPermitidas.Split(';').Contains(pTela);
            }
            else
                return Memoria.usuarioLogado != null && Memoria.usuarioLogado.NomeUsuario == "Master";
        }

        public ADM_UsuarioDTO UsuarioLogado
        {
            get
            {
                return Memoria.usuarioLogado;
            }
            set
            {
                // Permissions are cleared before the new user is stored, so a previous user's
                // screens never carry over. Only a profile with CodigoPerfil above zero grants any
                // screens.
                Memoria.telasPermitidas = "";
                Memoria.usuarioLogado = value;
                if (value != null && value.Perfil != null && value.Perfil.CodigoPerfil > 0)
                {
                    Memoria.telasPermitidas = value.Perfil.TelasComPermissao;
                }
            }
        }

        public bool isMaster
        {
            get
            {
                // Unlike ValidaPermiteAcessoTela, this check ignores case, so "master" also
                // counts.
                return UsuarioLogado != null && UsuarioLogado.NomeUsuario.ToUpper() == "MASTER";
            }
        }
        public bool SCondComunicaWebHook(SCondSendWebHook pSend)
        { 
            try
            {
                // Reads the parameters fresh rather than through the cache, so a just-saved
                // UtilizaSCond takes effect at once.
                var P = Parametro();
                if (P !=null && P.UtilizaSCond)
                {

                    // Step one is a password grant against oauth/token, using the static
                    // Authorization header and the stored user and password.
                    client = new RestClient(P.SCondURLPsim + "oauth/token");
                    request = new RestRequest(Method.POST);

                    request.AddHeader("Authorization", P.ScondAutorization);
                    request.AddParameter("username", P.SCondUsuario);
                    request.AddParameter("password", P.SCondSenha);
                    request.AddParameter("grant_type", "password");

                    response = client.Execute(request);
                    if (response != null && response.StatusCode == HttpStatusCode.OK)
                    {
                        SCondToken oToken = JsonConvert.DeserializeObject<SCondToken>(response.Content);
                        if (oToken != null)
                        {
                            // Step two reuses the same token-endpoint client for a refresh_token
                            // grant, now sending the tenant header. The access token it returns is
                            // the one used next.
                            request = new RestRequest(Method.POST);

                            request.AddHeader("Authorization", P.ScondAutorization);
                            request.AddHeader("tenant", P.SCondTenant);
                            request.AddParameter("grant_type", "refresh_token");
                            request.AddParameter("refresh_token", oToken.refresh_token);

                            response = client.Execute(request);

                            if (response != null && response.StatusCode == HttpStatusCode.OK)
                            {
                                oToken = JsonConvert.DeserializeObject<SCondToken>(response.Content);
                                if(oToken != null)
                                {
                                    //envia para o webhook
                                    client = new RestClient(P.SCondURLPsim + "psim/webhook");

                                    request = new RestRequest(Method.PUT);
                                    request.AddHeader("Authorization", "Bearer " + oToken.access_token);
                                    request.AddHeader("tenant", P.SCondTenant);

                                    request.AddJsonBody(pSend);
                                    response = client.Execute(request);
                                    if (response != null && response.StatusCode == HttpStatusCode.OK)
                                    {
                                        return true;
                                    }
                                }                                
                            }
                        }
                    }

                }
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Performs the same password and refresh token exchange as SCondComunicaWebHook, then
        /// opens the parcel-list page instead of calling a webhook.
        /// </summary>
        public bool SCondEncomendas()
        {
            try
            {
                var P = Parametro();
                if (P != null && P.UtilizaSCond)
                {

                    client = new RestClient(P.SCondURLPsim + "oauth/token");
                    request = new RestRequest(Method.POST);

                    request.AddHeader("Authorization", P.ScondAutorization);
                    request.AddParameter("username", P.SCondUsuario);
                    request.AddParameter("password", P.SCondSenha);
                    request.AddParameter("grant_type", "password");

                    response = client.Execute(request);
                    if (response != null && response.StatusCode == HttpStatusCode.OK)
                    {
                        SCondToken oToken = JsonConvert.DeserializeObject<SCondToken>(response.Content);
                        if (oToken != null)
                        {
                            request = new RestRequest(Method.POST);

                            request.AddHeader("Authorization", P.ScondAutorization);
                            request.AddHeader("tenant", P.SCondTenant);
                            request.AddParameter("grant_type", "refresh_token");
                            request.AddParameter("refresh_token", oToken.refresh_token);

                            response = client.Execute(request);

                            if (response != null && response.StatusCode == HttpStatusCode.OK)
                            {
                                oToken = JsonConvert.DeserializeObject<SCondToken>(response.Content);
                                if (oToken != null)
                                {
                                    // Requires a non-empty ScondUrlCenter; without it the method
                                    // returns false after both token calls.
                                    if (ParametroDTO.ScondUrlCenter != null && P.ScondUrlCenter.Length > 0)
                                    {
                                        string concatURL = P.ScondUrlCenter + "#/pages/list-correspondencias-int?tenant=" + P.SCondTenant + "&token=" + oToken.access_token;

                                        // Hands the URL to the shell, which opens it with the
                                        // system's default handler for the link.
                                        Process.Start(concatURL);
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns true as soon as the thread starts, not when the sync ends. Errors inside the
        /// thread are only printed and never reach the caller.
        /// </summary>
        public bool SincronizacaoFenmeto()
        {
            try
            {                                      
                var oThreadSincronismo = new Thread(t =>
                {                    
                    try
                    {
                        var cHost = ParametroDTO.HostFenmeto + ":" + ParametroDTO.PortaFenmeto.Trim() + "/";
                        var oClient = new RestClient(cHost + "WebAPI/servidor/sincronizar/" + ParametroDTO.CodigoFenmeto + "/");
                        var oRequest = new RestRequest(Method.GET);
                        oRequest.AddHeader("token", "YOUR_SYNC_TOKEN");                                        
                        oClient.Execute(oRequest);
                        Debug.Print("Terminou Sincronismo");                    
                    }
                    catch (Exception errThread)
                    {
                        Debug.Print(errThread.Message);
                    }
                });
                // IsBackground is left at its default of false, so the process waits for this
                // request to finish before exiting.
                oThreadSincronismo.Name = "Sincronizando Fenmeto";
                oThreadSincronismo.Start();                
                return true;
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        /// <summary>
        /// Posts a text message through the gateway in TakeSMSHost and returns true on a 200 or
        /// 202.
        /// </summary>
        public bool EnviaSMSTake(string pTelefone, string pDescricao)
        {
            try
            {
                var pTelefoneWhats = "";
                // Strips spaces, parentheses and hyphens while keeping digits and '+': "(11)
                // 98765-4321" becomes "11987654321".
                foreach (var caracter in pTelefone.ToCharArray())
                {
                    if (caracter != ' ' && caracter != '(' && caracter != ')' && caracter != '-')
                    {
                        pTelefoneWhats += caracter.ToString();
                    }
                }
                // Adds "55" unless the number, ignoring a leading '+', already starts with 55 and
                // has more than 11 characters. "11987654321" becomes "5511987654321" and
                // "+5511987654321" is left as is. An 11-digit "55999999999" still gets the prefix,
                // because its 55 is taken as an area code.
                if (!(pTelefoneWhats.TrimStart('+').StartsWith("55") && pTelefoneWhats.TrimStart('+').Length > 11))
                {
                    pTelefoneWhats = "55" + pTelefoneWhats;
                }

                var obj = new
                {
                    id = Guid.NewGuid().ToString(),
                    to = pTelefoneWhats + "@take.io",
                    type = "text/plain",
                    content = pDescricao
                };
                client = new RestClient(ParametroDTO.TakeSMSHost);
                request = new RestRequest(Method.POST);
                request.AddHeader("Authorization", ParametroDTO.TakeSMSAutorization);
                request.AddJsonBody(obj);
                response = client.Execute(request);
                if (response != null && (response.StatusCode == HttpStatusCode.Accepted || response.StatusCode == HttpStatusCode.OK))
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        /// <summary>
        /// Sends pDescricao as both the subject, through the metadata class, and the body.
        /// </summary>
        public bool EnviaEmailTake(string pEmail, string pDescricao)
        {
            try
            {
                var meta = new metadata()
                {
                    subject = pDescricao
                };

                var obj = new
                {
                    id = Guid.NewGuid().ToString(),
                    to = pEmail.Replace("@", "%40") + "@mailgun.gw.msging.net",
                    type = "text/plain",
                    content = pDescricao,
                    metadata = meta
                };
                client = new RestClient(ParametroDTO.TakeSMSHost);
                request = new RestRequest(Method.POST);
                request.AddHeader("Authorization", ParametroDTO.TakeSMSAutorization);
                request.AddJsonBody(obj);
                response = client.Execute(request);
                if (response != null && (response.StatusCode == HttpStatusCode.Accepted || response.StatusCode == HttpStatusCode.OK))
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        /// <summary>
        /// Two calls: a client_credentials login, then a post to SendPulseURLAutomacao with the
        /// returned token. True only if the second reply is 200 or 202 and its body contains
        /// "true".
        /// </summary>
        public bool EnviaSMSSendPulse(string pTelefone, string pMensagem)
        {
            try
            {
                var pTelefoneWhats = "";
                foreach (var caracter in pTelefone.ToCharArray())
                {
                    if (caracter != ' ' && caracter != '(' && caracter != ')' && caracter != '-')
                    {
                        pTelefoneWhats += caracter.ToString();
                    }
                }
                // An AppSettings entry named UrlTokenSendPulse overrides the default token URL.
                client = new RestClient(System.Configuration.ConfigurationManager.AppSettings["UrlTokenSendPulse"] ?? "https://api.sendpulse.com/oauth/access_token");

                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");

                var objSendPulseAuth = new
                {
                    grant_type = "client_credentials",
                    client_id = ParametroDTO.SendPulseClientID,
                    client_secret = ParametroDTO.SendPulseClientSecret
                };

                request.AddJsonBody(objSendPulseAuth);
                response = client.Execute(request);
                if (response != null && (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted))
                {
                    var retornoLogin = JsonConvert.DeserializeObject<RetornoLoginSendPulse>(response.Content);
                    if (retornoLogin != null && retornoLogin.access_token.Length > 0)
                    {
                        var objEnvioSendPulse = new
                        {
                            email = ParametroDTO.SendPulseEmailAutomacao,
                            phone = "+55" + pTelefoneWhats,
                            mensagem = pMensagem
                        };
                        client = new RestClient(ParametroDTO.SendPulseURLAutomacao);
                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        // The header is built as token_type, a space, then access_token, both
                        // taken from the login reply.
                        request.AddHeader("Authorization", retornoLogin.token_type + " " + retornoLogin.access_token);
                        request.AddJsonBody(objEnvioSendPulse);
                        response = client.Execute(request);
                        if ((response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted) && response.Content.ToString().Contains("true"))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        /// <summary>
        /// Sends one HTML message to all recipients through SMTP settings read from the parameter
        /// record. A non-numeric EmailPorta, an invalid address or a send error is caught and
        /// returns false.
        /// </summary>
        public bool EnviaEmail(string pTitulo, string pMensagem, string[] pDestinatario)
        {
            try
            {
                using (var smtp = new SmtpClient(ParametroDTO.EmailHost,Convert.ToInt32(ParametroDTO.EmailPorta)))
                {
                    smtp.UseDefaultCredentials = ParametroDTO.EmailUsaConfigPadrao;
                    smtp.EnableSsl = ParametroDTO.EmailHabilitaSSL;
                    smtp.Credentials = new NetworkCredential(ParametroDTO.EmailUsuario, ParametroDTO.EmailSenha);

                    //Monta o email que será enviado
                    using (var mail = new MailMessage())
                    {
                        // The sender address is the SMTP login user, so EmailUsuario must be a
                        // valid e-mail address or MailAddress throws.
                        mail.From = new MailAddress(ParametroDTO.EmailUsuario);
                        // All addresses are validated before sending, so one bad address aborts
                        // the whole message and no recipient gets it.
                        foreach (string destinatario in pDestinatario)
                        {
                            mail.To.Add(new MailAddress(destinatario));
                        }

                        mail.Subject = pTitulo;
                        mail.Body = pMensagem;
                        // The body is flagged HTML, which suits the markup produced by
                        // GerarEmailHtml.
                        mail.IsBodyHtml = true;

                        smtp.Send(mail);
                        return true;
                    }
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        public List<ADM_PortariaEquipamentoDTO> RetornaEquipamentosPorPortaria()
        {
            try
            {
                // The portaria is matched by this computer's machine name. Null comes back both
                // when no portaria matches and on error.
                var portaria = portariaDAO.retornaPorNomeMaquina(Environment.MachineName);
                if (portaria != null) return portariaEquipamentoDAO.retornaPorPortaria(portaria.Codigo);
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return null;
        }

        /// <summary>
        /// Wraps pMensagem between a header (logo and company) and a footer (image and signature)
        /// taken from pParametroDTO. Every value is concatenated as is, so pMensagem can carry its
        /// own table rows and the signature may contain HTML.
        /// </summary>
        public string GerarEmailHtml(ADM_ParametroDTO pParametroDTO, string pMensagem, string pTitulo)
        {
            var cEmailHTML =

                "<!DOCTYPE html>" +
                "<html>" +
                "   <head>" +
                "      <title>" + pTitulo + "</title>" +
                "      <meta content='width=device-width, initial-scale=1.0' name='viewport'>" +
                "      <style type='text/css'>" +
                "         body {font-family:'Myriad Pro',Arial,sans-serif; font-size:16px; color:#747678;}" +
                "         a {color:#262767;}" +
                "         img {width:auto; max-width:auto; display:inline-block;}" +
                "         img.image-fluid {width:20% !important; max-width:100% !important; height: auto !important;}" +
                "         @media only screen and (max-width: 840px) {table.wrapper {width: 100% !important; padding: 30px 20px !important;}}" +
                "         @media only screen and (max-width: 685px) {.mobile-text-center {text-align: center !important;}.mobile-100 {width: 100% !important; clear: both !important; float: left !important; text-align: center !important;}}" +
                "      </style>" +
                "   </head>" +
                "   <body marginheight='0' marginwidth='0' topmargin='0' leftmargin='0' style='height: 100% !important; margin: 0; padding: 0; width: 100% !important;min-width: 100%;'>" +
                "      <table width='100%' cellspacing='0' cellpadding='0' border='0'>" +
                "         <tr>" +
                "            <td align='center'>" +
                "               <table class='wrapper' width='840' cellspacing='0' cellpadding='0' border='0' bgcolor='#ffffff' style='padding:30px; margin:30px 0 30px 0; box-shadow: 0 0 20px 0 rgba(0,0,0,0.2);'>" +
                "                  <tr>" +
                "                     <td>" +
                "                        <table width='100%' cellspacing='0' cellpadding='0' border='0'>" +
                "                           <tr>" +
                "                              <td class='mobile-100' valign='center' align='left' width='50%' style=''>" +
                "                                 <img class='mobile-text-center' src='" + pParametroDTO.EmailNotifyUrlLogo + "' border='0' style='display: inline-block; width: 30%;'>" +
                "                              </td>" +
                "                              <td class='mobile-100' valign='center' align='right' width='50%' style=''>" +
                "                                 <p style='font-size: 16px; color:#747678'>&copy; " + pParametroDTO.EmailNotifyEmpresa + " | Todos os direitos reservados.</p>" +
                "                              </td>" +
                "                           </tr>" +
                "                        </table>" +
                "                        <table width='100%' cellspacing='0' cellpadding='0' border='0' style='margin:30px 0 30px 0'>" +
                "                           <tr>" +
                "                              <td valign='center' align='center' width='100%' height='1' bgcolor='#f2f2f2' style=''></td>" +
                "                           </tr>" +
                "                        </table>" +
                pMensagem +
                "                        <table width='100%' cellspacing='0' cellpadding='0' border='0'>" +
                "                           <tr>" +
                "                              <td class='mobile-100 mobile-text-center' valign='top' align='center' width='15%' style='padding-top:25px'>" +
                "                                 <img class='image-fluid' src='" + pParametroDTO.EmailNotifyImagemRodape + "' border='0' style='display: inline-block;'>" +
                "                              </td>" +
                "                              <td class='mobile-100' valign='center' align='left' width='85%' style=''>" +
                "                               <p style='font-size: 16px; color:#747678'>" +
                pParametroDTO.EmailNotifyAssinatura +
                "                               </p>" +
                "                              </td>" +
                "                           </tr>" +
                "                        </table>" +
                "                     </td>" +
                "                  </tr>" +
                "               </table>" +
                "            </td>" +
                "         </tr>" +
                "      </table>" +
                "   </body>" +
                "</html>";
            return cEmailHTML;
        }

        /// <summary>
        /// Builds one audit row: who, which screen and PC, and the before snapshot against an after
        /// snapshot from RetornaLogObjeto.
        /// </summary>
        public void GravarLog(Object pObjeto,string pUsuario = "", string pNomeTela = "",string pLogAntes = "", bool pExclusão = false)
        {
            try
            {
                var logDTO = new ADM_LOGDTO();
                logDTO.CodigoLOG = 0;
                logDTO.Modulo = System.Windows.Forms.Application.ProductName;
                // The user name is upper-cased, and a null pUsuario stays null thanks to the ?.
                // operator.
                logDTO.NomeUsuario = pUsuario?.ToUpper();
                logDTO.DataHora = DateTime.Now;
                logDTO.NomeTela = pNomeTela;
                logDTO.PC = Environment.MachineName;
                logDTO.Antes = pLogAntes;
                logDTO.Depois = RetornaLogObjeto(pObjeto);
                if(!pExclusão)
                {
                    // A non-empty pLogAntes marks an update, otherwise a new record. The result
                    // reads like "#LOG ATUALIZOU (short date - long time) - PC NAME: machine".
                    logDTO.Observacao = "#LOG "+(pLogAntes.Length > 0 ? "ATUALIZOU" : "SALVOU") + " ("+logDTO.DataHora.ToShortDateString()+" - "+logDTO.DataHora.ToLongTimeString()+")"+" - PC NAME: " + Environment.MachineName;
                }                   
                else
                {
                    logDTO.Observacao = "#LOG EXCLUIU (" + logDTO.DataHora.ToShortDateString() + " - " + logDTO.DataHora.ToLongTimeString() + ")" + " - PC NAME: " + Environment.MachineName;
                }

                logDAO.salvarOuAtualizar(logDTO);
            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller, unlike the other helpers here, so callers
                // that must not fail need their own catch.
                throw ex;
            }
        }

        /// <summary>
        /// Lists every public property as "Name: value" followed by a newline. Booleans become
        /// "Sim"/"Não" and nulls become empty, so {Status="F", EmUso=false} gives "Status: F", then
        /// "EmUso: Não". Any exception, such as a null pObject or a property getter throwing,
        /// yields "erro".
        /// </summary>
        public static string RetornaLogObjeto(Object pObject)
        {
            try
            {
                var Properties = pObject.GetType().GetProperties();
                var concatenado = "";
                foreach (var p in Properties)
                {
                    var valor_propriedade = p.GetValue(pObject);
                    if (valor_propriedade != null)
                    {
                        if(valor_propriedade is bool || valor_propriedade is Boolean)
                        {
                            valor_propriedade = (bool)valor_propriedade ? "Sim" : "Não";
                        }
                    }
                    else
                    {
                        valor_propriedade = "";
                    }
                    concatenado += p.Name + ": " + valor_propriedade.ToString() + Environment.NewLine;
                }
                return concatenado;
            }
            catch
            {

            }
            return "erro";
        }

        /// <summary>
        /// The JsonProperty attribute makes Json.NET serialize subject under the key
        /// "mail.subject", which the gateway reads as the e-mail subject.
        /// </summary>
        private class metadata
        {
            [JsonProperty("mail.subject")]
            public string subject
            {
                get;
                set;
            } 
        }
    }
}

/// <summary>
/// Webhook payload sent as JSON by SCondComunicaWebHook; the lowercase property names become the
/// JSON keys. BaixaVisitaNegocios fills it with a tipo, the previsão id, empty tipo_fk and fk, and
/// op "exit".
/// </summary>
public class SCondSendWebHook
{
    public SCondSendWebHook(string pTipo, string pID, string pTipo_FK, string pFK, string pOP)
    {
        this.tipo = pTipo;
        this.id = pID;
        this.tipo_fk = pTipo_FK;
        this.fk = pFK;
        this.op = pOP;
    }
    public string tipo { get; set; }
    public string id { get; set; }
    public string tipo_fk { get; set; }
    public string fk { get; set; }
    public string op { get; set; }
}

/// <summary>
/// The property names match the OAuth reply's JSON keys so Json.NET binds them directly. Only
/// access_token and refresh_token are read by the shown code.
/// </summary>
public class SCondToken
{
    public string access_token { get; set; }
    public string token_type { get; set; }
    public string refresh_token { get; set; }
    public int expires_in { get; set; }
    public string scope { get; set; }
    public string jti { get; set; }
}
