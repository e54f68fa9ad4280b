/*
 * Runs a TCP listener that takes one connection at a time, reads a request from it, answers with
 * an empty HTTP 200 and closes it. IniciarConexao binds and arms the first asynchronous accept,
 * and each CallBackSocket arms the next. The received text is passed as the sender of EventLog.
 * The constructor's handler scans that text line by line and hands each JSON line containing
 * "object_changes" to the business object as a RetornoControlIDLogsCollection.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.SDK.ControlDAntenaUHF;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes {
    public class csConexaoControlIDAntenaUHF : IConexaoControlIDAntenaUHFView {
        #region Attributes
        private ConexaoControlIDAntenaUHFNegocios _negocios;
        private Socket _socket;
        private PRO_AntenaUHFDTO _antena;
        private string Host = "";
        private int Porta = 0;
        /// <summary>
        /// Each accepted connection replaces this array with one of that socket's
        /// ReceiveBufferSize. It is passed by ref to RecebeRequisicao, so the decoded bytes come
        /// from whatever array that call leaves here.
        /// </summary>
        private byte[] buffer = new byte[40960];
        private int count = 1;
        #endregion

        #region Events
        public event EventHandler EventLog;
        #endregion

        #region Constructor
        /// <summary>
        /// With an empty pHost, IniciarConexao listens on every IPv4 interface (IPAddress.Any).
        /// Without a port argument the listener uses 1611.
        /// </summary>
        public csConexaoControlIDAntenaUHF(string pHost = "", int pPorta = 1611) {
            _negocios = new ConexaoControlIDAntenaUHFNegocios(this);

            Host = pHost;
            Porta = pPorta;

            // Subscribing here gives EventLog at least this handler before CallBackSocket invokes
            // it.
            EventLog += CsConexaoControlIDAntenaUHF_EventLog;
        }

        #endregion

        #region Socket connections
        private void CsConexaoControlIDAntenaUHF_EventLog(object sender, EventArgs e) {
            string Result = sender.ToString();
            using (StringReader reader = new StringReader(Result)) {

                string linha;
                // Only lines containing "object_changes" are deserialized; other lines are just
                // printed. If a matching line is not valid JSON, the exception reaches
                // CallBackSocket's catch, so that connection is closed without the 200 reply.
                while ((linha = reader.ReadLine()) != null) {
                    System.Diagnostics.Debug.Print(linha);
                    if (linha.Contains("object_changes"))
                    {
                        RetornoControlIDLogsCollection rjson = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(linha);
                        // Json.NET returns null for a literal "null" line, which is skipped here.
                        if (rjson != null)
                        {
                            _negocios.RetornoControlIDAntena(rjson);
                        }
                    }
                }
            }
        }

        public void IniciarConexao() {

            try
            {
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Host must be a literal IPv4 address, since IPAddress.Parse does no name lookup.
                // A bad host or a port already in use throws here or at Bind, and the exception is
                // printed and rethrown.
                IPEndPoint endpoint = new IPEndPoint(Host.Length > 0 ? IPAddress.Parse(Host) : IPAddress.Any, Porta);

                _socket.Bind(endpoint);
                _socket.Listen(100);

                // Only one accept is pending at a time; CallBackSocket re-arms it after handling
                // each connection, even when handling failed.
                _socket.BeginAccept(new AsyncCallback(CallBackSocket), _socket);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
                throw;
            }
        }

        public PRO_AntenaUHFDTO Antena
        {
            get => _antena;
            set => _antena = value; 
        }

        private void CallBackSocket(IAsyncResult ar)
        {
            Socket sck = (Socket)ar.AsyncState;
            try
            {
                // Get the new socket
                using (Socket AcceptedSocket = sck.EndAccept(ar)) {
                buffer = new byte[AcceptedSocket.ReceiveBufferSize];
                // The first Receive's byte count is passed in, and the returned count bounds the
                // UTF-8 decode below.
                int read = csConexaoControlIDTerminal.RecebeRequisicao(AcceptedSocket, ref buffer, AcceptedSocket.Receive(buffer));
                string result = Encoding.UTF8.GetString(buffer, 0, read);

                // A zero-length read raises no event, but the 200 reply is still sent.
                if (result!=null && result.Length>0) {
                    EventLog(result, null);
                }
                AcceptedSocket.Send(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            
            // New listening :)
            sck.BeginAccept(new AsyncCallback(CallBackSocket), sck);

        }
        #endregion

    }
}
