/*
 * Keeps a TCP connection to a reader device at the Nuc host and port and parses its
 * space-separated text frames. For a known tag read on a known antenna whose route is valid, it
 * opens the linked actuator and records the access. A one-shot timer started by Inicializa calls
 * IniciaConexaoPlaca, which starts an asynchronous connect; BeginConnect then starts a read loop
 * in which BeginRead hands each chunk to MensagemRecebida and re-arms itself. Actuators are opened
 * either by HTTP calls to a Control ID terminal or by a JSON Comando sent over UDP to port 7550 of
 * the parameter host. Nuc must be assigned before the first timer tick.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Framework.SDK;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Text;
using System.Threading;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoNUCSemParar : IConexaoNUCSemPararView
    {
        private ConexaoNUCSemPararNegocios _negocios;
        private ADM_ParametroDTO _parametro;

        /// <summary>
        /// UDP target for actuator commands, built once in the constructor from the HostServer
        /// parameter and the fixed port 7550.
        /// </summary>
        IPEndPoint IPServidor;

        public csConexaoNUCSemParar()
        {
            _negocios = new ConexaoNUCSemPararNegocios(this);
            _parametro = _negocios.RetornaParametro();
            // IPAddress.Parse accepts only a literal address, so a host name in HostServer makes
            // the constructor throw.
            IPServidor = new IPEndPoint(IPAddress.Parse(_parametro.HostServer), 7550);

            Conectado = false;
        }

        public void Inicializa()
        {   
            // One-shot timer: first tick after 1 second and no period, so the next tick is
            // scheduled only when the current attempt finishes and calls Change.
            TimerConexao = new System.Threading.Timer(TickTimerConexao, null, 1000, Timeout.Infinite);
        }

        public void TickTimerConexao(object state)
        {
            try
            {
                // Delay choice: connected gives 25 minutes; otherwise 60 seconds, or 15 minutes
                // once falhas exceeds 5. The connect is asynchronous, so the tick that starts it
                // returns false (falhas 1, retry in 60 s). The next tick finds Connected true,
                // resets falhas and waits 25 minutes. Six failing ticks in a row bring falhas to 6
                // and the 15-minute delay.
                if (IniciaConexaoPlaca())
                {
                    TimerConexao.Change((int)TimeSpan.FromMinutes(25).TotalMilliseconds, Timeout.Infinite);
                }
                else
                {
                    if (falhas > 5)
                    {
                        TimerConexao.Change((int)TimeSpan.FromMinutes(15).TotalMilliseconds, Timeout.Infinite);
                    }
                    else
                    {
                        TimerConexao.Change((int)TimeSpan.FromSeconds(60).TotalMilliseconds, Timeout.Infinite);
                    }
                }
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
            }
        }

        private TcpClient _conexao;

        public TcpClient TCPConexao
        {
            get { return _conexao; }
            set { _conexao = value; }
        }

        private System.Threading.Timer _timer;

        public System.Threading.Timer TimerConexao
        {
            get { return _timer; }
            set { _timer = value; }
        }

        private bool _conectado;

        public bool Conectado
        {
            get { return _conectado; }
            set { _conectado = value; }
        }


        private DateTime _ultimaMensagem;
        public DateTime UltimaMensagem
        {
            get { return _ultimaMensagem; }
            set { _ultimaMensagem = value; }
        }

        /// <summary>
        /// Consecutive ticks that started a connection without finding one open; reset only when a
        /// tick finds the client connected.
        /// </summary>
        int falhas = 0;

        private PRO_NUCSemPararDTO _nuc;
        public PRO_NUCSemPararDTO Nuc
        {
            get { return _nuc; }
            set { _nuc = value; }
        }

        public bool IniciaConexaoPlaca()
        {
            try
            {
                if ((TCPConexao != null) && (TCPConexao.Connected))
                {
                    falhas = 0;
                    return true;
                }
                else
                {
                    // Nuc is dereferenced here, so a missing Nuc throws into the catch below and
                    // falhas is not incremented.
                    System.Diagnostics.Debug.Print("{0} - SEMPARAR NOVA CONEXAO {1} ({2} [{3}])", Nuc.CodigoCliente.ToString(), DateTime.Now.ToLongTimeString(), Nuc.Descricao, Nuc.Codigo);
                }

                // Only the first IPv4 address of the resolved host is used; if there is none, no
                // connect starts but the attempt still counts in falhas.
                IPAddress address = Dns.GetHostAddresses(Nuc.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();

                if (address != null)
                {
                    // The previous client is closed before it is replaced, so this path keeps one
                    // socket per instance.
                    if (TCPConexao != null)
                        TCPConexao.Close();

                    TCPConexao = new TcpClient(address.AddressFamily)
                    {
                        ReceiveTimeout = 10000,
                        SendTimeout = 10000,
                        ExclusiveAddressUse = true                       
                    };

                    // The connect completes on a callback (BeginConnect) with the client as state;
                    // this method returns before the outcome is known, hence the false below.
                    TCPConexao.BeginConnect(address, Convert.ToInt32(Nuc.Porta), BeginConnect, TCPConexao);
                }

                falhas++;
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
            }

            return false;
        }

        /// <summary>
        /// Blocking variant: starts the same asynchronous connect, waits a fixed 550 ms and reports
        /// whether the socket connected in that window. It neither closes an earlier client nor
        /// touches falhas.
        /// </summary>
        public bool IniciaConexaoPlacaSemTimer()
        {
            try
            {
                System.Diagnostics.Debug.Print("{0} - SEMPARAR NOVA CONEXAO {1} ({2} [{3}])", Nuc.CodigoCliente.ToString(), DateTime.Now.ToLongTimeString(), Nuc.Descricao, Nuc.Codigo);

                IPAddress address = Dns.GetHostAddresses(Nuc.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();

                if (address != null)
                {
                    TCPConexao = new TcpClient(address.AddressFamily)
                    {
                        ReceiveTimeout = 10000,
                        SendTimeout = 10000,
                        ExclusiveAddressUse = true
                    };

                    TCPConexao.BeginConnect(address, Convert.ToInt32(Nuc.Porta), BeginConnect, TCPConexao);
                }

                Thread.Sleep(550);

                return TCPConexao.Connected;
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
            }

            return false;
        }

        private NetworkStream _networkStream;

        /// <summary>
        /// When the socket is up, takes the stream and starts the first read with a buffer sized to
        /// ReceiveBufferSize, passing the buffer as state so every read callback reuses it.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected)
                {
                    _networkStream = TCPConexao.GetStream();

                    byte[] ByteBuffer = new byte[TCPConexao.ReceiveBufferSize];

                    _networkStream.BeginRead(ByteBuffer, 0, ByteBuffer.Length, BeginRead, ByteBuffer);
                }
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
                Conectado = false;
            }
        }

        /// <summary>
        /// Each completion processes one chunk and issues the next read on the same buffer, so the
        /// loop ends only on a zero-byte read, a lost connection or an exception.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try
            {
                if ((TCPConexao.Connected) && (_networkStream != null))
                {
                    byte[] buffer = pResult.AsyncState as byte[];

                    int recebido = _networkStream.EndRead(pResult);

                    // Zero bytes means the peer closed the stream; closing the client lets the
                    // next timer tick see it disconnected and reconnect.
                    if (recebido == 0)
                    {
                        Conectado = false;
                        TCPConexao.Close();
                        return;
                    }

                    // The received bytes are copied out because the next read overwrites the
                    // shared buffer.
                    byte[] frameBytes = new byte[recebido];

                    for (int i = 0; i < recebido; i++)
                    {
                        frameBytes[i] = buffer[i];
                    }

                    

                    // Processing errors are caught here so a bad frame does not stop the read
                    // loop.
                    try
                    {
                        MensagemRecebida(recebido, frameBytes);
                    }
                    catch (Exception fr)
                    {
                        Debug.Print(fr.Message);
                    }

                    _networkStream.BeginRead(buffer, 0, buffer.Length, BeginRead, buffer);
                }
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
            }
        }

        /// <summary>
        /// Each read chunk is treated as one whole frame. It is ASCII text split on single spaces
        /// and needs at least 20 fields: field 2 is the antenna id, field 6 the transponder code
        /// and field 19 the antenna serial. Short frames or a non-numeric antenna id are dropped.
        /// </summary>
        public void MensagemRecebida(int tam, byte[] frameHex)
        {
            try
            {
                // Stamped before validation, so dropped frames also update UltimaMensagem.
                UltimaMensagem = DateTime.Now;

                string frame = Encoding.ASCII.GetString(frameHex);

                string[] args = frame.Split(' ');

                if (args.Length < 20)
                {
                    return;
                }

                string EPC = args[1];

                int AntenaID;
                string CodTransponder = args[6];
                string SerialAntena = args[19];

                if (!int.TryParse(args[2], out AntenaID))
                {
                    return;
                }

                PRO_AntenaUHFDTO antena = _negocios.RetornaAntena(AntenaID);

                if (antena != null)
                {
                    // Debug output only; Seconds is the 0–59 component, not the total interval.
                    Debug.Print((UltimaMensagem - antena.UltimoEvento).Seconds.ToString());

                    // Whole seconds since the antenna's last event, rounded to nearest by
                    // Convert.ToInt64: 5.4 s gives 5 and is ignored, while 5.6 s gives 6 and
                    // passes.
                    long espacoTempo = Convert.ToInt64((UltimaMensagem - antena.UltimoEvento).TotalSeconds);

                    if (espacoTempo > 5)
                    {
                        APL_DispositivoDTO dispositivo = _negocios.RetornaDispositivo(CodTransponder);

                        if (dispositivo != null)
                        {
                            var acionador = _negocios.RetornaAcionador(antena.CodigoAcionador);

                            if ((_parametro != null) && (acionador != null))
                            {
                                if (_negocios.ValidaRota(antena, dispositivo))
                                {
                                    // Control ID terminals are opened directly over HTTP; any
                                    // other actuator goes to the server as an ACIONAR command
                                    // whose first parameter is the serialized actuator.
                                    if (acionador.TipoEquipamento == "Control ID - Terminal Biométrico")
                                        AcionadorControlIDTermBiometrico(acionador);
                                    else
                                    {                                        
                                        using (UdpClient clientUDP = new UdpClient())
                                        {
                                            Comando comando = new Comando()
                                            {
                                                TipoEquipamento = "ACIONAR",
                                                Parametros = new string[] { JsonConvert.SerializeObject(acionador) }
                                            };

                                            Byte[] sendBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                                            clientUDP.Send(sendBytes, sendBytes.Count(), IPServidor);
                                        }
                                    }

                                    // Recording uses a fresh clock reading and a 15-second window.
                                    // A read 8 s after UltimoEvento opens the actuator but is
                                    // neither saved nor stamped, while one 20 s after does both.
                                    // The trigger's result is not checked first.
                                    DateTime dataLeitura = DateTime.Now;
                                    double diferenca = (dataLeitura - antena.UltimoEvento).TotalSeconds;

                                    if (diferenca >= 15)
                                    {
                                        _negocios.AtualizarUltimaPassagemAntena(antena);

                                        _negocios.SalvarAcesso(antena, dispositivo);
                                    }
                                }                                    
                            }
                        }
                    }
                }
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
            }
        }

        public void FinalizaConexaoPlaca()
        {
            try
            {
            }
            catch (Exception fr)
            {
                Debug.Print(fr.Message);
            }
        }

        /// <summary>
        /// Logs in at the terminal's host and port and takes the session token from the reply. It
        /// then sends two execute_actions calls with it: a sec_box action with fixed parameters,
        /// then a door action for the actuator's Rele. Returns true once login succeeds, whatever
        /// the action responses were; false if no terminal is found, login is not 200 or a call
        /// throws.
        /// </summary>
        private bool AcionadorControlIDTermBiometrico(APL_AcionadorDTO pAcionador)
        {
            try
            {
                PRO_TerminalBiometricoDTO biometria = _negocios.RetornaBiometriaControlIDTemporario(pAcionador.CodigoEquipamento);

                if (biometria != null)
                {
                    var URLBioRequest = "http://" + biometria.Host + ":" + biometria.Porta + "/";

                    IRestResponse response = ControlIDTerminalBiometrico.RetornaWSControlID(URLBioRequest + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login
                    {
                        login = biometria.Usuario,
                        password = biometria.Senha
                    });

                    string sessao = "";

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var session = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(response.Content);
                        sessao = "session=" + session.session;

                        {
                            var listaSend = new
                            {
                                actions = new[]
                                {
                                    new { action = "sec_box", parameters = "id=65793, reason=3" }
                                }
                            };
                            response = ControlIDTerminalBiometrico.RetornaWSControlID(URLBioRequest + "execute_actions.fcgi" + "?" + sessao, Method.POST, listaSend);

                            if (response.StatusCode == HttpStatusCode.OK)
                            {                                                                
                            }
                        }

                        {
                            var listaSend = new
                            {
                                actions = new []
                                {
                                    new { action = "door", parameters = "door=" + pAcionador.Rele.ToString() }
                                }
                             };
                            response = ControlIDTerminalBiometrico.RetornaWSControlID(URLBioRequest + "execute_actions.fcgi" + "?" + sessao, Method.POST, listaSend);

                            if (response.StatusCode == HttpStatusCode.OK)
                            {                                
                            }
                        }

                        return true;
                    }
                }
            }
            catch(Exception fr)
            {
                Debug.Print(fr.Message);
            }

            return false;
        }

        /// <summary>
        /// The timer is disposed first so no tick reconnects during shutdown; shutdown and
        /// disconnect run only on a connected socket, and Close always runs.
        /// </summary>
        public void Dispose()
        {
            if (TimerConexao != null)
                TimerConexao.Dispose();

            if (TCPConexao != null)
            {
                if (TCPConexao.Connected)
                {
                    TCPConexao.Client.Shutdown(SocketShutdown.Both);
                    TCPConexao.Client.Disconnect(false);
                }

                TCPConexao.Close();
            }
        }

        /// <summary>
        /// JSON payload sent over UDP; fields left unset here serialize as 0 or null.
        /// </summary>
        public class Comando
        {
            public string TipoEquipamento { get; set; }
            public int CodigoCliente { get; set; }
            public int CodigoEquipamento { get; set; }
            public string TipoComando { get; set; }
            public string[] Parametros { get; set; }
        }
    }
}
