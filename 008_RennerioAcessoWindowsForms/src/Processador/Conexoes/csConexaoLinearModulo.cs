/*
 * Keeps a TCP link to one guard-house module board and turns its byte frames into access records
 * and events. Inicializa arms a one-shot timer whose tick either sends a keep-alive frame or, when
 * no client is connected, resolves the board's IPv4 address and connects. The connect callback
 * starts a chain of asynchronous reads that cut the stream into frames by command byte and hand
 * each frame to MensagemRecebida. Command methods reset the shared ManualResetEvent mr, send a
 * frame through EnviarParaModulo and block until MensagemRecebida sets mr on a reply or a timeout
 * expires. The leftover byte buffer _pendente and the flag receptoresUpdate are also shared
 * between the read callbacks and the callers.
 */
#region USES
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Thread = System.Threading.Thread;
using Task = System.Threading.Tasks.Task;
using Parallel = System.Threading.Tasks.Parallel;
#endregion

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoLinearModulo : IConexaoLinearModuloView, IDisposable
    {
        #region PRIVATES
        /// <summary>
        /// Business layer built with this object as its view; MensagemRecebida passes it each
        /// decoded card for lookup, hands it finished access and event records to save, and reads
        /// HabilitaLogWindows from its ParametroDTO.
        /// </summary>
        private ConexaoLinearModuloNegocios _negocios;
        private TcpClient _conexao;
        private Timer _timer;
        private bool _conectado;
        /// <summary>
        /// Signal between the sending methods and the read thread: AcionarRele, AtualizarReceptores
        /// and EnviaUsuarioDispositivo reset it before sending and wait on it, and MensagemRecebida
        /// sets it on reply frames. One event serves every command, so any reply that sets it wakes
        /// whichever caller is waiting, and replies to commands sent at the same time cannot be
        /// told apart.
        /// </summary>
        ManualResetEvent mr = new ManualResetEvent(false);
        DateTime _ultimaMensagem;
        PRO_LinearModuloGuaritaDTO _modulo;
        private List<PRO_LinearModuloReceptorDTO> _listaReceptores;
        private NetworkStream _networkStream;
        /// <summary>
        /// Outcome of the last 0x1D reply; MensagemRecebida writes it before setting mr, so
        /// AtualizarReceptores reads the fresh value after waking.
        /// </summary>
        bool receptoresUpdate = false;
        /// <summary>
        /// Bytes of an incomplete frame left at the end of the last read, placed in front of the
        /// next read's bytes; emptied on each new connection so an old fragment is not joined to a
        /// fresh stream.
        /// </summary>
        byte[] _pendente = new byte[0];
        //a placa não envia o tamanho do frame: cada comando (2º byte) tem o seu, com o checksum
        static readonly Dictionary<byte, int> _tamanhoFrame = new Dictionary<byte, int> { { 0x04, 20 }, { 0x07, 5 }, { 0x0B, 3 }, { 0x0C, 9 }, { 0x1D, 4 }, { 0x2A, 11 }, { 0x2E, 10 }, { 0x3B, 6 }, { 0x43, 5 }, { 0x46, 42 }, { 0x4A, 4 } };
        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// Creates the business layer, passing this object as its view, and starts disconnected;
        /// nothing connects until Inicializa is called.
        /// </summary>
        public csConexaoLinearModulo()
        {
            _negocios = new ConexaoLinearModuloNegocios(this);
            this.Conectado = false;
        }

        public void Inicializa()
        {
            // One-shot timer: first tick after 1 s and no period, since each tick re-arms itself.
            // PlacaGuarita must already be set, or each attempt fails and is only printed until a
            // later tick finds it.
            this.TimerConexao = new Timer(TickTimerConexao, null, 1000, Timeout.Infinite);

        }

        public void TickTimerConexao(Object state)
        {
            try
            {
                this.IniciaConexaoPlaca();
            }catch(Exception ex){Debug.Print(ex.Message);}
            // Re-armed only after the connection attempt returns, giving a fixed 20 s gap and no
            // overlapping ticks; Dispose may have released the timer meanwhile, so
            // ObjectDisposedException is swallowed and the cycle ends.
            try { this.TimerConexao.Change(20000, Timeout.Infinite); } catch (ObjectDisposedException) { }
        }

        public TcpClient TCPConexao
        {
            get { return _conexao; }
            set { _conexao = value; }
        }

        public Timer TimerConexao
        {
            get { return _timer; }
            set { _timer = value; }
        }

        public bool Conectado
        {
            get { return _conectado; }
            set { _conectado = value; }
        }

        public DateTime UltimaMensagem
        {
            get { return _ultimaMensagem; }
            set { _ultimaMensagem = value; }
        }

        public PRO_LinearModuloGuaritaDTO PlacaGuarita
        {
            get { return _modulo; }
            // Each assignment stores the board before calling _negocios.RetornaListaReceptores();
            // the connection code reads Host and the TCP ports from this board, and
            // MensagemRecebida reads its client code, module code and description.
            set { 
                _modulo = value;
                _negocios.RetornaListaReceptores();
            }
        }

        public List<PRO_LinearModuloReceptorDTO> ListaReceptores
        {
            get {  return _listaReceptores; }
            set { _listaReceptores = value; }
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Runs on every timer tick: with a live client it only sends a keep-alive, otherwise it
        /// opens a new client to PortaTCP1. The connect finishes in the BeginConnect callback, so
        /// this returns before the link is up.
        /// </summary>
        public void IniciaConexaoPlaca()
        {
            try
            {
                if (this.TCPConexao != null && this.TCPConexao.Connected)
                {

                    // The keep-alive is {0x00, 0x0C}; EnviarParaModulo appends its sum 0x0C, and
                    // the board answers with the 9-byte 0x0C frame handled in MensagemRecebida.
                    System.Diagnostics.Debug.Print("Envio ACK: " + DateTime.Now.ToLongTimeString());
                    //frame de teste        
                    this.EnviarParaModulo(new byte[] { 0x00, 0x0c });
                    
                }
                else
                {
                    System.Diagnostics.Debug.Print("Linear - Nova conexão: " + DateTime.Now.ToLongTimeString());
                    // Only an IPv4 address is used; if the host has none, IP is null, nothing is
                    // opened and the next tick tries again.
                    IPAddress IP = Dns.GetHostAddresses(this.PlacaGuarita.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    if (IP != null)
                    {
                        // The previous client is closed before being replaced, so its socket is
                        // released before the new one is created.
                        if (this.TCPConexao != null) this.TCPConexao.Close();
                        // SendTimeout bounds the blocking Send in EnviarParaModulo to 10 s;
                        // ExclusiveAddressUse keeps other sockets from sharing this client's local
                        // port.
                        this.TCPConexao = new TcpClient(IP.AddressFamily)
                        {
                            ReceiveTimeout = 10000,
                            SendTimeout = 10000,
                            ExclusiveAddressUse = true
                        };
                        this.TCPConexao.BeginConnect(IP, Convert.ToInt32(this.PlacaGuarita.PortaTCP1), new AsyncCallback(this.BeginConnect), this.TCPConexao);
                    }
                }
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
        }

        /// <summary>
        /// Variant that connects on PortaTCP2 and reports the outcome at once: after BeginConnect
        /// it sleeps 550 ms and returns whatever Connected shows then, so a connect that needs
        /// longer returns false even if it later completes and starts reading.
        /// </summary>
        public bool IniciaConexaoPlacaSemTimer()
        {
            try
            {
                System.Diagnostics.Debug.Print("Linear Modulo - Nova conexão: " + DateTime.Now.ToLongTimeString());
                IPAddress IP = Dns.GetHostAddresses(this.PlacaGuarita.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                if (IP != null)
                {
                    this.TCPConexao = new TcpClient(IP.AddressFamily)
                    {
                        ReceiveTimeout = 10000,
                        SendTimeout = 10000,
                        ExclusiveAddressUse = true
                    };
                    this.TCPConexao.BeginConnect(IP, Convert.ToInt32(this.PlacaGuarita.PortaTCP2), new AsyncCallback(this.BeginConnect), this.TCPConexao);
                }
                System.Threading.Thread.Sleep(550);
                // If IP was null, the old client, if any, is the one checked here; with no client
                // at all the null access throws and the catch returns false.
                return this.TCPConexao.Connected;
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
            return false;
        }
        /// <summary>
        /// Connect callback for both ports: EndConnect rethrows a failed connect, which lands in
        /// the catch and leaves Conectado false; the next timer tick, seeing no connection, tries
        /// again.
        /// </summary>
        private void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                ((TcpClient)pResult.AsyncState).EndConnect(pResult);
                if (this.TCPConexao.Connected)
                {
                    this.Conectado = true;
                    _pendente = new byte[0];
                    _networkStream = this.TCPConexao.GetStream();

                    // One buffer sized to the socket's receive buffer is reused by every read in
                    // the chain; it travels as the async state so BeginRead can get it back.
                    byte[] receptBuffer = new byte[this.TCPConexao.ReceiveBufferSize];
                    _networkStream.BeginRead(receptBuffer, 0, receptBuffer.Length, new AsyncCallback(BeginRead), receptBuffer);
                }
            }
            catch (Exception ex) { Debug.Print(ex.Message); this.Conectado = false; }
        }

        /// <summary>
        /// Read callback that keeps itself going: it joins the leftover bytes with the new ones,
        /// takes off every complete frame, stores the tail and posts the next read with the same
        /// buffer. If the client has dropped or the stream is missing, it returns without posting,
        /// which ends the chain until a reconnect.
        /// </summary>
        private void BeginRead(IAsyncResult pResult)
        {
            try
            {
                if (this.TCPConexao.Connected && _networkStream != null)
                {
                    byte[] receptBuffer = pResult.AsyncState as byte[];

                    int nBytesLido = this._networkStream.EndRead(pResult);

                    // Zero bytes means the board closed the connection; the socket is closed and
                    // no further read is posted.
                    if (nBytesLido == 0)
                    {
                        this.Conectado = false;
                        this.TCPConexao.Client.Close();
                        return;
                    }

                    // Combined buffer, old fragment first and then this read's bytes: 3 pending
                    // bytes plus 10 new give 13.
                    byte[] bufferResposta = new byte[_pendente.Length + nBytesLido];
                    Buffer.BlockCopy(_pendente, 0, bufferResposta, 0, _pendente.Length);

                    for (int i = 0; i < nBytesLido; i++)
                    {
                        bufferResposta[_pendente.Length + i] = receptBuffer[i];
                    }

                    //uma leitura pode trazer mais de um frame ou só parte de um: o resto fica para a próxima
                    int vInicio = 0, vTamanho = 0;
                    // A frame is taken only when its command byte (index 1) is in _tamanhoFrame
                    // and all its bytes are present. Example: 9 bytes of a 0x0C reply followed by
                    // 00 1D 00 yield one 9-byte frame; the next command 0x1D needs 4 bytes but
                    // only 3 remain, so the loop stops.
                    while (bufferResposta.Length - vInicio >= 2 && _tamanhoFrame.TryGetValue(bufferResposta[vInicio + 1], out vTamanho) && bufferResposta.Length - vInicio >= vTamanho)
                    {
                        byte[] vFrame = new byte[vTamanho];
                        Buffer.BlockCopy(bufferResposta, vInicio, vFrame, 0, vTamanho);
                        vInicio += vTamanho;
                        try
                        {
                            // Parallel.Invoke waits for the action, so frames are handled one
                            // after another in buffer order; an exception from MensagemRecebida
                            // arrives wrapped, is only printed, and the loop goes on with the next
                            // frame.
                            Parallel.Invoke(() =>
                            {
                                this.MensagemRecebida(vFrame.Length, vFrame);
                            });
                        }catch(Exception ex){ Debug.Print(ex.Message);}
                    }
                    // Keeps the tail when fewer than 2 bytes remain or a known command is only
                    // partly received (vTamanho > 0). A failed TryGetValue sets vTamanho to 0, so
                    // an unknown command byte discards everything from that point; in the example
                    // above the 3 bytes 00 1D 00 are kept.
                    _pendente = bufferResposta.Length - vInicio < 2 || vTamanho > 0 ? bufferResposta.Skip(vInicio).ToArray() : new byte[0];

                    _networkStream.BeginRead(receptBuffer, 0, receptBuffer.Length, new AsyncCallback(BeginRead), receptBuffer);
                }
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
        }

        /// <summary>
        /// Decodes one complete frame: the command byte frame[1] together with the exact length
        /// picks the branch, and a frame whose length does not match its command falls through
        /// every branch and is ignored.
        /// </summary>
        public void MensagemRecebida(int tam, byte[] frameHex)
        {
            // Working copy padded to 2000 zero bytes, so reads at fixed offsets beyond tam return
            // 0 instead of throwing.
            byte[] frame = new byte[2000];
            byte[] Descarte = new byte[16];

            Debug.Print("ULTIMO EVENTO: " + DateTime.Now.ToLongTimeString());

            //copia o frame já tratado para ajustar o cabeçalho e o tamanho
            Buffer.BlockCopy(frameHex, 0, frame, 0, tam); //os 2 primeiros bytes são sempre 0 e 0xfe 

            // Access event from a receptor. The 16 bytes at offsets 3..18 go to Descarte; the high
            // nibble of Descarte[0] is the event class FTS, which decides whether mr is set, how
            // the card is decoded and whether anything is saved.
            if (frame[1] == 0x04 && tam == 20)
            {
                PRO_AcessosDTO vAcessos = new PRO_AcessosDTO
                {
                    TipoEquipamento = "Linear - Modulo Guarita",
                    CodigoCliente = this.PlacaGuarita.CodigoCliente,
                    CodigoEquipamento = this.PlacaGuarita.CodigoModulo,
                    DescricaoEquipamento = this.PlacaGuarita.Descricao
                };

                for (int i = 0; i < 16; i++)
                {
                    Descarte[i] = frame[3 + i];
                }

                byte FTS = (byte)((Descarte[0] & 0XF0) >> 4);

                // FTS 6 carries no card: it only releases a caller waiting on mr, which is what
                // lets AcionarRele return true.
                if(FTS == 6)
                {
                    this.mr.Set();

                    return;
                }

                // Descarte[10] packs the receptor kind in its high nibble (Aux) and the zero-based
                // receptor address in its low nibble.
                byte Aux = (byte)((Descarte[10] & 0XF0) >> 4);

                switch (FTS)
                {
                    case 0x00:
                    case 0x01:
                    case 0x05:
                    case 0x08:
                    case 0x09:
                    case 0x0c:
                    case 0x0f:
                        // The address is zero-based on the wire, and AcionarRele subtracts 1 when
                        // sending. Example: Descarte[10] = 0x13 gives Aux 1 and ADD 4, matching
                        // the receptor with Endereco 4 whose Tipo contains TX.
                        int ADD = (Descarte[10] & 0X0F) + 1;
                        PRO_LinearModuloReceptorDTO Receptor = null;
                        // Aux 2, 6 and any other value leave Receptor null, so no reader name is
                        // set for them.
                        switch(Aux)
                        {
                            case 0x01: Receptor = _listaReceptores.Where(w => w.Endereco == ADD && w.Tipo.Contains("TX")).FirstOrDefault(); break;
                            case 0x02: 
                                break;
                            case 0x03: Receptor = _listaReceptores.Where(w => w.Endereco == ADD && w.Tipo.Contains("CT")).FirstOrDefault(); break;
                            case 0x06:
                                break;
                        }

                        if(Receptor != null)
                        {
                            try
                            {
                                // Bits 5..4 of Descarte[14] select the reader; bits2int returns
                                // 0..3 here, so LEITORA is 1..4. Example: Descarte[14] = 0x20
                                // gives 2, reader 3.
                                byte LEITORA = (byte)(bits2int(Descarte[14], 5, 4) + 1);

                                switch (LEITORA)
                                {
                                    case 0x01: vAcessos.Leitora = Receptor.Descricao + " - " + Receptor.DescLeitor1; break;
                                    case 0x02: vAcessos.Leitora = Receptor.Descricao + " - " + Receptor.DescLeitor2; break;
                                    case 0x03: vAcessos.Leitora = Receptor.Descricao + " - " + Receptor.DescLeitor3; break;
                                    case 0x04: vAcessos.Leitora = Receptor.Descricao + " - " + Receptor.DescLeitor4; break;
                                    default: vAcessos.Leitora = ""; break;
                                }
                            }catch(Exception ex) {Debug.Print(ex.Message);}
                        }

                        break;
                    // All other event classes record an empty reader name.
                    default:
                        vAcessos.Leitora = "";
                        break;
                }

                //Transforma o valor em Real para gerar a data e hora do frame
                vAcessos.DataHoraGerou = DateTime.ParseExact(string.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", bcd2int(Descarte[7]), bcd2int(Descarte[8]), bcd2int(Descarte[9]), bcd2int(Descarte[4]), bcd2int(Descarte[5]), bcd2int(Descarte[6])), "dd/MM/yy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                // DataHoraGerou above is the board's clock, read from BCD bytes Descarte[7..9] as
                // day, month and two-digit year and Descarte[4..6] as hour, minute and second
                // (0x23 reads as 23); a value that is not a valid date makes ParseExact throw and
                // nothing is saved. DataHora is the local time of receipt.
                vAcessos.DataHora = DateTime.Now;

                int tipo = 0;
                // Only FTS 0, 8, 9, 12 and 15 carry a card; FTS 1 and 5 keep an empty card and
                // tipo 0. tipo tells the lookup which format Card holds.
                switch (FTS)
                {
                    case 0x00:
                    case 0x08:
                    case 0x09:
                    case 0x0c:
                    case 0x0f:

                        if (Aux == 0x01) //RECEPTOR MILI
                        {
                            // Example: Descarte[0..3] = 3A 12 34 56 gives A123456, the low nibble
                            // of the first byte followed by three full bytes in hex.
                            vAcessos.Card = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}", (Descarte[0] & 0X0F), Descarte[1], Descarte[2], Descarte[3]); //2 bytes de ID 
                            tipo = 1; //CARTAO COM 10 DIGITOS E ORIGEM RECEPTOR MILI
                        }
                        else if (Aux == 0x03 && (Descarte[0] & 0X0F) == 0X05) //RECEPTOR MILI SEM COMPLEMENTO
                        {
                            // Only the last two bytes, as a decimal number: 01 02 gives 258.
                            vAcessos.Card = ((Descarte[2] << 8) + Descarte[3]).ToString();
                            tipo = 5; //CARTAO COM 5 DIGITOS E ORIGEM RECEPTOR MILI
                        }
                        else if (Aux == 0x03 && (Descarte[0] & 0X0F) == 0X07) //RECEPTOR MILI 
                        {
                            vAcessos.Card = string.Format("{0:X2}{1:X2}{2:X2}", Descarte[1], Descarte[2], Descarte[3]);
                            tipo = 7; //CARTAO COM 10 DIGITOS E ORIGEM RECEPTOR MILI
                        }
                        else //RECEPTOR WG
                        {
                            // Split into the first byte as a decimal facility padded to 3 digits
                            // and the next two bytes as a decimal number padded to 5. Example: 0A
                            // 01 00 gives 010-00256.
                            vAcessos.Card = string.Format("{0:X2}{1:X2}{2:X2}", Descarte[1], Descarte[2], Descarte[3]);
                            vAcessos.Card = vAcessos.Card.PadLeft(6, '0');
                            string Het = ulong.Parse(vAcessos.Card.Substring(0, 2), System.Globalization.NumberStyles.HexNumber).ToString();
                            string Lot = ulong.Parse(vAcessos.Card.Substring(2, 4), System.Globalization.NumberStyles.HexNumber).ToString();
                            vAcessos.Card = Het.PadLeft(3, '0') + '-' + Lot.PadLeft(5, '0');
                            tipo = 3; //CARTAO COM 9 DIGITOS E ORIGEM RECEPTOR WG
                        }
                        break;
                    default:
                        vAcessos.Card = "";
                        break;
                }

                // The double-passage flag is bit 3 of Descarte[14] on FTS 1 events; it is only
                // printed, not saved.
                if(FTS == 0x01 && bits2int(Descarte[14], 3, 3) == 0X01)
                {
                    Debug.Print("DUPLA PASSAGEM");
                }

                // The lookup runs for every event class except 6, even those not saved below; when
                // nothing matches, the card type and code go to Observacao instead.
                PRO_AcessosDTO Consulta = this._negocios.RetornaPessoaOuVeiculoResponsavel(tipo, vAcessos.Card);

                if (Consulta != null)
                {
                    vAcessos.CodigoPessoa = Consulta.CodigoPessoa;
                    vAcessos.CodigoImagem = Consulta.CodigoImagem;
                    vAcessos.NomePessoa = Consulta.NomePessoa;
                    vAcessos.Observacao = Consulta.Observacao;
                    vAcessos.Unidade = Consulta.Unidade;
                    vAcessos.Bloco = Consulta.Bloco;
                    vAcessos.IDBloco = Consulta.IDBloco;
                    vAcessos.IDUnidade = Consulta.IDUnidade;
                }
                else
                {
                    //se não encontrar o registro append o código do acesso ao name da pessoa
                    vAcessos.Observacao = tipo + " - " + vAcessos.Card;
                }
                // Only FTS 0 becomes an access record and only FTS 9 becomes an event; other
                // classes are decoded and then dropped. Both paths write the access as JSON to the
                // Windows Application log under source RENNERIO when HabilitaLogWindows is on.
                if(FTS == 0X00)
                {
                    _negocios.SalvarOuAtualizarAcesso(vAcessos);
                    if (_negocios.ParametroDTO.HabilitaLogWindows)
                    {
                        using (EventLog eventLog = new EventLog("Application"))
                        {
                            eventLog.Source = "RENNERIO";
                            eventLog.WriteEntry(JsonConvert.SerializeObject(vAcessos), EventLogEntryType.Information);
                        }
                    }
                }else if(FTS == 0X09)
                {
                    // The event copies the decoded access fields; it keeps DataHora, the time of
                    // receipt, but not the board timestamp DataHoraGerou.
                    APL_EventoDTO vEvento = new APL_EventoDTO
                    {
                        CodigoCliente = vAcessos.CodigoCliente,
                        CodigoEquipamento = vAcessos.CodigoEquipamento,
                        CodigoEvento = 0, //sera criado um auto numerico no banco
                        CodigoImagem = vAcessos.CodigoImagem,
                        CodigoPessoa = vAcessos.CodigoPessoa,
                        DataHora = vAcessos.DataHora,
                        DescricaoEquipamento = vAcessos.DescricaoEquipamento,
                        Leitora = vAcessos.Leitora,
                        NomePessoa = vAcessos.NomePessoa,
                        Observacao = vAcessos.Observacao,
                        TipoEquipamento = vAcessos.TipoEquipamento,
                        TipoEvento = "E130", //COLOQUEI ESSE VALOR PARA SE DIFERENCIAR DOS OUTROS EVENTOS DO BANCO INTELBRAS
                        Unidade = vAcessos.Unidade
                        
                    };

                    _negocios.SalvarOuAtualizarEvento(vEvento);

                    if (_negocios.ParametroDTO.HabilitaLogWindows)
                    {
                        using (EventLog eventLog = new EventLog("Application"))
                        {
                            eventLog.Source = "RENNERIO";
                            eventLog.WriteEntry(JsonConvert.SerializeObject(vAcessos), EventLogEntryType.Information);
                        }
                    }
                }
            }
            else if (frame[1] == 0X07 && tam == 5)
            {//RLE NORMALMENTE ABERTO (NA)
                return;
            }
            else if (frame[1] == 0X0B && tam == 3)
            {//RLE NORMALMENTE FECHADO (NF)
                return;
            }
            else if (frame[1] == 0X0C && tam == 9)
            {
                // Keep-alive reply: bytes 2..7 hold the board clock in BCD, in the same day,
                // month, year, hour, minute, second order as access events.
                System.Diagnostics.Debug.Print("Resposta ACK: " + DateTime.Now.ToLongTimeString());
                string HoraData = string.Format("{0:D2}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}", bcd2int(frame[2]), bcd2int(frame[3]), bcd2int(frame[4]), bcd2int(frame[5]), bcd2int(frame[6]), bcd2int(frame[7]));
            }
            else if (frame[1] == 0X1D && tam == 4)
            {
                System.Diagnostics.Debug.Print(frame[2] == 0x00 ? "Receptores Atualizados com sucesso!" : "Falha na Atualização dos Receptores!");
                // The result is stored before mr is set, so AtualizarReceptores, woken by the Set,
                // reads this reply's outcome; 0x00 means success and any other value failure.
                receptoresUpdate = frame[2] == 0x00;
                this.mr.Set();
            }
            else if (frame[1] == 0X2A && tam == 11) //CONTATO MAGNETICO ADICIONADO DEVIDO À NOVO FIRMW DP-09/05/2023
            {
                bool flag = true;
                if (flag)
                {
                    byte Tipo = frame[2];
                    if (Tipo == 0X01) //mili
                    {
                        string LEITORA = string.Format("{0:X1}{1:X2}{2:X2}{3:X2}", (frame[3] & 0X0F), frame[4], frame[5], frame[6]); //2 bytes de ID 
                    }
                    else
                    {
                        string LEITORA = string.Format("{0:X2}{1:X2}{2:X2}", frame[4], frame[5], frame[6]);

                    }
                }
            }
            else if (frame[1] == 0X2E && tam == 10) //NOVO NODO ADICIONADO DEVIDO À NOVO FIRMW DP-09/05/2023
            {
                bool flag = true;
                if (flag)
                {
                    string LEITORA = string.Format("{0:X2}{1:X2}{2:X2}", frame[5], frame[6], frame[7]);
                }
            }
            else if (frame[1] == 0x3B && tam == 6)
            {
                return;
            }
            else if(frame[1] == 0x43 && frame[2] == 0X00 && tam == 5)
            {
                // Reply to a device add frame (byte 2 is 0x00, as built by
                // ConverteDispositivoParaModulo); byte 3 is the status. mr is set whatever the
                // status, so EnviaUsuarioDispositivo counts a rejected device as answered.
                switch(frame[3])
                {
                    case 0x00: System.Diagnostics.Debug.Print("Dispositivo cadastrado com sucesso!"); break;
                    case 0x01: System.Diagnostics.Debug.Print("Memória do Guarita cheia!"); break;
                    case 0x02: System.Diagnostics.Debug.Print("Dispositivo já existe na memória!"); break;
                    case 0xFE: System.Diagnostics.Debug.Print("Frame de cadastro inválido!"); break;
                }
                this.mr.Set();
            }
            else if (frame[1] == 0x43 && frame[2] == 0X04 && tam == 5)
            {
                // Same for delete replies (byte 2 is 0x04). A 0x43 frame with any other byte 2
                // sets nothing, and the waiting sender runs into its timeout.
                switch (frame[3])
                {
                    case 0x00: System.Diagnostics.Debug.Print("Dispositivo apagado com sucesso!"); break;
                    case 0x03: System.Diagnostics.Debug.Print("Dispositivo não encontrado!"); break;
                    case 0xFE: System.Diagnostics.Debug.Print("Frame inválido!"); break;
                }

                this.mr.Set();
            }
            else if (frame[1] == 0x46 && tam == 42)
            {
                return;
            }
            else if (frame[1] == 0x4A && tam == 4)
            {
            }
        }

        /// <summary>
        /// Packs 0..99 into two BCD nibbles: 59 becomes 0x59. Larger values carry into the high
        /// nibble, so 123 gives 0xC3.
        /// </summary>
        public byte int2bcd(int val)
        {
            return (byte)(((val / 10) << 4) | (val % 10));
        }

        /// <summary>
        /// Reads the high nibble as tens and the low nibble as units: 0x59 gives 59. Nibbles above
        /// 9 are not checked, so 0x5A gives 60.
        /// </summary>
        public int bcd2int(byte bcd)
        {
            int digito;
            int numero = 0;

            digito = ((bcd >> 4) & 0xF);
            numero = (numero * 10) + digito;
            digito = (bcd & 0xF);
            numero = (numero * 10) + digito;

            return numero;
        }

        /// <summary>
        /// Extracts bits msb down to lsb, inclusive, by building a mask and shifting. Example: B =
        /// 0x30, msb 5, lsb 4 gives mask 0x30 and result 3. Returns -1 when msb &lt; lsb or either
        /// exceeds 7.
        /// </summary>
        public int bits2int(byte B, byte msb, byte lsb)
        {
            byte temp = 0;

            if ((msb >= lsb) && (msb < 8) && (lsb < 8))
            {
                // cria a mascara
                for (byte i = lsb; i <= msb; i++)
                {
                    temp |= (byte)((byte)1 << (int)i);
                }

                // aplica a mascara
                byte B1 = (byte)(B & temp);
                B1 >>= lsb;
                return B1;
            }
            else return -1;
        }

        /// <summary>
        /// Asks the board to switch one relay on a receptor and waits up to 10 s on mr; returns
        /// true if any reply that sets mr arrived in that window, false on timeout or error.
        /// </summary>
        public bool AcionarRele (string pTipoReceptor, int pEndereco, int pRele)
        {
            try
            {
                this.mr.Reset();

                byte[] Frame = new byte[6];

                Frame[0] = 0X00;
                Frame[1] = 0X0D;
                Frame[2] = 0X00;

                // CT is tested before TX, so a type containing both is sent as 3; a type with
                // neither is sent as 0.
                if(pTipoReceptor.Contains("CT"))
                {
                    Frame[2] = 0X03;
                }else if(pTipoReceptor.Contains("TX"))
                {
                    Frame[2] = 0X01;
                }

                // Receptor addresses are 1-based here and 0-based on the wire; an address of 0
                // wraps to 0xFF in the unchecked cast.
                Frame[3] = (byte)(pEndereco - 1);
                Frame[4] = (byte)(pRele);
                Frame[5] = 0X01;

                // The reset above comes before the send, so a reply arriving between send and wait
                // still counts.
                this.EnviarParaModulo(Frame);

                return this.mr.WaitOne(TimeSpan.FromSeconds(10));
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
            return false;
        }

        /// <summary>
        /// Sends command 0x1D, which has no payload, and waits up to a minute. It returns
        /// receptoresUpdate rather than the wait result: the flag was cleared first, so a timeout
        /// returns false and only a 0x1D reply with status 0 returns true.
        /// </summary>
        public bool AtualizarReceptores()
        {
            this.mr.Reset();

            this.receptoresUpdate = false;

            this.EnviarParaModulo(new byte[] { 0x00, 0x1d });

            this.mr.WaitOne(TimeSpan.FromMinutes(1));

            return this.receptoresUpdate;
        }

        /// <summary>
        /// Sends one add or delete frame per device and waits up to 5 s for each reply. A timeout
        /// or an exception makes the whole call return false, but the loop goes on with the
        /// remaining devices; an empty list returns true. The End flags become the address bit mask
        /// in ConverteDispositivoParaModulo.
        /// </summary>
        public bool EnviaUsuarioDispositivo(APL_PessoaDTO pPessoa, List<APL_DispositivoDTO> pDispositivos, bool pExclusao = false, bool pEnd1 = false, bool pEnd2 = false, bool pEnd3 = false,
            bool pEnd4 = false, bool pEnd5 = false, bool pEnd6 = false, bool pEnd7 = false, bool pEnd8 = false)
        {
            try
            {
                bool vSucesso = true;
                foreach (APL_DispositivoDTO vDispositivo in pDispositivos)
                {
                    try
                    {
                        this.mr.Reset();

                        // ConverteDispositivoParaModulo returns null for a device it cannot
                        // encode; EnviarParaModulo then throws on the null array, and this catch
                        // turns that into a failure for the call.
                        byte[] Frame = ConverteDispositivoParaModulo(vDispositivo, pExclusao, pEnd1, pEnd2, pEnd3, pEnd4, pEnd5, pEnd6, pEnd7, pEnd8);

                        this.EnviarParaModulo(Frame);

                        if (!this.mr.WaitOne(TimeSpan.FromSeconds(5))) vSucesso = false;
                    }
                    catch (Exception ex) { Debug.Print(ex.Message); vSucesso = false; }
                }
                return vSucesso;
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
            return false;
        }

        /// <summary>
        /// Same per-device sequence as the overload above; only the device list decides what is
        /// sent.
        /// </summary>
        public bool EnviaUsuarioDispositivo(APL_VeiculoDTO pVeiculo, List<APL_DispositivoDTO> pDispositivos, bool pExclusao = false, bool pEnd1 = false, bool pEnd2 = false, bool pEnd3 = false,
            bool pEnd4 = false, bool pEnd5 = false, bool pEnd6 = false, bool pEnd7 = false, bool pEnd8 = false)
        {
            try
            {
                bool vSucesso = true;
                foreach (APL_DispositivoDTO vDispositivo in pDispositivos)
                {
                    try
                    {
                        this.mr.Reset();

                        byte[] Frame = ConverteDispositivoParaModulo(vDispositivo, pExclusao, pEnd1, pEnd2, pEnd3, pEnd4, pEnd5, pEnd6, pEnd7, pEnd8);

                        this.EnviarParaModulo(Frame);

                        if (!this.mr.WaitOne(TimeSpan.FromSeconds(5))) vSucesso = false;
                    }
                    catch (Exception ex) { Debug.Print(ex.Message); vSucesso = false; }
                }
                return vSucesso;
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
            return false;
        }

        /// <summary>
        /// Builds a 42-byte delete frame (00 43 04 followed by 39 payload bytes) from an already
        /// encoded device buffer: BIOMETRIA and SENHA get a marker byte and selected bytes at fixed
        /// offsets, other types copy the first four bytes. A buffer too short for the chosen branch
        /// throws, and null is returned.
        /// </summary>
        private byte[] ConvertDispositivoParaExclusao (APL_DispositivoDTO pDispositivo, byte[] pBufferDisp)
        {
            try
            {
                byte[] Destino = new byte[42];

                for (int i = 0; i < 39; i++)
                {
                    Destino[3 + i] = 0;
                }
                byte Aux = 0;

                // Same type-to-nibble mapping as ConverteDispositivoParaModulo; unknown types
                // count as a card.
                switch (pDispositivo.Tipo)
                {
                    case "CARTÃO - TAG": Aux = 3; break;
                    case "CONTROLE REMOTO": Aux = 1; break;
                    case "SENHA": Aux = 7; break;
                    case "BIOMETRIA": Aux = 5; break;
                    case "TAG PASSIVO": Aux = 6;break;
                    default: Aux = 3; break;
                }

                if(Aux == 0X05)
                {
                    Destino[3] = 0X53; //S
                    Destino[7] = pBufferDisp[4];
                    Destino[8] = pBufferDisp[5];
                }else if(Aux == 0X07)
                {
                    Destino[3] = 0X73; //s
                    Destino[4] = pBufferDisp[1];
                    Destino[5] = pBufferDisp[2];
                    Destino[6] = pBufferDisp[3];
                    Destino[9] = pBufferDisp[6];
                    Destino[10] = pBufferDisp[7];
                }
                else
                {
                    Destino[3] = pBufferDisp[0];
                    Destino[4] = pBufferDisp[1];
                    Destino[5] = pBufferDisp[2];
                    Destino[6] = pBufferDisp[3];
                }
                //Cartão prox, tag e senha
                
                Destino[0] = 0x00;
                Destino[1] = 0x43;
                Destino[2] = 0X04;

                return Destino;
            }catch(Exception ex) { Debug.Print(ex.Message); }
            return null;
        }

        /// <summary>
        /// Appends a one-byte checksum, the sum of all frame bytes wrapping at 256, and writes the
        /// frame with a blocking Send. Example: {0x00, 0x0C} goes out as 00 0C 0C. A one-byte frame
        /// is sent without its checksum, nothing is sent while disconnected, and a null frame
        /// throws to the caller.
        /// </summary>
        public void EnviarParaModulo(byte[] pFrameHex)
        {
            int nComprimento = pFrameHex.Length;
            byte[] Buffer = new byte[nComprimento + 1];

            Buffer[nComprimento] = 0;
            for (int i = 0; i < nComprimento; i++)
            {
                Buffer[i] = pFrameHex[i];
                Buffer[nComprimento] += pFrameHex[i];
            }

            if (nComprimento > 1)
            {
                nComprimento++;
            }
            
            if(this.TCPConexao != null && this.TCPConexao.Connected)
            {
                this.TCPConexao.Client.Send(Buffer, nComprimento, SocketFlags.None);
            }
        }

        /// <summary>
        /// Encodes a device as a 42-byte add or delete frame: 00 43, then sub-command 00 or 04,
        /// then a 39-byte record. Returns null when the device cannot be encoded or any step
        /// throws.
        /// </summary>
        public byte[] ConverteDispositivoParaModulo (APL_DispositivoDTO pDispositivo, bool pExcluir, bool End1, bool End2, bool End3, bool End4, bool End5, bool End6, bool End7, bool End8)
        {
            try
            {
                byte[] Destino = new byte[39];

                string sCode = pDispositivo.Code;
                byte mAux = 0;

                switch(pDispositivo.Tipo)
                {
                    // For cards, Facility and Code are decimal strings rewritten as 2 and 4 hex
                    // digits. Example: Facility 10 and Code 256 give 0A0100. Other types take Code
                    // as hex as it stands.
                    case "CARTÃO - TAG": mAux = 3;
                        sCode = Convert.ToInt64(pDispositivo.Facility).ToString("X").PadLeft(2, '0');
                        sCode += Convert.ToInt64(pDispositivo.Code).ToString("X").PadLeft(4, '0');
                        break;
                    case "CONTROLE REMOTO": mAux = 1; break;
                    case "SENHA": mAux = 7; break;
                    case "BIOMETRIA": mAux = 5; break;
                    case "TAG PASSIVO": mAux = 6;break;
                    default: mAux = 3; break;
                }

                Int64 Code = Int64.Parse(sCode, System.Globalization.NumberStyles.HexNumber);
                // CodeAdicional is always 0 here, so the check below sends a BIOMETRIA device, or
                // any device whose code parses to 0, to the null return.
                long CodeAdicional = Int64.Parse("000", System.Globalization.NumberStyles.HexNumber);

                if ((mAux != 0X05 && Code != 0) || (mAux == 0X05 && CodeAdicional != 0))
                {
                    // Byte 0 holds the type in its high nibble; the low nibble is 3 for types 5
                    // and 7, bits 24..27 of the code for remote controls, and 0 otherwise. Example
                    // for a card: 0x30.
                    Destino[0] = (byte)((mAux << 4) & 0XF0);
                    
                    if(mAux == 0X05 | mAux == 0X07)
                    {
                        Destino[0] |= 0X03;
                    }else if(mAux == 0X01)
                    {
                        Destino[0] |= (byte)((Code & 0XF000000) >> 24);
                    }else
                    {
                        Destino[0] |= 0X00;
                    }
                    
                    // Bytes 1..3 hold the low 24 bits of the code, high byte first: 0x0A0100 gives
                    // 0A 01 00.
                    Destino[1] = (byte)((Code & 0X00FF0000) >> 16);
                    Destino[2] = (byte)((Code & 0X0000FF00) >> 8);
                    Destino[3] = (byte)((Code & 0X000000FF));

                    Destino[4] = (byte)((CodeAdicional & 0X0000FF00) >> 8);
                    Destino[5] = (byte)((CodeAdicional & 0X000000FF));

                    Destino[6] = 0x00;
                    Destino[7] = 0x00;
                    Destino[8] = 0x00;
                    Destino[9] = 0x00;

                    // Byte 10 is a bit mask of the addresses, End1 in bit 0 through End8 in bit 7;
                    // End1 and End3 together give 0x05.
                    Destino[10] = 0x00;
                    for (int i = 0; i < 8; i++) //aqui acho que nao limita os end, se tiver outro guarita eles sao cadastrados tambem
                    {
                        if(i == 0x00)
                        {
                            if(End1)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }else if(i == 0x01)
                        {
                            if (End2)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }
                        else if (i == 0x02)
                        {
                            if (End3)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }
                        else if (i == 0x03)
                        {
                            if (End4)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }
                        else if (i == 0x04)
                        {
                            if (End5)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }
                        else if (i == 0x05)
                        {
                            if (End6)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }
                        else if (i == 0x06)
                        {
                            if (End7)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }
                        else if (i == 0x07)
                        {
                            if (End8)
                            {
                                Destino[10] |= (byte)(1 << i);
                            }
                        }
                    }
                    

                    //preenche a descrição da unidade ou complemento caso seja maior que o definido
                    for (int i = 0; i < 18; i++)
                    {
                        if(i < pDispositivo.Unidade.Length)
                        {
                            // Bytes 11..28 hold Unidade, cut or space-padded to 18 characters,
                            // each char cast to one byte so only its low 8 bits remain; a null
                            // Unidade throws and the method returns null.
                            Destino[11 + i] = (byte)pDispositivo.Unidade[i];
                        }
                        else
                        {
                            Destino[11 + i] = (byte)' ';
                        }
                    }

                    //Inseri Cód Adicional
                    Destino[29] = 0x00;
                    Destino[30] = 0x1F;
                    Destino[31] = 0x06;

                    
                    for (int i = 0; i < 7; i++)
                    {
                        Destino[32 + i] = (byte)' ';
                    }

                    // The 39-byte record goes after the 3-byte header; EnviarParaModulo adds the
                    // checksum when sending.
                    byte[] DestinoAux = new byte[42];

                    DestinoAux[0] = 0X00;
                    DestinoAux[1] = 0X43;

                    if(pExcluir)
                    {
                        DestinoAux[2] = 0X04; //EXCLUIR
                    }
                    else
                    {
                        DestinoAux[2] = 0X00; //ADICIONAR
                    }

                    
                    Buffer.BlockCopy(Destino, 0, DestinoAux, 3, 39);

                    return DestinoAux;
                }
            }catch(Exception ex) { Debug.Print(ex.Message); }
            return null;
        }

        public void FinalizaConexaoPlaca()
        {
            try
            {
            }
            catch (Exception exce)
            {
                Debug.Print(exce.Message);
            }
        }

        /// <summary>
        /// Disposes the reconnect timer first, so no further tick is scheduled, then shuts down and
        /// disconnects a live socket before closing the client.
        /// </summary>
        public void Dispose()
        {
            if (this.TimerConexao != null)
            {
                this.TimerConexao.Dispose();
            }
            if(this.TCPConexao != null)
            {
                if (this.TCPConexao.Connected)
                {
                    this.TCPConexao.Client.Shutdown(SocketShutdown.Both);
                    this.TCPConexao.Client.Disconnect(false);
                }
                this.TCPConexao.Close();
            }
        }
        #endregion
    }
}
