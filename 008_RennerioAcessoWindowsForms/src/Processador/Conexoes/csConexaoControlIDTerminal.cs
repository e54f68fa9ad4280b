/*
 * Talks to an access terminal in two roles, each chosen by the constructor used. The host/port
 * constructors set up a listener: `IniciarConexao` binds a TCP socket, and each accepted HTTP
 * request is read in full, raised through `EventLog` as text and answered with an empty 200. The
 * class's own `EventLog` handler deserializes lines containing "object_changes" and passes them to
 * the business object. The other constructors build a RestSharp client and log in at once. Later
 * REST calls carry the returned session as a default query parameter. The small classes after the
 * connection class are the JSON bodies and replies of those calls.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Serialization;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoControlIDTerminal : IConexaoControlIDTerminalView, IDisposable
    {
        //Classe que será utilizada para o processamento da conexão e dos retornos
        private ConexaoControlIDTerminalNegocios _negocios;

        //Conexão para o Server Monitor
        private Socket _socket;

        //Classe para Conexão ao terminal REST API 
        private readonly RestClient restClient;
        private RestRequest restRequest;
        /// <summary>
        /// Session reply from `login.fcgi`, kept after login.
        /// </summary>
        private ResponseLogin responseLogin;

        /// <summary>
        /// Used only by `IniciarConexao`. An empty `Host` binds to all local addresses.
        /// </summary>
        private string Host = "";
        private int Porta = 0;
        /// <summary>
        /// Replaced in `CallBackSocket` by an array of the accepted socket's `ReceiveBufferSize`.
        /// </summary>
        private byte[] buffer = new byte[40960];
        /// <summary>
        /// Listener-role constructor, default port 1610. It subscribes the class's own handler so
        /// every received request is parsed. It leaves `restClient` unset.
        /// </summary>
        public csConexaoControlIDTerminal(string pHost = "", int pPorta = 1610)
        {
            _negocios = new ConexaoControlIDTerminalNegocios(this);
            Host = pHost;
            Porta = pPorta;

            EventLog += CsConexaoControlIDTerminal_EventLog;
        }


        public event EventHandler EventLog;

        /// <summary>
        /// Sender is the whole request text, headers included, and it is scanned line by line. Only
        /// a line containing "object_changes" is deserialized, so that JSON must sit on one line. A
        /// null result is skipped. A JSON exception reaches `CallBackSocket`'s catch, and that
        /// request is then closed without the 200 reply.
        /// </summary>
        private void CsConexaoControlIDTerminal_EventLog(object sender, EventArgs e)
        {
            String response = sender.ToString();
            using (StringReader reader = new StringReader(response))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Debug.Print(line);
                    if (line.Contains("object_changes"))
                    {
                        RetornoControlIDLogsCollection content = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(line);
                        if (content != null)
                        {
                            _negocios.RetornoControlID(content);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// `IPAddress.Parse` throws `FormatException` for a host name rather than an address, so no
        /// listener starts and the error is only logged. One accept is pending at a time, with a
        /// backlog of 100.
        /// </summary>
        public void IniciarConexao()
        {
            try
            {
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint iPEndPoint = new IPEndPoint(Host.Length > 0 ? IPAddress.Parse(Host) : IPAddress.Any, Porta);
                _socket.Bind(iPEndPoint);
                _socket.Listen(100);
                _socket.BeginAccept(new AsyncCallback(CallBackSocket), _socket);
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }
        /// <summary>
        /// For each connection: accept, read the first chunk, complete the request with
        /// `RecebeRequisicao`, decode it as UTF-8, raise `EventLog`, send the empty 200, and close
        /// the socket via `using`. Accepting is then rearmed whatever happened, except after the
        /// listener is closed.
        /// </summary>
        private void CallBackSocket(IAsyncResult ar)
        {
            var socket = (Socket)ar.AsyncState;
            try
            {
                using (Socket accept = socket.EndAccept(ar))
                {
                buffer = new byte[accept.ReceiveBufferSize];
                int bytesReceive = RecebeRequisicao(accept, ref buffer, accept.Receive(buffer));

                string response = Encoding.UTF8.GetString(buffer, 0, bytesReceive);
                if (response != null && response.Length > 0)
                {
                    // Called without a null check. The listener constructor has already subscribed
                    // a handler.
                    EventLog.Invoke(response, null);
                }
                accept.Send(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                }
            }
            catch (ObjectDisposedException) { return; } // the listening socket was closed by Dispose: accept no more
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            socket.BeginAccept(new AsyncCallback(CallBackSocket), socket);
        }
        // The device's POST may come in several segments: read on, past the pLidos bytes already in pBuffer, until its
        // headers have ended and the Content-Length bytes after them are in; gives the bytes read
        internal static int RecebeRequisicao(Socket pSocket, ref byte[] pBuffer, int pLidos)
        {
            int total = pLidos;
            while (pLidos > 0)
            {
                // The whole buffer is decoded again on each pass, so headers split across segments
                // are still found.
                string texto = Encoding.UTF8.GetString(pBuffer, 0, total);
                int fim = texto.IndexOf("\r\n\r\n");
                var tamanho = System.Text.RegularExpressions.Regex.Match(texto, @"Content-Length:\s*(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Example: headers end at index 150 (`fim` = 150) with Content-Length 200, so the
                // request is complete once `total` - 154 >= 200, i.e. `total` >= 354. Without a
                // Content-Length header the request ends at the blank line. A `Receive` returning
                // 0 also ends the loop with what was read.
                if (fim >= 0 && total - fim - 4 >= (tamanho.Success ? int.Parse(tamanho.Groups[1].Value) : 0)) break;
                // A full buffer doubles, for example 8192 to 16384, so `Receive` always has room.
                // The caller sees the new array through `ref`.
                if (total == pBuffer.Length) Array.Resize(ref pBuffer, pBuffer.Length * 2);
                total += pLidos = pSocket.Receive(pBuffer, total, pBuffer.Length - total, SocketFlags.None);
            }
            return total;
        }


        /// <summary>
        /// Listener on all addresses, port 1610.
        /// </summary>
        public csConexaoControlIDTerminal() : this("", 1610)
        {
        }
        /// <summary>
        /// REST-role constructor. `login` throws on failure, so a bad login fails construction.
        /// </summary>
        public csConexaoControlIDTerminal(string host, int porta, string usuario, string senha)
        {
            restClient = new RestClient("http://" + host + ":" + porta + "/");
            login(new RequestLogin(usuario, senha));
        }
        public csConexaoControlIDTerminal(Rennerio.Acesso.Classes.PRO_LeitorFacialDTO pLeitor)
        {
            string url = "";
            // HTTPS only when `HabilitaSSL` is set.
            if (pLeitor.HabilitaSSL) url = "https://" + pLeitor.Host + ":" + pLeitor.Porta + "/";
            else url = "http://" + pLeitor.Host + ":" + pLeitor.Porta + "/";
            restClient = new RestClient(url);
            // The callback returns true for every certificate, so certificate errors never stop a
            // request.
            restClient.RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true;
            login(new RequestLogin(pLeitor.Usuario, pLeitor.Senha));
        }
        public csConexaoControlIDTerminal(Rennerio.Acesso.Classes.PRO_TerminalBiometricoDTO biometrico)
        {
            restClient = new RestClient("http://" + biometrico.Host + ":" + biometrico.Porta + "/");
            login(new RequestLogin(biometrico));
        }


        /// <summary>
        /// Posts the credentials as JSON to `login.fcgi`. On success the session is added as a
        /// default query parameter, so every later request carries it. Otherwise throws "FALHA NO
        /// LOGIN", which is logged and rethrown.
        /// </summary>
        private void login(RequestLogin requestLogin)
        {
            try
            {
                restRequest = new RestRequest("login.fcgi", Method.POST);
                restRequest.AddJsonBody(requestLogin);
                IRestResponse<ResponseLogin> response = restClient.Execute<ResponseLogin>(restRequest);
                if (response.IsSuccessful)
                {
                    responseLogin = response.Data;
                    restClient.AddDefaultQueryParameter("session", responseLogin.session);
                }
                else
                {
                    throw new Exception("FALHA NO LOGIN");
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                throw e;
            }
        }
        /// <summary>
        /// Tells the terminal where to push its events by posting a monitor configuration (host,
        /// port, path, timeout "7500"). Returns the success flag. Exceptions are rethrown, while
        /// the other setters return false instead.
        /// </summary>
        public bool setServidorEventos(string hostServidor, string portaServidor, string path)
        {
            try
            {
                RequestMonitor requestMonitor = new RequestMonitor(hostServidor, portaServidor, path);
                restRequest = new RestRequest("set_configuration.fcgi", Method.POST);
                restRequest.AddJsonBody(requestMonitor);
                var response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                throw e;
            }

        }
        /// <summary>
        /// Sends the day, month, year, hour, minute and second fields of `dateTime` as they are,
        /// whatever its `Kind`.
        /// </summary>
        public bool setDataHora(DateTime dateTime)
        {
            try
            {
                RequestDataHora requestDataHora = new RequestDataHora(dateTime);
                restRequest = new RestRequest("set_system_time.fcgi", Method.POST);
                restRequest.AddJsonBody(requestDataHora);
                var response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

        }
        /// <summary>
        /// Sends the image bytes unchanged as an octet-stream body.
        /// </summary>
        public bool setLogo(byte[] imagem)
        {
            try
            {
                restRequest = new RestRequest("logo_change.fcgi", Method.POST);
                restRequest.AddParameter("application/octet-stream", imagem, ParameterType.RequestBody);
                var response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

        }
        /// <summary>
        /// Posts {"object":"devices"} to `load_objects.fcgi` and returns the first device's id as
        /// text. Returns null when the list is empty, the call fails, or anything throws (including
        /// a null list).
        /// </summary>
        public string retornaDeviceID()
        {
            try
            {
                restRequest = new RestRequest(LoadObjects, Method.POST);
                var requestObject = JsonConvert.SerializeObject(new RequestObject("devices"));
                restRequest.AddParameter("application/json", requestObject, ParameterType.RequestBody);
                var response = restClient.Execute<Devices>(restRequest);
                if (response.IsSuccessful)
                {
                    return response.Data.devices.FirstOrDefault()?.id.ToString();
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Endpoint names, relative to the client's base URL.
        /// </summary>
        public const string CreateObjects = "create_objects.fcgi";
        public const string LoadObjects = "load_objects.fcgi";
        public const string ModifyObjects = "modify_objects.fcgi";
        public const string DestroyObjects = "destroy_objects.fcgi";

        /// <summary>
        /// Closing the listener makes the pending `EndAccept` throw `ObjectDisposedException`,
        /// which ends the accept loop.
        /// </summary>
        public void Dispose()
        {
            restRequest = null;
            responseLogin = null;
            _socket?.Close();
        }
    }

    /// <summary>
    /// Property names are written in lowercase because they are used as the JSON keys themselves.
    /// </summary>
    public class ResponseLogin
    {
        public string session { get; set; }

    }
    public class RequestLogin
    {
        public string login { get; set; }
        public string password { get; set; }
        public RequestLogin(string login, string password)
        {
            this.login = login;
            this.password = password;
        }

        public RequestLogin()
        {

        }

        public RequestLogin(PRO_TerminalBiometricoDTO biometrico)
        {
            login = biometrico.Usuario;
            password = biometrico.Senha;
        }

        public RequestLogin(PRO_LeitorFacialDTO facial)
        {
            login = facial.Usuario;
            password = facial.Senha;
        }
    }

    public class RequestDataHora
    {
        public RequestDataHora() { }

        /// <summary>
        /// Splits the value into the six integer fields that `set_system_time.fcgi` receives.
        /// </summary>
        public RequestDataHora(DateTime dataHora)
        {
            day = dataHora.Day;
            month = dataHora.Month;
            year = dataHora.Year;
            hour = dataHora.Hour;
            minute = dataHora.Minute;
            second = dataHora.Second;
        }
        public int day { get; set; }
        public int month { get; set; }
        public int year { get; set; }
        public int hour { get; set; }
        public int minute { get; set; }
        public int second { get; set; }

    }

    public class Device
    {
        public Int64 id { get; set; }
        public string name { get; set; }
        public string ip { get; set; }
        public string public_key { get; set; }

    }

    public class Devices
    {
        public System.Collections.Generic.List<Device> devices { get; set; }

    }

    public class Monitor
    {
        /// <summary>
        /// Every other constructor chains here, so `request_timeout` is always "7500".
        /// </summary>
        public Monitor()
        {
            this.request_timeout = "7500";
        }

        public Monitor(string hostname, string port, string path) : this()
        {
            this.hostname = hostname;
            this.port = port;
            this.path = path;
        }
        /// <summary>
        /// Leaves `hostname` null until `addHost` sets it.
        /// </summary>
        public Monitor(string port, string path) : this()
        {

            this.port = port;
            this.path = path;
        }
        public void addHost(string hostname)
        {
            this.hostname = hostname;
        }


        public string request_timeout { get; set; }
        public string hostname { get; set; }
        public string port { get; set; }
        public string path { get; set; }

    }

    /// <summary>
    /// Wraps `Monitor` under the "monitor" key, the body shape posted to `set_configuration.fcgi`.
    /// </summary>
    public class RequestMonitor
    {
        public RequestMonitor() { }
        public RequestMonitor(Monitor monitor)
        {
            this.monitor = monitor;
        }
        public RequestMonitor(string hostname, string port, string path)
        {
            this.monitor = new Monitor(hostname, port, path);
        }
        public RequestMonitor(string port, string path)
        {
            this.monitor = new Monitor(port, path);
        }
        public void addHost(string hostname)
        {
            this.monitor?.addHost(hostname);
        }
        public Monitor monitor { get; set; }

    }

    /// <summary>
    /// Both attributes map `objeto` to the key "object" under either serializer. `retornaDeviceID`
    /// serializes it with Newtonsoft.
    /// </summary>
    public class RequestObject
    {
        public RequestObject(string pObjeto)
        {
            objeto = pObjeto;
        }
        [JsonPropertyName("object")]
        [Newtonsoft.Json.JsonProperty("object")]
        public string objeto { get; set; }
    }
}
