/*
 * Keeps a TCP link to a Linear Ethernet controller board, turns the frames it sends into access
 * and panic records, and pushes routes, devices and relay commands to it. A one-shot timer drives
 * IniciaConexaoPlaca: it either sends a date/time read over the live link or builds a new client
 * and connects asynchronously. BeginConnect starts a BeginRead loop that rejoins split frames
 * through _pendente, checks each frame's checksum and hands the payload to MensagemRecebida, which
 * sends some types to RetornoEvento. RetornoEvento shares ultimoAcesso and ultimoPanico across
 * calls, and signals mr so that a waiting AcionarRele can return.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.SDK;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using System;
using System.Diagnostics;
using System.Threading;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Sockets;
using System.Net;
namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    /// <summary>
    /// Plays the view for ConexaoLinearEthernetNegocios. Reads and writes both go through the
    /// client stored in TCPConexao, which IniciaConexaoPlaca and InicializaSemTimer replace.
    /// </summary>
    public class csConexaoLinearEthernet : IConexaoLinearEthernetView, IDisposable
    {
        /// <summary>
        /// Business object that takes this instance. RetornoEvento uses it for lookups, saves,
        /// automatic write-offs and its parameter flags.
        /// </summary>
        private ConexaoLinearEthernetNegocios _negocios;        
        private TcpClient _conexao;
        /// <summary>
        /// One-shot timer: it fires once and TickTimerConexao re-arms it each time, so ticks never
        /// overlap.
        /// </summary>
        private Timer _timer;
        private bool _conectado;
        private DateTime _ultimaMensagem;        
        private PRO_LinearEthernetDTO _ethernet;

        /// <summary>
        /// When true (set by InicializaSemTimer), subtype 1 events are not saved. The anti-passback
        /// case in RetornoEvento is still saved.
        /// </summary>
        private bool ModoAcionamento = false;
        ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// Builds the command byte arrays sent to the board and decodes event payloads in
        /// RetornoEvento.
        /// </summary>
        LinearControladoraEthernet _sdk = new LinearControladoraEthernet();
        /// <summary>
        /// Is set to false after the first type-98 reply and never set back to true in this class.
        /// So date/time is written to the board at most once in this object's lifetime.
        /// </summary>
        private bool primeiroFeedBack = true;
        /// <summary>
        /// Last access built by RetornoEvento. A later subtype-9 event on the same reader takes its
        /// identity from it when the new card is unknown.
        /// </summary>
        private PRO_AcessosDTO ultimoAcesso = null;
        /// <summary>
        /// Set by a subtype-9 event. While true, the next qualifying access is not saved, and that
        /// access clears the flag.
        /// </summary>
        private bool ultimoPanico = false;
        /// <summary>
        /// Stream of the current client. BeginConnect sets it, BeginRead reads from it, and Dispose
        /// closes it.
        /// </summary>
        private NetworkStream _networkStream = null;
        /// <summary>
        /// Tail of the last received bytes that begins a frame not yet complete. The next read's
        /// bytes are appended to it before parsing. It is emptied on each new connection.
        /// </summary>
        private byte[] _pendente = new byte[0];

        public csConexaoLinearEthernet()
        {
            // The business object is built with this instance before anything else runs, so it
            // exists before the first event arrives.
            _negocios = new ConexaoLinearEthernetNegocios(this);
            Conectado = false;
        }
        public void Inicializa()
        {
            // The first tick comes after 1 s. The period is Infinite, so TickTimerConexao must
            // re-arm the timer itself.
            TimerConexao = new Timer(this.TickTimerConexao, null, 1000, Timeout.Infinite);
        }

        /// <summary>
        /// Opens a second kind of link on PortaTCP2, with ExclusiveAddressUse false, and reports
        /// the result after a fixed wait instead of a timer.
        /// </summary>
        public bool InicializaSemTimer(bool pAcionamento = false )
        {
            try {
                // Stored before connecting so that events arriving on this link are already
                // filtered by the mode.
                ModoAcionamento = pAcionamento;
                Debug.Print("Linear Ethernet - Nova  conexão: " + DateTime.Now.ToLongTimeString());                
                // Only the first IPv4 address returned for the host is used. If there is none, no
                // connect is tried and the current client, if any, gives the result.
                IPAddress hostAddr = Dns.GetHostAddresses(PlacaEthernet.Host)
                                        .Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                if (hostAddr != null)
                {
                    TCPConexao = new TcpClient(hostAddr.AddressFamily)
                    {
                        ReceiveTimeout = 10000,
                        SendTimeout    = 10000,
                        ExclusiveAddressUse = false
                    };
                    /// Nao pode enviar data e hora nunca no momento da conexão
                    TCPConexao.BeginConnect(hostAddr, Convert.ToInt32(PlacaEthernet.PortaTCP2), new AsyncCallback(this.BeginConnect), TCPConexao);
                }
                // BeginConnect does not block, so the 550 ms sleep gives it time to finish. If the
                // connect takes longer, this returns false even though the callback may still
                // succeed.
                Thread.Sleep(550);
                // If no IPv4 address was found and no client existed yet, TCPConexao is null here.
                // The throw lands in the catch, which returns false.
                return TCPConexao.Connected;
            }
            catch (Exception ex) {
                Debug.Print(ex.Message);
            }
            return false;
        }


        /// <summary>
        /// Each tick checks or rebuilds the link, then schedules the next tick. Any error in the
        /// first step is only logged, so the timer keeps running.
        /// </summary>
        public void TickTimerConexao(Object state)
        {
            try {
                IniciaConexaoPlaca();
            }
            catch (Exception ex)  {
                Debug.Print(ex.Message);
            }
            try {
                // Re-armed 20 s after this tick's work, not on a fixed period. After Dispose the
                // timer is disposed, and this call throws the exception caught below.
                TimerConexao.Change(20000, Timeout.Infinite);
            }
            catch (ObjectDisposedException ex) {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Holds the current client. IniciaConexaoPlaca and InicializaSemTimer replace it.
        /// BeginConnect and BeginRead read it rather than their own callback state.
        /// </summary>
        public TcpClient TCPConexao {
            get { return _conexao; }
            set { _conexao = value;  }   
        }
        public Timer TimerConexao {
            get { return _timer; }
            set { _timer = value;  }
        }
        public bool Conectado {
            get { return _conectado; }
            set { _conectado = value; }
        }
        public DateTime UltimaMensagem {
            get { return _ultimaMensagem; }
            set { _ultimaMensagem = value; }
        }
        public PRO_LinearEthernetDTO PlacaEthernet
        {
            get { return _ethernet; }
            set { _ethernet = value; }
        }

        /// <summary>
        /// Realiza a conexão com a placa.
        /// </summary>
        public void IniciaConexaoPlaca()
        {     
            try {
                // On a live link the board gets a date/time read request. This works as the
                // periodic keep-alive, and its reply comes back through BeginRead.
                if ( TCPConexao != null && TCPConexao.Connected ) {
                    Debug.Print("Envio ACK: " + DateTime.Now.ToLongTimeString());
                    TCPConexao.Client.Send(_sdk.LerDataHora());
                }
                else {
                    Debug.Print("Linear Ethernet - Nova conexão: " + DateTime.Now.ToLongTimeString());
                    IPAddress hostAddr = Dns.GetHostAddresses(PlacaEthernet.Host)
                                            .Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                    if (hostAddr != null)
                    {
                        // The old client is closed before it is replaced, so a dead socket is not
                        // left open across reconnects.
                        if (TCPConexao != null)
                            TCPConexao.Close();
                        TCPConexao = new TcpClient( hostAddr.AddressFamily )
                        {
                            ReceiveTimeout = 10000,
                            SendTimeout = 10000,
                            ExclusiveAddressUse = true
                        }; 
                        // The timer path connects on PortaTCP1 and InicializaSemTimer on
                        // PortaTCP2. The client itself is passed as state so that the callback
                        // ends the connect it started.
                        TCPConexao.BeginConnect(hostAddr, Convert.ToInt32(PlacaEthernet.PortaTCP1), new AsyncCallback(this.BeginConnect), TCPConexao);
                    }
                }                
            }
            catch (Exception ex) {
                Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// Completes an async connect and starts the receive loop. Any failure only logs and leaves
        /// Conectado false, and the next timer tick tries again.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try {
                ((TcpClient)pResult.AsyncState).EndConnect(pResult);
                // Checks TCPConexao, the current client, after ending the connect of the client in
                // AsyncState. The two differ only if a newer connect replaced the field meanwhile.
                if (TCPConexao.Connected ){
                    Conectado = true;
                    // Bytes left over from an earlier connection must not be joined to the first
                    // frame of this one.
                    _pendente = new byte[0];
                    _networkStream = TCPConexao.GetStream();
                    // One buffer the size of the socket receive buffer is passed as state.
                    // BeginRead reuses it for every later read on this connection.
                    byte[] bytes = new byte[TCPConexao.ReceiveBufferSize];
                    _networkStream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(this.BeginRead), bytes);
                }                  
            }
            catch (Exception ex) {
                Debug.Print(ex.Message);
                Conectado = false;
            }                        
        }

        /// <summary>
        /// Receive callback. It joins pending and new bytes, takes out every complete frame with a
        /// valid checksum, keeps an incomplete tail, and then issues the next read. An exception
        /// outside the inner try ends the loop without a new read.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try {
                if ( TCPConexao.Connected && _networkStream != null ) {  
                    byte[] dadosPlaca = pResult.AsyncState as byte[];					
                    // le dados da placa                    
                    int bytesLidos = _networkStream.EndRead(pResult);					
                    // Zero bytes means the peer closed the connection. No new read is issued, and
                    // the next timer tick reconnects.
                    if (bytesLidos == 0) {
                        Conectado = false;
                        TCPConexao.Close();
                        return;
                    }
                    /// insere os bytes na classe da placa				
                    byte[] bufferLido = new byte[_pendente.Length + bytesLidos];
                    Array.Copy(_pendente, bufferLido, _pendente.Length);
                    for (int i = 0; i < bytesLidos; i++) {
                        bufferLido[_pendente.Length + i] = dadosPlaca[i];
                    }
                    // Emptied before parsing. After this, _pendente holds only a tail that this
                    // pass finds incomplete.
                    _pendente = new byte[0];
                    try {
                        // Frame layout as read here: three marker bytes, a two-byte big-endian
                        // payload length L at offsets 3 and 4, the payload from offset 5, and 8 +
                        // L bytes in all.
                        int tamanhoMSGvalidada = 0;
                        for (int j = 0, N = bufferLido.Length; j < N; j++) {
                            // Keeps the rest of the buffer from offset j when a marker starts but
                            // the frame cannot be whole. Either fewer than 5 bytes are left, or
                            // the length says the frame runs past N. Example: L = 10 needs 18
                            // bytes, so with only 15 from j the 15 bytes wait for the next read.
                            if (bufferLido[j] == 83 && (j + 5 > N || (bufferLido[j + 1] == 84 && bufferLido[j + 2] == 88 && j + 8 + (((int)bufferLido[j + 3] << 8) + bufferLido[j + 4]) > N))) {
                                _pendente = new byte[N - j];
                                Array.Copy(bufferLido, j, _pendente, 0, N - j);
                                break;
                            }
                            // A full marker with enough bytes for the whole frame. The check above
                            // already handled the short cases, so offsets j+1 to j+4 are inside
                            // the buffer here.
                            if ((bufferLido[j] == 83) && (bufferLido[j + 1] == 84) && (bufferLido[j + 2] == 88))  {
                                tamanhoMSGvalidada = ((int)bufferLido[j + 3] << 8) + ((int)bufferLido[j + 4]);
                                // The checksum covers the L payload bytes from j+5. If it fails,
                                // nothing is taken out and the scan goes on at the next byte,
                                // looking for a marker.
                                if (LinearControladoraEthernet.VerificaCheckSum(bufferLido, (j + 5), tamanhoMSGvalidada)) {
                                    /////Converte o buffer para uma mensagem de recebimento
                                    byte[] newBuf = new byte[tamanhoMSGvalidada];
                                    for (int i = 0; i < tamanhoMSGvalidada; i++) {
                                        newBuf[i] = bufferLido[j + 5 + i];
                                    }
                                    byte[] arrayAValidar = new byte[tamanhoMSGvalidada + 8];
                                    for (int i = 0; i < tamanhoMSGvalidada + 8; i++) {
                                        arrayAValidar[i] = bufferLido[j + i];
                                    }
                                    // dados validados.
                                    string size = Convert.ToString(tamanhoMSGvalidada + 8);
                                    string str = LinearControladoraEthernet.BytesToHexString(arrayAValidar);
                                    str = str.Substring(0, (tamanhoMSGvalidada + 8) * 2);
                                    for (int x = 2; x < (tamanhoMSGvalidada + 8) * 3; x += 3) {
                                        str = str.Insert(x, " ");
                                    }
                                    // Parallel.Invoke with one action waits for it to finish, so
                                    // frames are handled one at a time, in the order they arrived.
                                    Parallel.Invoke(
                                      () => MensagemRecebida(newBuf)                              
                                    );                            
                                    // Moves past the payload. The loop's own j++ adds one more, so
                                    // the scan goes on at j + L + 1, inside the frame's trailing
                                    // bytes.
                                    j += tamanhoMSGvalidada;                            
                                }
                            }
                        }
                    } catch (Exception e) {
                        Debug.Print(e.Message);                
                    }
                    // Rearms the read with the same buffer. This is reached even when parsing
                    // threw, because the inner catch keeps the loop alive.
                    _networkStream.BeginRead(dadosPlaca, 0, dadosPlaca.Length, new AsyncCallback(this.BeginRead), dadosPlaca);
                }
            }
            catch (Exception ex) {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Dispatches one verified payload by its type byte at offset 1. In this code only types
        /// 98, 105, 116 and 134 do anything, and any other type is dropped.
        /// </summary>
        public void MensagemRecebida(byte[] pBuffer)
        {
            Debug.Print("ULTIMO EVENTO: " + System.DateTime.Now.ToLongTimeString());
            try {
                // A payload shorter than 2 bytes throws here, and the catch below only logs it.
                byte tipo = pBuffer[1];
                switch (tipo) {
                    case 79:
                        break;
                    case 80:
                        break;
                    case 81:
                        break;
                    case 82:
                        break;
                    case 83:
                        break;
                    case 84:
                        break;
                    case 85:
                        break;
                    case 86:
                        break;
                    case 87:
                        break;
                    case 88:
                        break;
                    case 89:
                        break;
                    case 90:
                        break;
                    case 91:
                        break;
                    case 92:
                        break;
                    case 93:
                        break;
                    case 94:
                        break;
                    case 95:
                        break;
                    case 96:
                        break;
                    case 97:
                        break;
                    case 98:
                        DateTime data = DateTime.Now;
                        Debug.Print("Resposta ACK: " + data.ToLongTimeString());                        
                        try
                        {  
                            // Only the first type-98 reply after this object was built sends the
                            // board the local clock. Later replies just log.
                            if (primeiroFeedBack)
                            {
                                // The year is passed as a full int, and the other parts are cast
                                // to bytes, all taken from the same DateTime.Now snapshot.
                                byte[] arrayAValidar = this._sdk.EscreveDataHora((byte)data.Hour, (byte)data.Minute, (byte)data.Second,
                                                                                (byte)data.Day, (byte)data.Month, data.Year);
                                TCPConexao.Client.Send(arrayAValidar);
                                primeiroFeedBack = false;
                            }                            
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                        }
                        break;
                    case 99:
                        break;
                    case 100:
                        break;
                    case 101:
                        break;
                    case 102:
                        break;
                    case 103:
                        break;
                    case 104:
                        break;
                    case 105:
                        // Type 105 goes to RetornoEvento with pGeraEvento false, while types 116
                        // and 134 pass true. The same parsing and saving path follows in each
                        // case.
                        RetornoEvento(pBuffer,false);
                        break;
                    case 106:
                    case 156:
                        break;
                    case 107:
                        break;
                    case 108:
                        break;
                    case 109:
                        break;
                    case 110:
                        break;
                    case 111:
                        break;
                    case 112:
                        break;
                    case 113:
                        break;
                    case 114:
                        break;
                    case 115:
                        break;
                    case 116:
                        RetornoEvento(pBuffer, true);
                        break;
                    case 117:
                        break;
                    case 118:
                        break;
                    case 119:
                        break;
                    case 120:
                        break;
                    case 121:
                        break;
                    case 122:
                        break;
                    case 123:
                        break;
                    case 124:
                        break;
                    case 125:
                        break;
                    case 126:
                        break;
                    case 127:
                        break;
                    case 128:
                        break;
                    case 129:
                        break;
                    case 130:
                        break;
                    case 131:
                        break;
                    case 132:
                        break;
                    case 133:
                        break;
                    case 134:
                        RetornoEvento(pBuffer, true);
                        break;
                    case 135:
                        break;
                    case 136:
                        break;
                    case 137:
                        break;
                    case 138:
                        break;
                    case 139:
                        break;
                    case 140:
                        break;
                    case 141:
                        break;
                    case 142:
                        break;
                    case 143:
                        break;
                    case 144:
                        break;
                    case 145:
                        break;
                    case 146:
                        break;
                    case 147:
                        break;
                    case 148:
                        break;
                    case 149:
                        break;
                    case 150:
                        break;
                    case 151:
                        break;
                    case 152:
                        break;
                    case 158:
                        break;
                }                
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Decodes one event payload into an access record. It looks up the cardholder, maps the
        /// reader and does automatic write-offs, then saves an access, a panic event or a button
        /// passage according to the subtype. At the end it keeps the record as ultimoAcesso.
        /// </summary>
        private void RetornoEvento(byte[] pBuffer,bool pGeraEvento = true)
        {
            try {
                byte tipo = 0;
                byte subtipo = 0;
                byte metodo = 0;
                byte endereco = 0;
                byte grupo = 0;
                ulong cardholder = 0;
                ushort custom = 0;
                byte seg = 0;
                byte min = 0;
                byte hor = 0;
                byte dia = 0;
                byte mes = 0;
                byte ano = 0;
                // Starts zeroed. VetorParaEvento fills it and every field above through ref.
                LinearControladoraEthernet.FLAGS_EVENTO flags = new LinearControladoraEthernet.FLAGS_EVENTO(0,0,0,0);
                byte bitFlagOrigem=0;
                byte flagAdicional = 0;
                // Takes all fields out of the raw payload. Among them, grupo picks the serial
                // format, subtipo picks the branch below, and flags.leitoraAcionada gives the
                // reader index.
                _sdk.VetorParaEvento(pBuffer, ref tipo, ref subtipo, ref metodo, ref endereco, ref grupo,
                                          ref cardholder, ref custom, ref seg, ref min, ref hor, ref dia, ref mes, ref ano, ref bitFlagOrigem, ref flags, ref flagAdicional);

                /// SERIAL convertendo
                string serial = "00000000";

                // A zero cardholder keeps the all-zero default serial, so the lookup below runs
                // with it.
                if (cardholder != 0 ) {
                    serial = RetornaSerial(grupo, cardholder);
                }
                /// Retorna o CADASTRO 
                PRO_AcessosDTO acesso = _negocios.RetornaPessoaOuVeiculoResponsavel(grupo, serial);
                if (acesso == null)
                {
                    acesso = new PRO_AcessosDTO();
                    acesso.Unidade = "";
                    acesso.CodigoPessoa = 0;
                    acesso.NomePessoa = "Desconhecido";
                    acesso.CodigoImagem = 0;
                }
                // These fields are set on found and placeholder records alike. DataHora is the
                // local receive time, and DataHoraGerou comes from the board's own time fields.
                acesso.Card = serial;
                acesso.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                acesso.CodigoCliente   = PlacaEthernet.CodigoCliente;
                acesso.CodigoEquipamento = PlacaEthernet.CodigoPlaca;
                acesso.DataHora = System.DateTime.Now;
                acesso.DataHoraGerou = LinearControladoraEthernet.RetornarNomeData(seg, min, hor, dia, mes, ano);
                acesso.DescricaoEquipamento = PlacaEthernet.Descricao;
                
                /// Retorna a que leitora pertence a evento
                switch ( flags.leitoraAcionada.ToString() ) 
                {
                    case "0":
                        {
                            acesso.Leitora = PlacaEthernet.DescLeitor1;
                            if (PlacaEthernet.Cofre1 )
                            {
                                if (acesso.CodigoPessoa > 0)
                                    _negocios.BaixaAutomaticaPorCartao(grupo, serial);                                
                            }
                            break;
                        }                        
                    case "1":
                        {
                            acesso.Leitora = PlacaEthernet.DescLeitor2;
                            if ( PlacaEthernet.Cofre2 )
                            {
                                if (acesso.CodigoPessoa > 0)
                                    _negocios.BaixaAutomaticaPorCartao(grupo, serial);
                            }
                            break;
                        }                        
                    case "2":
                        {
                            acesso.Leitora = PlacaEthernet.DescLeitor3;
                            if ( PlacaEthernet.Cofre3 )
                            {
                                if (acesso.CodigoPessoa > 0)
                                    _negocios.BaixaAutomaticaPorCartao(grupo, serial);
                            }
                            break;
                        }                        
                    case "3":
                        {
                            acesso.Leitora = PlacaEthernet.DescLeitor4;
                            if (PlacaEthernet.Cofre4)
                            {
                                if (acesso.CodigoPessoa > 0)
                                    _negocios.BaixaAutomaticaPorCartao(grupo, serial);
                            }
                            break;
                        }                        
                    default:
                        acesso.Leitora = ""; break;
                }

                /// Padrão do retorno do equipamento.
                if (acesso.Leitora == "")
                    acesso.Leitora = flags.leitoraAcionada.ToString();


                // && binds tighter than ||. So this runs for subtype 1 when not in acionamento
                // mode, or for subtype 15 with grupo 5, whatever the mode.
                if ( subtipo == 01 && !ModoAcionamento || /* Anti-passback */ ( (subtipo == 15)  && (grupo == 5) ) )
                {

                    // The first qualifying access after a subtype-9 event is not saved or logged.
                    // ultimoPanico is cleared below either way, so only one access is skipped.
                    if (ultimoPanico == false)
                    {   /// Pode ser evento de saida por pedido de botão, não grava log e evento.
                        _negocios.SalvarOuAtualizarAcesso(ref acesso);
                        // The Windows Application log gets the record as JSON, but only when the
                        // parameter flag is on.
                        if ( _negocios.ParametroDTO.HabilitaLogWindows )
                        {
                            using (EventLog eventLog = new EventLog("Application"))
                            {
                                eventLog.Source = "RENNERIO";
                                eventLog.WriteEntry(JsonConvert.SerializeObject(acesso), EventLogEntryType.Information);
                            }
                        }
                    }
                    ultimoPanico = false;
                }
                
                if (subtipo == 09)
                {                    
                    // An unknown card on the same reader as a known previous access is credited to
                    // that previous record. ultimoAcesso is then set to that same object at the
                    // end.
                    if ( acesso.NomePessoa == "Desconhecido" && ultimoAcesso != null && ultimoAcesso.NomePessoa != "Desconhecido" && acesso.Leitora == ultimoAcesso.Leitora )
                    {
                        acesso = ultimoAcesso;
                    }

                    // The event copies the access fields and always has type E130 and code 0.
                    APL_EventoDTO eventoDTO = new APL_EventoDTO();
                    eventoDTO.CodigoCliente      = acesso.CodigoCliente;
                    eventoDTO.CodigoEquipamento  = acesso.CodigoEquipamento;
                    eventoDTO.CodigoEvento       = 0;
                    eventoDTO.CodigoImagem       = acesso.CodigoImagem;
                    eventoDTO.CodigoPessoa       = acesso.CodigoPessoa;
                    eventoDTO.DataHora           = acesso.DataHora;
                    eventoDTO.DescricaoEquipamento = acesso.DescricaoEquipamento;
                    eventoDTO.Leitora            = acesso.Leitora;
                    eventoDTO.NomePessoa         = acesso.NomePessoa;
                    eventoDTO.Observacao         = acesso.Observacao;
                    eventoDTO.TipoEquipamento    = acesso.TipoEquipamento;
                    eventoDTO.TipoEvento         = "E130";
                    eventoDTO.Unidade            = acesso.Unidade;
                    _negocios.SalvarOuAtualizarEvento(eventoDTO);

                    if (_negocios.ParametroDTO.HabilitaLogWindows)
                    {
                        using (EventLog eventLog = new EventLog("Application"))
                        {
                            eventLog.Source = "RENNERIO";
                            eventLog.WriteEntry(JsonConvert.SerializeObject(eventoDTO), EventLogEntryType.Information);
                        }
                    }
                    // Set after the panic is saved, so the next qualifying access in the branch
                    // above is skipped once.
                    ultimoPanico = true;
                }


                // Subtype 6 is saved as a button passage with no person, image or card. Any
                // identity found above is overwritten.
                if (subtipo == 06)
                {
                    acesso.Unidade = "";
                    acesso.CodigoPessoa = 0;
                    acesso.NomePessoa = "PASSAGEM POR BOTÃO";
                    acesso.CodigoImagem = 0;
                    acesso.Card = "";
                    
                    _negocios.SalvarOuAtualizarAcesso(ref acesso);
                    if (_negocios.ParametroDTO.HabilitaLogWindows)
                    {
                        using (EventLog eventLog = new EventLog("Application"))
                        {
                            eventLog.Source = "RENNERIO";
                            eventLog.WriteEntry(JsonConvert.SerializeObject(acesso), EventLogEntryType.Information);
                        }
                    }
                    // Releases AcionarRele, which waits on mr for this subtype after sending a
                    // relay command.
                    mr.Set();
                }

                // Stored for every event, whatever its subtype, even when nothing was saved.
                ultimoAcesso = acesso;                
            }
            catch (Exception ex){
                Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// Converte o serial recebido dependedo do leitor para o formato impresso no cartão.
        /// </summary>
        /// <param name="pTipo"></param>
        /// <param name="pSerial"></param>
        /// <returns></returns>
        public string RetornaSerial(int pTipo, ulong pSerial)
        {
            try { 
                string serial = pSerial.ToString("X");
                switch (pTipo)
                {
                    case 1:
                        {
                            break;
                        }                        
                    case 2:
                        {
                            break;
                        }                        
                    case 3:
                        {
                            // Type 3 pads to 6 hex digits and writes the first 2 and the next 4 as
                            // zero-padded decimals. Example: 0x1A2B3C4D gives "1A", which is 26,
                            // and "2B3C", which is 11068, so the result is "026-11068". Digits
                            // after the sixth are dropped.
                            serial = serial.PadLeft(6, '0');
                            string idLong = ulong.Parse(serial.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString();
                            string id = ulong.Parse(serial.Substring(2, 4), System.Globalization.NumberStyles.HexNumber).ToString();
                            serial = idLong.PadLeft(3,'0') + "-" + id.PadLeft(5,'0');
                            break;
                        }                        
                    case 4:
                        {
                            break;
                        }                        
                    case 5:
                        {
                            break;
                        }                        
                    case 6:
                        {
                            break;
                        }                        
                    case 7:
                        {
                            break;
                        }                        
                    case 11:
                        {
                            break;
                        }                        
                    case 14:
                        {
                            break;
                        }                        
                    case 15:
                        {
                            break;
                        }                        
                }                
                return serial;
            }
            catch(Exception ex){
                Debug.Print(ex.Message);
            }
            // Returned only when formatting throws. The text differs from RetornoEvento's
            // eight-zero default.
            return "00000000s";
        }

        /// <summary>
        /// Metodo para enviar rotas;
        /// </summary>
        /// <param name="pRotas"></param>
        /// <param name="pEquipamentoAssociados"></param>
        /// <returns></returns>
        public bool EnviaRotas(List<APL_RotaDTO> pRotas, List<APL_RotaEquipamentoDTO>  pEquipamentoAssociados)
        {
            try {
                APL_RotaEquipamentoDTO primeira = null;
                bool enviado = true;
                foreach (APL_RotaDTO item in pRotas)
                {
                    // Route numbers are 1-based, and the board index is zero-based. Numero 1
                    // becomes index 0.
                    int rotaPlaca = item.Numero - 1;
                    // Only associations for this route whose equipment type contains "Ethernet"
                    // are used.
                    List<APL_RotaEquipamentoDTO> equipamentosRota = pEquipamentoAssociados.Where(w => w.CodigoRota == item.CodigoRota && w.TipoEquipamento.Contains("Ethernet")).ToList();
                    /// Lista de habilitação das portas
                    byte[] bitFlag  = new byte[32];
                    if ( equipamentosRota != null && equipamentosRota.Count > 0){
                        int posicao = 1;
                        for (int i=0 ; i < 32; i++)
                        {                            
                            ///Dispositivo1
                            primeira = equipamentosRota.Where(w => w.Endereco == posicao.ToString()).FirstOrDefault();
                            if (primeira == null)
                                primeira = new APL_RotaEquipamentoDTO() { Leitora1 = true, Leitora2 = true, Leitora3 = true, Leitora4 = true };
                            if ( primeira.Leitora1 )
                                bitFlag[i] |= (byte)0x01;
                            if ( primeira.Leitora2 )
                                bitFlag[i] |= (byte)0x02;
                            if ( primeira.Leitora3 )
                                bitFlag[i] |= (byte)0x04;
                            if ( primeira.Leitora4 )
                                bitFlag[i] |= (byte)0x08;
                            ///Dispositivo2
                            posicao = posicao + 1;
                            // Example for i = 0: device "1" with only Leitora1 and Leitora3 gives
                            // 0x05. Device "2" missing gives 0xF0, so bitFlag[0] is 0xF5.
                            primeira = equipamentosRota.Where(w => w.Endereco == posicao.ToString()).FirstOrDefault();
                            if (primeira == null)
                                primeira = new APL_RotaEquipamentoDTO() { Leitora1 = true, Leitora2 = true, Leitora3 = true, Leitora4 = true };
                            if (primeira.Leitora1)
                                bitFlag[i] |= (byte)0x10;
                            if (primeira.Leitora2)
                                bitFlag[i] |= (byte)0x20;
                            if (primeira.Leitora3)
                                bitFlag[i] |= (byte)0x40;
                            if (primeira.Leitora4)
                                bitFlag[i] |= (byte)0x80;
                            posicao = posicao + 1;
                        }
                    }
                    // The enabling table is sent even when the route has no associations. In that
                    // case every reader bit is off.
                    enviado &= EnviarDadosPlaca(_sdk.EditarHabilitacaoLeitoras(rotaPlaca, bitFlag));
                    if (equipamentosRota != null && equipamentosRota.Count > 0)
                    {
                        // Each associated device's zero-based address is bound to this route. The
                        // route index is repeated in all four group slots.
                        foreach( APL_RotaEquipamentoDTO leitora in equipamentosRota )
                            {
                                //EDITA GRUPOS DE LEITORAS
                                enviado &= EnviarDadosPlaca(_sdk.EditarGrupoLeitoras(rotaPlaca, Convert.ToByte(Convert.ToInt32(leitora.Endereco) - 1), Convert.ToByte(rotaPlaca), Convert.ToByte(rotaPlaca), Convert.ToByte(rotaPlaca), Convert.ToByte(rotaPlaca)));
                            }
                    }
                    //EDITA JORNADA
                    enviado &= EnviarDadosPlaca(_sdk.EditarJornada(Convert.ToByte(rotaPlaca), Convert.ToByte( item.Segunda ? rotaPlaca: 120),
                                                                                          Convert.ToByte(item.Terca   ? rotaPlaca: 120),
                                                                                          Convert.ToByte(item.Quarta  ? rotaPlaca: 120),
                                                                                          Convert.ToByte(item.Quinta  ? rotaPlaca: 120),
                                                                                          Convert.ToByte(item.Sexta   ? rotaPlaca: 120),
                                                                                          Convert.ToByte(item.Sabado  ? (rotaPlaca + 64) : 120),
                                                                                          Convert.ToByte(item.Domingo ? (rotaPlaca + 64) : 120),
                                                                                          Convert.ToByte(item.Feriado ? (rotaPlaca + 64) : 120)));
                    //EDITA TURNOS
                    byte iR = 0;
                    // All eight bits are set one by one, so iR ends as 0xFF.
                    iR=(byte)(iR | (byte)0x01);
                    iR=(byte)(iR | (byte)0x02);
                    iR=(byte)(iR | (byte)0x04);
                    iR=(byte)(iR | (byte)0x08);
                    iR=(byte)(iR | (byte)0x10);
                    iR=(byte)(iR | (byte)0x20);
                    iR=(byte)(iR | (byte)0x40);
                    iR=(byte)(iR | (byte)0x80);

                // Four identical 4-byte slots, each holding start hour, start minute, end hour and
                // end minute, all taken from the weekday times.
                byte[] bHorarios = new byte[16];
                    bHorarios[0] = Convert.ToByte(item.DataHoraInicialSemana.Hour);
                    bHorarios[1] = Convert.ToByte(item.DataHoraInicialSemana.Minute);
                    bHorarios[2] = Convert.ToByte(item.DataHoraFinalSemana.Hour);
                    bHorarios[3] = Convert.ToByte(item.DataHoraFinalSemana.Minute);

                    bHorarios[4] = Convert.ToByte(item.DataHoraInicialSemana.Hour);
                    bHorarios[5] = Convert.ToByte(item.DataHoraInicialSemana.Minute);
                    bHorarios[6] = Convert.ToByte(item.DataHoraFinalSemana.Hour);
                    bHorarios[7] = Convert.ToByte(item.DataHoraFinalSemana.Minute);

                    bHorarios[8] = Convert.ToByte(item.DataHoraInicialSemana.Hour);
                    bHorarios[9] = Convert.ToByte(item.DataHoraInicialSemana.Minute);
                    bHorarios[10] = Convert.ToByte(item.DataHoraFinalSemana.Hour);
                    bHorarios[11] = Convert.ToByte(item.DataHoraFinalSemana.Minute);

                    bHorarios[12] = Convert.ToByte(item.DataHoraInicialSemana.Hour);
                    bHorarios[13] = Convert.ToByte(item.DataHoraInicialSemana.Minute);
                    bHorarios[14] = Convert.ToByte(item.DataHoraFinalSemana.Hour);
                    bHorarios[15] = Convert.ToByte(item.DataHoraFinalSemana.Minute);

                    // The weekday shifts go to the same index that Monday to Friday point to in
                    // the schedule above.
                    enviado &= EnviarDadosPlaca(_sdk.EditarTurnos2(rotaPlaca, bHorarios, iR));

                    // Same layout, filled from the weekend times, for the table that Saturday,
                    // Sunday and holiday point to.
                    bHorarios = new byte[16];
                    bHorarios[0] = Convert.ToByte(item.DataHoraInicialFim.Hour);
                    bHorarios[1] = Convert.ToByte(item.DataHoraInicialFim.Minute);
                    bHorarios[2] = Convert.ToByte(item.DataHoraFinalFim.Hour);
                    bHorarios[3] = Convert.ToByte(item.DataHoraFinalFim.Minute);

                    bHorarios[4] = Convert.ToByte(item.DataHoraInicialFim.Hour);
                    bHorarios[5] = Convert.ToByte(item.DataHoraInicialFim.Minute);
                    bHorarios[6] = Convert.ToByte(item.DataHoraFinalFim.Hour);
                    bHorarios[7] = Convert.ToByte(item.DataHoraFinalFim.Minute);

                    bHorarios[8] = Convert.ToByte(item.DataHoraInicialFim.Hour);
                    bHorarios[9] = Convert.ToByte(item.DataHoraInicialFim.Minute);
                    bHorarios[10] = Convert.ToByte(item.DataHoraFinalFim.Hour);
                    bHorarios[11] = Convert.ToByte(item.DataHoraFinalFim.Minute);

                    bHorarios[12] = Convert.ToByte(item.DataHoraInicialFim.Hour);
                    bHorarios[13] = Convert.ToByte(item.DataHoraInicialFim.Minute);
                    bHorarios[14] = Convert.ToByte(item.DataHoraFinalFim.Hour);
                    bHorarios[15] = Convert.ToByte(item.DataHoraFinalFim.Minute);

                    // Skipped only for rotaPlaca 56, route 57, so the weekend table never takes
                    // index 120, the value used above for days that are off.
                    if ((rotaPlaca + 64) != 120)
                            enviado &= EnviarDadosPlaca(_sdk.EditarTurnos2((rotaPlaca + 64), bHorarios, iR));
                }
                return enviado;
             }
            catch ( Exception ex )
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        
        /// <summary>
        /// Metodo realiza conversão de dispositivo e garava na placa
        /// </summary>
        /// <param name="pBuffer"></param>
        /// <returns></returns>
        private bool EnviarDadosPlaca(byte[] pBuffer)
        {
            try {
                TCPConexao.SendTimeout = 4000;
                int result = TCPConexao.Client.Send(pBuffer);
                Thread.Sleep(150);
                return true;
            }
            catch ( Exception ex )
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Método responsavel por gravar registro
        /// </summary>
        /// <param name="pPessoa"></param>
        /// <param name="pDispositivos"></param>
        /// <param name="pNumeroRota"></param>
        /// <param name="pExclusao"></param>
        /// <returns></returns>
        public bool EnviaUsuarioDispositivo(APL_PessoaDTO pPessoa, List<APL_DispositivoDTO> pDispositivos, int pNumeroRota, bool pExclusao = false)
        {
            bool enviado = true;
            foreach (APL_DispositivoDTO item in pDispositivos)
            {
                try {
                    // .Value throws when a validity date is null. A null from
                    // ConverteDispositivoParaPlaca makes Send throw. Both cases fall in the
                    // per-device catch.
                    byte[] bytes = ConverteDispositivoParaPlaca(item, pExclusao, pPessoa.ValidadeAcessoInicial.Value, pPessoa.ValidadeAcessoFinal.Value, pNumeroRota);
                    TCPConexao.SendTimeout = 4000;
                    TCPConexao.Client.Send(bytes);
                    Thread.Sleep(500);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    enviado = false;
                }
            }
            return enviado;
        }
        /// <summary>
        /// Método responsavel por gravar registro
        /// </summary>
        /// <param name="pVeiculo"></param>
        /// <param name="pDispositivos"></param>
        /// <param name="pNumeroRota"></param>
        /// <param name="pExclusao"></param>
        /// <returns></returns>
        public bool EnviaUsuarioDispositivo(APL_VeiculoDTO pVeiculo, List<APL_DispositivoDTO> pDispositivos, int pNumeroRota, bool pExclusao = false)
        {
            bool enviado = true;
            foreach (APL_DispositivoDTO item in pDispositivos)
            {
                try {
                    byte[] bytes = ConverteDispositivoParaPlaca(item, pExclusao, pVeiculo.ValidadeAcessoInicial.Value, pVeiculo.ValidadeAcessoFinal.Value, pNumeroRota);
                    TCPConexao.SendTimeout = 4000;
                    int result = TCPConexao.Client.Send(bytes);
                    Thread.Sleep(500);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    enviado = false;
                }
            }
            return enviado;
        }
        /// <summary>
        /// Método que converte um dispositivo no tipo associado a plca para efetuar a gravação.
        /// </summary>
        /// <param name="pDispositivo"></param>
        /// <param name="pExcluir"></param>
        /// <param name="pDataValidadeInicial"></param>
        /// <param name="pDataValidadeFinal"></param>
        /// <param name="pNumeroRota"></param>
        /// <returns></returns>
        public byte[] ConverteDispositivoParaPlaca(APL_DispositivoDTO pDispositivo, bool pExcluir, DateTime pDataValidadeInicial, DateTime pDataValidadeFinal, int pNumeroRota = 1)
        {
            byte[] arrayAValidar = null;

            try {
                // A Tipo containing none of the three words keeps the card code, 0x02. The checks
                // are case-sensitive substring matches.
                byte tipo = 0x02;
                if (pDispositivo.Tipo.Contains("CARTÃO"))
                    tipo = 0x02;
                else if (pDispositivo.Tipo.Contains("REMOTO"))
                    tipo = 0x00;
                else if (pDispositivo.Tipo.Contains("PASSIVO"))
                    tipo = 0x04;

                ulong valorPlaca = 0;
                if (pDispositivo.Tipo.Contains("CARTÃO"))
                {
                    string strValPlaca = "";
                    // The card number is a hex string of prefix 72 for brand Linear, otherwise 00,
                    // then facility in 2 hex digits and code in 4. Example: facility 10 and code
                    // 1234 with Linear give "720A04D2", which is 0x720A04D2.
                    if (pDispositivo.Marca == "Linear" )
                        strValPlaca = "72" + Convert.ToInt64(pDispositivo.Facility).ToString("X").PadLeft(2, '0');
                    else
                        strValPlaca = "00" + Convert.ToInt64(pDispositivo.Facility).ToString("X").PadLeft(2, '0');                    
                    // A facility above 255 or a code above 65535 gives more digits than these
                    // widths, which moves the later fields to the left.
                    strValPlaca = strValPlaca + Convert.ToInt64(pDispositivo.Code).ToString("X").PadLeft(4, '0');
                    valorPlaca = ulong.Parse(strValPlaca, System.Globalization.NumberStyles.HexNumber);
                }
                else
                {
                    // Remote and passive devices take Code as a hex number as it stands.
                    valorPlaca = ulong.Parse(pDispositivo.Code,  System.Globalization.NumberStyles.HexNumber);
                }

                ushort custom = Convert.ToUInt16("0000");
                int numeroRota = 0;
                // The 1-based route becomes zero-based. Zero or a negative number gives route 0.
                if (pNumeroRota > 0)
                    numeroRota = pNumeroRota - 1;
                byte bipvalido = 0;
                byte nega = 0;
                byte verificado = 0;
                byte comAntiPassBack = 0;
                byte antPassBackAutomatico = 0;
                // Of the cadastro flags, only this one varies, set from Panico. The others are all
                // 0.
                byte temHora = Convert.ToByte(pDispositivo.Panico ? 1 : 0);
                DateTime dtIni = Convert.ToDateTime("2000-01-01");
                DateTime dtFim = DateTime.Now.AddYears(15);
                bool usarIni = true;
                // The default dates above are replaced at once by the caller's validity dates.
                dtIni = pDataValidadeInicial;
                bool usarFim = true;
                dtFim = pDataValidadeFinal;
                byte perm1 = Convert.ToByte("0");
                // perm1 is 0 and perm2 is 255 for every device.
                byte perm2 = Convert.ToByte("255");

                LinearControladoraEthernet.flagsCadastro fcad = new LinearControladoraEthernet.flagsCadastro(comAntiPassBack, bipvalido,nega, verificado,antPassBackAutomatico, temHora );
                LinearControladoraEthernet.flagsStatus fst    = new LinearControladoraEthernet.flagsStatus(Convert.ToByte(0), Convert.ToByte(1));
                LinearControladoraEthernet.s_validade validade = new LinearControladoraEthernet.s_validade(Convert.ToByte(dtIni.Day), Convert.ToByte(dtIni.Month), Convert.ToUInt16(dtIni.Year),
                                                                                                           Convert.ToByte(dtFim.Day), Convert.ToByte(dtFim.Month), Convert.ToUInt16(dtFim.Year));
                // Remaps the internal code to the number the SDK calls receive: remote 0 becomes
                // 1, card 2 becomes 3 and passive 4 becomes 6. The other cases are not reached
                // from the assignments above.
                switch (tipo)
                   {
                        case 0x00:
                        tipo = 1;
                        break;

                        case 0x01:
                        tipo = 2;
                        break;

                        case 0x02:
                        tipo = 3;
                        break;

                        case 0x03:
                        tipo = 5;
                        break;

                        case 0x04:
                        tipo = 6;
                        break;

                        case 0x05:
                        tipo = 7;
                        break;
                   }

                int codigodispositivo = pDispositivo.CodigoDispositivo;
                // Deletion sends only the type and number. A write also sends route, flags,
                // status, permissions, validity and the device code as text.
                if (pExcluir)
                {
                    arrayAValidar = this._sdk.ApagarDispositivo(tipo, valorPlaca);
                }
                else
                {
                   arrayAValidar = this._sdk.GravarDispositivo(tipo, valorPlaca, (int)custom, numeroRota, fcad, fst, perm1, perm2, validade, codigodispositivo.ToString());
                }
            }
            catch
            {
            }
            return arrayAValidar;
        }

        /// <summary>
        /// Aciona um relé da placa
        /// </summary>
        /// <param name="pRele">Número do relé a ser acionado</param>
        /// <returns></returns>
        public bool AcionarRele(int pRele)
        {
            try {
                // Reset before the send, so a signal left by an earlier passage cannot release
                // this wait at once.
                mr.Reset();
                // Both the board address and the relay number are 1-based in the data and sent as
                // 0-based. Relay 1 at address 1 is sent as 0 and 0.
                byte[] array = _sdk.Acionamento(0x00, (byte)(PlacaEthernet.Endereco - 1), (byte)(pRele - 1));
                TCPConexao.Client.Send(array);
                // The wait blocks the calling thread. The signal comes from the receive thread in
                // RetornoEvento.
                return mr.WaitOne(TimeSpan.FromSeconds(10));
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public void FinalizaConexaoPlaca()
        {
            try {                    
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// Disposes the timer first, so that no tick tries to reconnect while the socket is being
        /// torn down.
        /// </summary>
        public void Dispose()
        {
            if (TimerConexao != null)
                TimerConexao.Dispose();
            try {
                // A graceful shutdown is tried only on a link still connected. An error there is
                // logged, and the closes below still run.
                if (TCPConexao != null && TCPConexao.Connected) {
                    TCPConexao.Client.Shutdown(SocketShutdown.Both);
                    TCPConexao.Client.Disconnect(false);
                }
            }
            catch (Exception ex) {
                Debug.Print(ex.Message);
            }
            // Closing the stream ends the pending BeginRead. Its callback's EndRead then throws,
            // and that exception is caught and only logged.
            if (_networkStream != null)
                _networkStream.Close();
            if (TCPConexao != null)
                TCPConexao.Close();
        }

        #region AcionamentoRemoto
        /// <summary>
        /// Reset and waited on by AcionarRele. It is set by subtype-6 events in RetornoEvento.
        /// </summary>
        ManualResetEvent mr = new ManualResetEvent(false);

        #endregion
    }
}
