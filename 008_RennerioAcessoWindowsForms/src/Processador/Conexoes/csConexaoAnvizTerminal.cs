/*
 * Keeps a TCP connection to a biometric terminal open and drives it with byte commands built by a
 * `Comandos` instance. `Inicializa` starts a one-shot timer. Each tick either sends a status query
 * on a live connection or opens a new one, then rearms the timer for 20 seconds later. Once
 * connected, `BeginConnect` starts an asynchronous read loop in `BeginRead`, which copies each
 * received chunk and hands it to `MensagemRecebida` to be dispatched on its byte 5.
 * `ColetaBiometria` blocks on the shared `ManualResetEvent`, which `MensagemRecebida` sets when an
 * enrollment step or template reply arrives. The other public methods send a single command and do
 * not wait for a reply.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Framework.SDK.AnvizTerminalBiometrico;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Comandos = Rennerio.Acesso.Framework.SDK.AnvizTerminalBiometrico.Comandos;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoAnvizTerminal : IConexaoAnvizTerminalView, IDisposable
    {
        /// <summary>
        /// Business object built with this instance as its view.
        /// </summary>
        private ConexaoAnvizTerminalNegocios _negocios;
        private TcpClient _conexao;
        private Timer _timer;
        private bool _conectado;
        private DateTime _ultimaMensagem;
        private PRO_TerminalBiometricoDTO _terminal;
        private NetworkStream _networkStream;

        /// <summary>
        /// Set by `MensagemRecebida` on reply code 220 with status byte 0, or after a 196 template
        /// reply is parsed. `ColetaBiometria` resets it before each send and waits up to 10
        /// seconds.
        /// </summary>
        private ManualResetEvent mre = new ManualResetEvent(false);
        /// <summary>
        /// Stays null until the first 196 reply. That handler gives it a new 338-byte array before
        /// parsing into it. `ColetaBiometria` reads it after its third wait.
        /// </summary>
        public byte[] TemplateColetado;

        public event EventHandler ColetaStatus;
        public event EventHandler ColetaFinalizada;

        public Comandos cmdAnviz = new Comandos();

        /// <summary>
        /// Device number passed as the first argument of every command built here.
        /// </summary>
        public uint NumeroMaquina = 0;
        bool coleta = false;

        /// <summary>
        /// `Convert.ToUInt32` throws `OverflowException` for a negative `pNumeroMaquina`, so such a
        /// value fails construction.
        /// </summary>
        public csConexaoAnvizTerminal(int pNumeroMaquina = 0)
        {
            NumeroMaquina = Convert.ToUInt32(pNumeroMaquina);

            _negocios = new ConexaoAnvizTerminalNegocios(this);
            Conectado = false;
        }

        public void Inicializa()
        {
            // The period is `Timeout.Infinite`, so the timer fires once after 1 second.
            // `TickTimerConexao` rearms it itself, which keeps two ticks from running at the same
            // time.
            TimerConexao = new Timer(TickTimerConexao, null, 1000, Timeout.Infinite);
        }
        public void TickTimerConexao(object state)
        {
            try
            {
                IniciaConexao();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            // The timer is rearmed whether or not the attempt threw. `IniciaConexao` only starts
            // an asynchronous connect, so the next tick, 20 seconds later, is what checks the
            // result.
            TimerConexao.Change(20000, Timeout.Infinite);
        }

        public TcpClient TCPConexao { get => _conexao; set => _conexao = value; }
        public Timer TimerConexao { get => _timer; set => _timer = value; }
        public bool Conectado { get => _conectado; set => _conectado = value; }
        public DateTime UltimaMensagem { get => _ultimaMensagem; set => _ultimaMensagem = value; }
        public PRO_TerminalBiometricoDTO Terminal { get => _terminal; set => _terminal = value; }

        /// <summary>
        /// Enrollment runs in three waited steps: first capture (last argument 0), second capture
        /// (1), then template download. Each wait allows up to 10 seconds. A timeout in either
        /// capture step reports "NÃO COLETADO". After the download step the template slot is
        /// deleted from the device, even if the download wait timed out. There is no try block, so
        /// a null `TCPConexao` or a send error propagates to the caller. Status and template are
        /// raised with the payload as sender and null event args.
        /// </summary>
        public void ColetaBiometria(int pIDUsuario, byte pIDTemplate)
        {
            ColetaStatus?.Invoke("COLETANDO 1/2", null);
            var cmd = cmdAnviz.ANVIZ_EnrollUserFPOnline(NumeroMaquina, pIDUsuario, pIDTemplate, 0);
            // The event is reset before sending. A reply that arrives between `Send` and `WaitOne`
            // leaves the event set, so it still satisfies the wait.
            mre.Reset();
            TCPConexao.Client.Send(cmd);
            if (mre.WaitOne(TimeSpan.FromSeconds(10)))
            {
                mre.Reset();
                ColetaStatus?.Invoke("COLETANDO 2/2", null);
                cmd = cmdAnviz.ANVIZ_EnrollUserFPOnline(NumeroMaquina, pIDUsuario, pIDTemplate, 1);
                TCPConexao.Client.Send(cmd);
                if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                {
                    mre.Reset();
                    cmd = cmdAnviz.ANVIZ_DownloadFPTemplate(NumeroMaquina, Convert.ToUInt64(pIDUsuario), pIDTemplate);
                    TCPConexao.Client.Send(cmd);
                    // A reply that arrives during this sleep is not lost, because the event stays
                    // set until the next `Reset`.
                    Thread.Sleep(220);
                    if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                    {
                        ColetaStatus?.Invoke("COLETADO COM SUCESSO", null);
                        // Length is read without a null check. It works here because a successful
                        // download wait follows a 196 reply, which has already assigned the array.
                        if (TemplateColetado.Length > 0)
                        {
                            ColetaFinalizada?.Invoke(TemplateColetado, null);
                        }
                    }
                    //Limpa do equipamento
                    PERSONINFOEX pp = new PERSONINFOEX();

                    // Reached whether or not the download wait succeeded. It deletes template
                    // `pIDTemplate` of this person from the device.
                    pp.PersonID = Convert.ToUInt32(pIDUsuario);
                    cmd = cmdAnviz.ANVIZ_DeleteDesignatedUserData(NumeroMaquina, pp, pIDTemplate);
                    TCPConexao.Client.Send(cmd);
                    return;
                }
            }
            ColetaStatus?.Invoke("NÃO COLETADO", null);
        }
        /// <summary>
        /// With a live connection, sends a device-information command as a periodic query.
        /// Otherwise resolves `Terminal.Host`, releases the old stream and client, and starts a new
        /// asynchronous connect with 10-second send and receive timeouts. Any failure, including a
        /// null `Terminal`, is only logged; the next tick retries.
        /// </summary>
        public void IniciaConexao()
        {
            try
            {
                if ((TCPConexao != null) && TCPConexao.Connected)
                {
                    Debug.Print("Envio ACK: " + DateTime.Now.ToLongTimeString());
                    var cmd = cmdAnviz.ANVIZ_GetInformationTADevice2(NumeroMaquina);
                    TCPConexao.Client.Send(cmd);
                }
                else
                {
                    Debug.Print("Anviz Terminal Nova conexão: " + DateTime.Now.ToLongTimeString());
                    // Only IPv4 addresses are kept. `FirstOrDefault` gives null for a host without
                    // one, and then nothing happens until the next tick.
                    var hostEntry = Dns.GetHostAddresses(Terminal.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    if (hostEntry != null)
                    {
                        // The previous stream and client are closed before replacement so their
                        // socket is released. `BeginConnect` reads `TCPConexao`, not the state
                        // object passed here.
                        _networkStream?.Close();
                        TCPConexao?.Close();
                        TCPConexao = new TcpClient(hostEntry.AddressFamily);
                        TCPConexao.ReceiveTimeout = 10000;
                        TCPConexao.SendTimeout = 10000;
                        TCPConexao.ExclusiveAddressUse = true;
                        TCPConexao.BeginConnect(hostEntry, Convert.ToInt32(Terminal.Porta), BeginConnect, TCPConexao);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }
        /// <summary>
        /// Same connection path without the timer. It blocks up to 10 seconds on the connect handle
        /// and returns whether the socket is connected. It does not close an earlier client. A
        /// failed lookup or a host without IPv4 gives false.
        /// </summary>
        public bool IniciaConexaoSemTimer()
        {
            try
            {
                coleta = true;
                Debug.Print("Anviz Ternminal - sNova conexão: " + DateTime.Now.ToLongTimeString());
                var hostEntry = Dns.GetHostAddresses(Terminal.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                if (hostEntry != null)
                {
                    TCPConexao = new TcpClient(hostEntry.AddressFamily);
                    TCPConexao.ReceiveTimeout = 10000;
                    TCPConexao.SendTimeout = 10000;
                    TCPConexao.ExclusiveAddressUse = true;
                    var resultadoConexao = TCPConexao.BeginConnect(hostEntry, Convert.ToInt32(Terminal.Porta), BeginConnect, TCPConexao);
                    resultadoConexao.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(10));
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            // Evaluated after the catch too, so a client that never got created or connected gives
            // false.
            return TCPConexao != null && TCPConexao.Connected;
        }
        public void FinalizaConexaoPlacaColeta()
        {
        }
        /// <summary>
        /// Starts the read loop only if the socket connected. The buffer, sized to
        /// `ReceiveBufferSize`, goes as async state so `BeginRead` reuses it for every read. When
        /// not connected, nothing reads until a later tick reconnects.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected)
                {
                    _networkStream = TCPConexao.GetStream();
                    byte[] buffer = new byte[TCPConexao.ReceiveBufferSize];
                    _networkStream.BeginRead(buffer, 0, buffer.Length, BeginRead, buffer);
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                Conectado = false;
            }
        }
        /// <summary>
        /// A zero-byte read means the peer closed: the stream is closed, `Conectado` cleared and
        /// the loop ends. Otherwise the bytes read are copied into a fresh array, handled, and the
        /// next read is started on the same buffer. Any exception outside the inner try ends the
        /// loop.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            int nBytesLido = 0;
            byte[] bufferResposta;
            try
            {
                if (TCPConexao.Connected && (_networkStream != null))
                {
                    byte[] buffer = pResult.AsyncState as byte[];
                    nBytesLido = _networkStream.EndRead(pResult);
                    if (nBytesLido == 0)
                    {
                        _networkStream.Close();
                        Conectado = false;
                        return;
                    }
                    bufferResposta = new byte[nBytesLido];

                    for (int i = 0; i < nBytesLido; i++)
                    {
                        bufferResposta[i] = buffer[i];
                    }
                    try
                    {
                        // `Parallel.Invoke` returns only after the action finishes. The next read
                        // therefore starts after `MensagemRecebida` returns, and its exceptions
                        // arrive here as an `AggregateException` without stopping the loop.
                        Parallel.Invoke(

                        () => { MensagemRecebida(nBytesLido, bufferResposta); }
                        );
                    }
                    catch (Exception e)
                    {
                        Debug.Print(e.Message);
                    }
                    _networkStream.BeginRead(buffer, 0, buffer.Length, BeginRead, buffer);
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }
        /// <summary>
        /// Treats one received chunk as one reply and dispatches on byte 5. Code 206 parses record
        /// counts, 196 stores a template and signals, and 220 signals when byte 6 is zero. Listed
        /// codes without handling are ignored and unknown codes are logged. A chunk shorter than 6
        /// bytes throws `IndexOutOfRangeException`, which the outer catch writes to the console.
        /// </summary>
        public void MensagemRecebida(int tamanho, byte[] buffer)
        {
            Debug.Print("ULTIMO EVENTO: " + DateTime.Now.ToLongTimeString());
            try
            {
                byte[] bufferResposta = new byte[tamanho];
                for (int i = 0; i < tamanho; i++)
                {
                    bufferResposta[i] = buffer[i];
                }
                switch (buffer[5])
                {
                    case 223:
                        {
                            break;
                        }
                    case 50:
                        {
                            break;
                        }

                    case 60:
                        {
                            break;
                        }

                    case 188:
                        {
                            break;
                        }

                    case 192:
                        {
                            break;
                        }

                    case 206:
                        {
                            if (buffer != null)
                            {
                                uint NumArr = 0x00;
                                uint NumArr1 = 0x00;

                                cmdAnviz.ANVIZ_RET_ClearupRecordsClearNewRecordsSign(buffer, ref NumArr, ref NumArr1);
                            }
                            break;
                        }
                    case 242:
                        {
                            break;
                        }
                    case 196:
                        {
                            try
                            {
                                uint myDeviceID = NumeroMaquina;
                                // If the parse throws, `mre.Set` is skipped, and the waiting
                                // `ColetaBiometria` times out after 10 seconds.
                                TemplateColetado = new byte[338];
                                cmdAnviz.ANVIZ_RET_DownloadFPTemplate(buffer, ref myDeviceID, ref TemplateColetado);
                                mre.Set();
                            }
                            catch (Exception e)
                            {
                                Debug.Print(e.Message);
                            }
                            break;
                        }
                    case 127:
                        {
                            break;
                        }

                    case 249:
                        {
                            break;
                        }

                    case 178:
                        {
                            break;
                        }

                    case 220:
                        {
                            // Byte 6 is the step status. Only zero releases the waiter; any other
                            // value leaves it to time out.
                            Thread.Sleep(100);
                            if (buffer[6] == 0) mre.Set();
                            Debug.Print("COLETA " + DateTime.Now.ToLongTimeString() + " : " + buffer[6].ToString());
                            break;
                        }

                    case 204:
                        {
                            break;
                        }

                    default:
                        {
                            if (buffer != null)
                            {
                                Debug.Print("NÃO RECONHECIDO " + DateTime.Now.ToLongTimeString() + " - " + buffer[5].ToString());
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// Sends the person record, then the templates at indexes 0 and 1 only, each decoded from
        /// Base64. Returns true once the sends complete, not when the device confirms. Returns
        /// false on any exception, such as invalid Base64, a template ID above 255, a null
        /// `Terminal.Modelo` or no connection.
        /// </summary>
        public bool EnviarUsuario(APL_PessoaDTO pPessoa, System.Collections.Generic.List<APL_TemplateDTO> pTemplates)
        {
            try
            {
                var pessoa = ConverteBiometriaParaTerminalBiometrico(pPessoa, pPessoa.Administrador);
                // The last argument is 1 when the model string contains "LN30", and 0 otherwise.
                var cmd = cmdAnviz.UploadPersonInformationExtended(NumeroMaquina, 1, new PERSONINFOEX[1] { pessoa }, Terminal.Modelo.Contains("LN30") ? 1 : 0);
                TCPConexao.Client.Send(cmd);
                if (pTemplates != null && pTemplates.Count > 0)
                {
                    cmd = cmdAnviz.UploadBiometriaTemplate(NumeroMaquina, (ulong)pPessoa.CodigoPessoa, Convert.ToByte(pTemplates[0].IDTemplate), Convert.FromBase64String(pTemplates[0].Template));
                    TCPConexao.Client.Send(cmd);
                    if (pTemplates.Count > 1)
                    {
                        cmd = cmdAnviz.UploadBiometriaTemplate(NumeroMaquina, (ulong)pPessoa.CodigoPessoa, Convert.ToByte(pTemplates[1].IDTemplate), Convert.FromBase64String(pTemplates[1].Template));
                        TCPConexao.Client.Send(cmd);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Sends a delete for the person with template argument 255, where `ColetaBiometria` passes
        /// a single template ID. Returns true once sent and false on any exception.
        /// </summary>
        public bool DeletarUsuario(APL_PessoaDTO pPessoa)
        {
            try
            {
                var pessoa = ConverteBiometriaParaTerminalBiometrico(pPessoa, pPessoa.Administrador);
                var cmd = cmdAnviz.ANVIZ_DeleteDesignatedUserData(NumeroMaquina, pessoa, Convert.ToByte(255));
                TCPConexao.Client.Send(cmd);
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Builds a semicolon-separated key:value string and lets
        /// `Conversao.StringUsuarioParaPerson` fill the struct. A password containing any non-digit
        /// becomes empty. Otherwise its last four characters are kept: "123456" gives "3456" and
        /// "12" stays "12". The name is padded or cut to exactly 10 characters: "ABC" gives "ABC"
        /// plus seven spaces, and "ABCDEFGHIJKL" gives "ABCDEFGHIJ". A null `Nome` throws
        /// `NullReferenceException`. `FPMark` is 3 for administrators and 0 otherwise.
        /// </summary>
        private PERSONINFOEX ConverteBiometriaParaTerminalBiometrico(APL_PessoaDTO pPessoaDTO, Boolean pAdmin = false)
        {
            string senha = "";
            senha = pPessoaDTO.Senha ?? "";
            if (!senha.All(char.IsDigit)) senha = "";
            string strPessoa = "";
            strPessoa = "PersonID:" + pPessoaDTO.CodigoPessoa + ";" +
                "Password:" + senha.Substring(Math.Max(senha.Length - 4, 0)) + ";" +
                "CardNo:" + "000000" + ";" +
                 "Name:" + pPessoaDTO.Nome.PadRight(10, ' ').Substring(0, 10) + ";" +
                 "Dept:" + 0 + ";" +
                 "Group:" + 1 + ";" +
                 "KQOption:" + 0 + ";" +
                 "FPMark:" + (pAdmin ? "3" : "0") + ";" +
                 "SpecialMessage:80;" +
                "Digital1:" + ";" +
                "Digital2:" + ";";

            PERSONINFOEX personinfo = new PERSONINFOEX();
            Conversao.StringUsuarioParaPerson(strPessoa, ref personinfo, true);
            return personinfo;
        }

        /// <summary>
        /// Sends the open-lock command without user verification. Returns true once sent, and false
        /// on any exception, such as a null `TCPConexao`.
        /// </summary>
        public bool AcionarRele()
        {
            try
            {
                var cmd = cmdAnviz.ANVIZ_OutputSignalToOpenLockWithoutVerifyingUser(NumeroMaquina);
                TCPConexao.Client.Send(cmd);

                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }
        public void FinalizaConexaoPlaca()
        {
            try
            {
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }




        public void Dispose()
        {
        }


    }
}
