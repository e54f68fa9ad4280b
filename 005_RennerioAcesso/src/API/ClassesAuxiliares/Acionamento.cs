/*
 * Opens doors, gates and turnstiles on demand. Acionar receives a session and an actuator request,
 * picks a table from the TipoEquipamento text, loads the device record whose code matches
 * CodigoEquipamento and hands it to one private routine per device family. Those routines either
 * open a raw TCP socket and send a command frame built by UtilAcionamento, or call the device's
 * HTTP interface through RestSharp, in several cases logging in first and appending the returned
 * session token to later calls. Errors are caught and reported to the caller as false rather than
 * thrown, so the result is a plain bool.
 */
using Rennerio.Acesso.API.ClassesAuxiliares;
using Rennerio.Acesso.Classes;
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Linq;
using RestSharp;
using RestSharp.Authenticators;
using System.Linq;
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using System.Security.Cryptography.X509Certificates;

namespace Rennerio.Acesso.API.ClassesAuxiliares
{
    /// <summary>
    /// Holds no fields, so each call works only from its arguments and the records it loads, and
    /// one instance can serve any number of requests.
    /// </summary>
    public class Acionamento
    {
        /// <summary>
        /// Returns true only when the chosen routine reports success. The outer catch turns any
        /// exception from the lookups or the routines into false.
        /// </summary>
        public bool Acionar(ISession session, APL_AcionadorDTO pAcionadorDTO)
        {
            try
            {
                // Stays false when TipoEquipamento matches none of the case labels below, so an
                // unknown type is reported as a failed actuation.
                bool result = false;

                // The labels are compared as exact, case-sensitive strings, so the stored type
                // text must match them character for character, spaces and accents included.
                switch (pAcionadorDTO.TipoEquipamento)
                {
                    case "Linear - Controladora Ethernet I & II":
                        // When no record has this code, result stays false and no device is
                        // contacted.
                        PRO_LinearEthernetDTO placaEthernet = session.QueryOver<PRO_LinearEthernetDTO>().Where(w => w.CodigoPlaca == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (placaEthernet != null)
                            result = AcionarLinearPlacaEthernet(placaEthernet, pAcionadorDTO.Rele);
                        break;
                    case "Linear - Modulo Guarita":
                        // This type takes two lookups: CodigoEquipamento names a receptor, and the
                        // receptor's CodigoModulo then finds the module that holds the network
                        // address.
                        PRO_LinearModuloReceptorDTO receptor = session.QueryOver<PRO_LinearModuloReceptorDTO>().Where(w => w.CodigoReceptor == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (receptor != null)
                        {
                            // There is no null check here. If no module matches, guarita is null
                            // and reading its Host inside the routine throws, so that routine
                            // returns false.
                            PRO_LinearModuloGuaritaDTO guarita = session.QueryOver<PRO_LinearModuloGuaritaDTO>().Where(w => w.CodigoModulo == receptor.CodigoModulo).SingleOrDefault();
                            result = AcionarLinearModuloGuarita(pAcionadorDTO, guarita, receptor);
                        }
                        break;
                    case "Bravas - Placa":
                        PRO_PlacaBravasDTO placaBravas = session.QueryOver<PRO_PlacaBravasDTO>().Where(w => w.Codigo == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (placaBravas != null)
                            result = AcionarBravasPlaca(placaBravas, pAcionadorDTO);
                        break;
                    case "Anviz - Terminal Biométrico":
                        // Four case labels read the same terminal table with the same key and
                        // differ only in which routine they call.
                        PRO_TerminalBiometricoDTO anvizTBDTO = session.QueryOver<PRO_TerminalBiometricoDTO>().Where(w => w.CodigoTerminal == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (anvizTBDTO != null)
                            result = AcionarAnvizTerminal(anvizTBDTO, pAcionadorDTO);
                        break;
                    case "Virdi - Terminal Biométrico":
                        PRO_TerminalBiometricoDTO virdiTBDTO = session.QueryOver<PRO_TerminalBiometricoDTO>().Where(w => w.CodigoTerminal == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (virdiTBDTO != null)
                            result = AcionarVirdiTerminal(virdiTBDTO, pAcionadorDTO);
                        break;
                    case "Control ID - Terminal Biométrico":
                        PRO_TerminalBiometricoDTO terminalControlID = session.QueryOver<PRO_TerminalBiometricoDTO>().Where(w => w.CodigoTerminal == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (terminalControlID != null)
                            result = AcionarControlIDTerminalBiometrico(terminalControlID, pAcionadorDTO.Rele);
                        break;
                    case "ZK - Terminal Biométrico":
                        PRO_TerminalBiometricoDTO zkDTO = session.QueryOver<PRO_TerminalBiometricoDTO>().Where(w => w.CodigoTerminal == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (zkDTO != null)
                            result = AcionarZKTerminal(zkDTO, pAcionadorDTO);
                        break;
                    case "Control ID - Antena UHF":
                        PRO_AntenaUHFDTO antenaUHF = session.QueryOver<PRO_AntenaUHFDTO>().Where(w => w.CodigoAntena == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (antenaUHF != null)
                            result = AcionarControlIDAntenaUHF(antenaUHF, pAcionadorDTO.Rele);
                        break;
                    case "Idemia - Morpho":
                        PRO_IdemiaMorphoDTO idemiaMorpho = session.QueryOver<PRO_IdemiaMorphoDTO>().Where(w => w.Codigo == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (idemiaMorpho != null)
                            result = AcionarIdemiaMorpho(idemiaMorpho, pAcionadorDTO);
                        break;
                    case "Intelbras - Leitor Facial":
                        PRO_LeitorFacialDTO facialIntelbrasDTO = session.QueryOver<PRO_LeitorFacialDTO>().Where(w => w.CodigoLeitor == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (facialIntelbrasDTO != null)
                            result = AcionarIntelbrasFacial(facialIntelbrasDTO);
                        break;
                    case "HikVision - Leitor Facial":
                        PRO_LeitorFacialDTO facialHikVisionDTO = session.QueryOver<PRO_LeitorFacialDTO>().Where(w => w.CodigoLeitor == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (facialHikVisionDTO != null)
                            result = AcionarHikVisionFacial(facialHikVisionDTO);
                        break;
                    case "Control ID - Leitor Facial":
                        PRO_LeitorFacialDTO facialControlIDDTO = session.QueryOver<PRO_LeitorFacialDTO>().Where(w => w.CodigoLeitor == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (facialControlIDDTO != null)
                            result = AcionarControlIDFacial(facialControlIDDTO, pAcionadorDTO.Rele);
                        break;
                    case "Intelbras - LPR":
                        PRO_IntelbrasLPRDTO lpr = session.QueryOver<PRO_IntelbrasLPRDTO>().Where(w => w.Codigo == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (lpr != null)
                            result = AcionarIntelbrasLPR(lpr);
                        break;
                    case "Control ID - Catraca":
                        PRO_CatracaDTO catraca = session.QueryOver<PRO_CatracaDTO>().Where(w => w.CodigoCatraca == pAcionadorDTO.CodigoEquipamento).SingleOrDefault();
                        if (catraca != null)
                            result = AcionadorControlIDCatraca(catraca, pAcionadorDTO);
                        break;
                }

                // Reached only after a case has run or no case matched. Exceptions bypass it and
                // go to the catch.
                return result;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Sends an open command as a JSON POST over HTTPS to the board's API port. The board's
        /// Usuario value is used as the bearer token. Success means HTTP 200 only, so any other
        /// status, including other 2xx codes, gives false.
        /// </summary>
        private bool AcionarBravasPlaca(PRO_PlacaBravasDTO pPlaca, APL_AcionadorDTO pAcionador)
        {
            try
            {
                string host = "https://" + pPlaca.Host + ":" + pPlaca.PortaAPI + "/";


                RestClient client = new RestClient(host + "portaria/v1/bravas/command");
                client.RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true;

                RestRequest request = new RestRequest(Method.POST);

                // Serialises as
                // {"command":{"type":"accessCmd","action":"open","tipo":{"tipo":<Descricao>},"wait":false}},
                // so the request's Descricao text travels inside the nested tipo object.
                var body = new { command = new { type = "accessCmd", action = "open", tipo = new { tipo = pAcionador.Descricao }, wait = false } };

                request.AddJsonBody(body);

                client.Authenticator = new JwtAuthenticator(pPlaca.Usuario);


                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Resolves the board's address, opens a TCP connection on PortaTCP2 with 1.5-second send
        /// and receive timeouts, and sends one binary frame to open the relay. Success means every
        /// byte of the frame was handed to the socket. No reply is read.
        /// </summary>
        private bool AcionarLinearPlacaEthernet(PRO_LinearEthernetDTO pPlacaEthernetDTO, int pRele)
        {
            bool result = false;

            try
            {
                IPAddress _IPAddress = null;
                try
                {
                    // Only an IPv4 result is kept because the socket below is IPv4-only. If the
                    // name resolves to IPv6 addresses alone, the address stays null, Connect
                    // throws and the method returns false.
                    _IPAddress = Dns.GetHostAddresses(pPlacaEthernetDTO.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    // Runs only when the DNS call throws, and treats Host as a literal address. If
                    // that parse also throws, the exception leaves this inner catch and the outer
                    // one returns false.
                    _IPAddress = IPAddress.Parse(pPlacaEthernetDTO.Host);
                }

                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.ReceiveTimeout = 1500;
                    socket.SendTimeout = 1500;

                    socket.Connect(_IPAddress, Convert.ToInt32(pPlacaEthernetDTO.PortaTCP2));

                    if (socket.Connected)
                    {
                        // The stored address and relay numbers are 1-based and the frame expects
                        // 0-based bytes: address 1 and relay 2 become bytes 0 and 1.
                        byte[] acionamento = UtilAcionamento.LinearPlacaEthernet.cmdAcionamento(0, (byte)(pPlacaEthernetDTO.Endereco - 1), (byte)(pRele - 1));
                        int enviou = socket.Send(acionamento, acionamento.Length, SocketFlags.None);

                        // Result is set before the waits and the disconnect. If Disconnect later
                        // throws, the outer catch keeps this value and it is still returned.
                        result = enviou >= acionamento.Length;

                        // Joining the current thread with a timeout blocks for 750 ms, which holds
                        // the connection open after the send. A further 350 ms pause follows the
                        // disconnect, so each call takes at least 1.1 seconds once connected.
                        Thread.CurrentThread.Join(750);

                        socket.Disconnect(true);

                        Thread.CurrentThread.Join(350);
                    }
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// Same connect, send and pause sequence as the Ethernet board, with 5-second timeouts and
        /// the module's PortaTCP2. The frame targets the receptor's Endereco. The relay number is
        /// passed unchanged, not reduced by one.
        /// </summary>
        private bool AcionarLinearModuloGuarita(APL_AcionadorDTO pAcionadorDTO, PRO_LinearModuloGuaritaDTO pModuloGuaritaDTO, PRO_LinearModuloReceptorDTO pReceptor)
        {
            bool result = false;

            try
            {
                IPAddress _IPAddress = null;
                try
                {
                    _IPAddress = Dns.GetHostAddresses(pModuloGuaritaDTO.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    _IPAddress = IPAddress.Parse(pModuloGuaritaDTO.Host);
                }

                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.ReceiveTimeout = 5000;
                    socket.SendTimeout = 5000;

                    socket.Connect(_IPAddress, Convert.ToInt32(pModuloGuaritaDTO.PortaTCP2));

                    if (socket.Connected)
                    {
                        int seq = 0;
                        // The builder fills seq through the out parameter. The three trailing
                        // arguments are passed as fixed values for every call.
                        byte[] acionamento = UtilAcionamento.LinearModuloGuarita.cmdAcionamento(out seq, pAcionadorDTO.Rele, pReceptor.Endereco, null, false, 5);

                        int enviou = socket.Send(acionamento, acionamento.Length, SocketFlags.None);

                        result = enviou >= acionamento.Length;
                        
                        Thread.CurrentThread.Join(750);

                        socket.Disconnect(true);

                        Thread.CurrentThread.Join(350);
                    }
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// Logs in with the reader's user and password, reads the session token from the JSON
        /// reply, then posts two action lists with that token in the query string. Success means
        /// either action call returned HTTP 200. If login does not return 200, no action is sent
        /// and the result is false.
        /// </summary>
        private bool AcionarControlIDFacial(PRO_LeitorFacialDTO pTerminalDTO, int pRele)
        {
            bool result = false;
            try
            {
                // HabilitaSSL chooses between https and http. Host and port are the same in both
                // cases.
                string baseUrl = pTerminalDTO.HabilitaSSL ? "https://" + pTerminalDTO.Host + ":" + pTerminalDTO.Porta + "/" : "http://" + pTerminalDTO.Host + ":" + pTerminalDTO.Porta + "/";
                string session = "";

                IRestResponse response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "login.fcgi", Method.POST, new UtilAcionamento.ControlIDTerminalBiometrico.Login() { login = pTerminalDTO.Usuario, password = pTerminalDTO.Senha });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var session_ = JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                    session = "session=" + session_.session;

                    // The first action list sends sec_box with a fixed parameter string. It is
                    // sent before the door action with the same session.
                    var body = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };

                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "execute_actions.fcgi" + "?" + session, Method.POST, body);

                    result = response.StatusCode == HttpStatusCode.OK;

                    // Relay 1 gives parameters door=1. This call is made even when the sec_box
                    // call failed.
                    body = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };

                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "execute_actions.fcgi" + "?" + session, Method.POST, body);
                    // The door call's status is used only when sec_box did not return 200, so
                    // either call alone is enough for success.
                    if (!result)
                        result = response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
                return result;
            }

            return result;
        }

        /// <summary>
        /// Sends an XML open command by HTTP PUT to a fixed door path on the device, with a
        /// 5-second timeout and Digest credentials. Success is HTTP 200 only.
        /// </summary>
        private bool AcionarHikVisionFacial(PRO_LeitorFacialDTO pFacialDTO)
        {
            bool result = false;

            try
            {
                var client = new RestClient(string.Format("http://{0}:{1}/ISAPI/AccessControl/RemoteControl/door/65535", pFacialDTO.Host, pFacialDTO.Porta))
                {
                    Timeout = 5000
                };
                // The credential cache is keyed on the device's base URL, which is the prefix of
                // the request URL. That prefix match lets the Digest credentials apply to this
                // request.
                var request = new RestRequest(Method.PUT)
                {
                    RequestFormat = DataFormat.Xml,
                    Credentials = GetCredentialCache(string.Format("http://{0}:{1}/", pFacialDTO.Host, pFacialDTO.Porta), pFacialDTO.Usuario, pFacialDTO.Senha)
                };

                request.AddParameter("application/xml", "<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>", ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);
                result = response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Opens the door by an HTTP PUT whose action and channel are fixed in the query string.
        /// The request carries no body. The reader's user and password go in as network
        /// credentials, and only HTTP 200 counts as success.
        /// </summary>
        private bool AcionarIntelbrasFacial(PRO_LeitorFacialDTO pFacialDTO)
        {
            try
            {
                string host = "http://" + pFacialDTO.Host + ":" + pFacialDTO.Porta + "/";


                RestClient client = new RestClient(host + "cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote");
                RestRequest request = new RestRequest(Method.PUT);
                request.Credentials = new NetworkCredential(pFacialDTO.Usuario, pFacialDTO.Senha);

                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Uses the same login and two-action sequence as the facial reader, over plain http only.
        /// Here the second assignment overwrites the first, so only the door call's status decides
        /// the result.
        /// </summary>
        private bool AcionarControlIDAntenaUHF(PRO_AntenaUHFDTO pAntena, int pRele)
        {
            bool result = false;

            try
            {
                string baseUrl = "http://" + pAntena.Host + ":" + pAntena.Porta + "/";
                string session = "";

                IRestResponse response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "login.fcgi", Method.POST, new UtilAcionamento.ControlIDTerminalBiometrico.Login() { login = pAntena.Usuario, password = pAntena.Senha });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var session_ = JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                    session = "session=" + session_.session;

                    var body = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };

                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "execute_actions.fcgi" + "?" + session, Method.POST, body);

                    result = response.StatusCode == HttpStatusCode.OK;

                    body = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };

                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "execute_actions.fcgi" + "?" + session, Method.POST, body);

                    result = response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
                return result;
            }

            return result;
        }

        /// <summary>
        /// Same login, sec_box and door sequence as the facial reader over plain http. The result
        /// is true when either action call returns HTTP 200.
        /// </summary>
        private bool AcionarControlIDTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO, int pRele)
        {
            bool result = false;
            try
            {
                string baseUrl = "http://" + pTerminalDTO.Host + ":" + pTerminalDTO.Porta + "/";
                string session = "";

                IRestResponse response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "login.fcgi", Method.POST, new UtilAcionamento.ControlIDTerminalBiometrico.Login() { login = pTerminalDTO.Usuario, password = pTerminalDTO.Senha });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var session_ = JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                    session = "session=" + session_.session;

                    var body = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };

                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "execute_actions.fcgi" + "?" + session, Method.POST, body);

                    result = response.StatusCode == HttpStatusCode.OK;

                    body = new { actions = new[] { new { action = "door", parameters = "door=" + pRele.ToString() } } };

                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(baseUrl + "execute_actions.fcgi" + "?" + session, Method.POST, body);
                    if (!result)
                        result = response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Asks the camera to open its barrier with a GET whose action, channel, open type and
        /// plate number are sent as query parameters with fixed values. Success is HTTP 200 only.
        /// </summary>
        private bool AcionarIntelbrasLPR(PRO_IntelbrasLPRDTO pLPR)
        {
            try
            {
                string url = "http://" + pLPR.Host + ":" + pLPR.Porta + @"/cgi-bin/trafficSnap.cgi";

                RestClient client = new RestClient(url);
                RestRequest request = new RestRequest(Method.GET);
                request.AddParameter("action", "openStrobe");
                request.AddParameter("channel", "1");
                request.AddParameter("info.openType", "Normal");
                request.AddParameter("info.plateNumber", "AAA0000");

                // The device's user and password are sent as network credentials. There is no
                // separate login call, unlike the session-based devices.
                request.Credentials = new NetworkCredential(pLPR.Usuario, pLPR.Senha);

                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Logs in like the other session-based devices, then sends one turnstile action that
        /// allows passage in a single direction. It returns true only when that action call returns
        /// HTTP 200.
        /// </summary>
        private bool AcionadorControlIDCatraca(PRO_CatracaDTO pTerminal, APL_AcionadorDTO pAcionador)
        {

            try
            {
                string host = "http://" + pTerminal.Host + ":" + pTerminal.Porta + "/";
                string session = "";

                IRestResponse response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "login.fcgi", Method.POST, new UtilAcionamento.ControlIDTerminalBiometrico.Login() { login = pTerminal.Usuario, password = pTerminal.Senha });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var session_ = JsonConvert.DeserializeObject<UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                    session = "session=" + session_.session;
                    string sentido = "";
                    // Because && binds tighter than ||, the allow=clockwise branch is taken for
                    // HORARIO with relay 1 or ANTI - HORARIO with relay 2. For example, HORARIO
                    // with relay 2 falls through to anticlockwise, and so does any other
                    // SentidoEntrada text with any relay.
                    if (pTerminal.SentidoEntrada == "HORARIO" && pAcionador.Rele == 1 || pTerminal.SentidoEntrada == "ANTI - HORARIO" && pAcionador.Rele == 2)
                    {
                        sentido = "allow=clockwise";
                    }
                    else
                    {
                        sentido = "allow=anticlockwise";
                    }
                    var body = new { actions = new[] { new { action = "catra", parameters = sentido } } };

                    response = UtilAcionamento.ControlIDTerminalBiometrico.RetornaWSControlID(host + "execute_actions.fcgi" + "?" + session, Method.POST, body);

                    var resultado = response.StatusCode == HttpStatusCode.OK;

                    return resultado;
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        private bool AcionarAnvizTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            return false;
        }
        private bool AcionarVirdiTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            return false;
        }
        private bool AcionarZKTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            return false;
        }
        private bool AcionarIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO, APL_AcionadorDTO pAcionar)
        {
            return false;
        }

        /// <summary>
        /// Builds a cache holding one Digest credential for the given URL prefix, used by the HTTP
        /// PUT door command above.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache result = new CredentialCache
            {
                { new Uri(string.Format(pHost,"")), "Digest", new NetworkCredential(pUserName, pPassword) }
            };

            return result;
        }
    }
}
