/*
 * Runs a tray window that connects to access-control devices, relays commands to them and pushes
 * people to them. The constructor builds the business object and two threads, which Load starts
 * once it has checked the config file and saved the version and IP. InicializaSistemas fills
 * ListaConexoes, starts one connection thread per configured device and starts periodic
 * device-setup loops. InicializaSocket arms a UDP listener whose ReceiveCallback parses JSON
 * commands and passes them to the shared terminal connection, the Acionar methods or
 * SincronizarPessoa. A timer adds recent accesses to the grid, and the tray menu reports and
 * starts or stops five Windows services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using Rennerio.Acesso.Negocios.Processador.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Properties;
using DevExpress.XtraEditors;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Framework.SDK;
using Rennerio.Acesso.Framework;
using System.Diagnostics;
using System.ServiceProcess;

using System.Net;
using System.Net.Sockets;
using System.Threading;
using RestSharp;
using Newtonsoft.Json;
using System.IO;
using System.Drawing;
using System.Globalization;
using AutoUpdaterDotNET;
using System.Net.Http;
using System.Reflection;

namespace Rennerio.Acesso.WindowsForms.Processador.Movimentacoes
{
    public partial class frmMenuPrincipal : Form, IMenuPrincipalView
    {
        #region variaveis

        /// <summary>
        /// Business object built with this form as its IMenuPrincipalView. Every database read and
        /// write in the form goes through it: from the UI thread, the connection threads, the
        /// monitoring loops and the per-datagram worker threads alike.
        /// </summary>
        private readonly MenuPrincipalNegocios _negocios;

        /// <summary>
        /// Runs InicializaSistemas. It is created in the constructor and started once from Load;
        /// calling Start again on the same Thread instance would throw.
        /// </summary>
        private Thread threadPrincipal;
        /// <summary>
        /// Runs InicializaSocket, which only arms the first asynchronous receive, so this thread
        /// ends almost at once. Later receives are armed from ReceiveCallback itself.
        /// </summary>
        private Thread threadSocket;

        /// <summary>
        /// Device connections shared between threads. InicializaSistemas assigns and extends the
        /// list on threadPrincipal, while ReceiveCallback workers and gvEquipamentos_RowClick read
        /// it to find the entry whose TipoEquipamento is "VIRDI-TERMINAL".
        /// </summary>
        private List<Conexao> _conexoes;

        /// <summary>
        /// Loop condition of the four SetCentralMonitoramento loops. It is tested once per pass, so
        /// it is only seen after the long Join at the end of each pass.
        /// </summary>
        private bool TelaFechada = false;
        private byte[] buffer = new byte[10240];
        /// <summary>
        /// Binding to UDP port 7550 happens in the field initializer, so it runs while the form is
        /// being constructed, before InitializeComponent. If the port is already taken, the
        /// UdpClient constructor throws and the form cannot be created. AcionarVirdiTerminal and
        /// VirdiTermBiometrico send to this same port on the HostServer address.
        /// </summary>
        private UdpClient serverUDP = new UdpClient(7550);

        /// <summary>
        /// Used by AcionarLinearPlacaEthernet to build the command bytes sent over TCP to the
        /// Ethernet controller.
        /// </summary>
        private LinearControladoraEthernet SDKNiceEthernet = new LinearControladoraEthernet();

        /// <summary>
        /// Gate for frmMenuPrincipal_FormClosing. Until tsmFinalizar_Click sets it to true, every
        /// close request is cancelled and the window is only minimized.
        /// </summary>
        private bool finalizar = false;

        /// <summary>
        /// A ServiceController made from a service name does not contact the service manager. The
        /// later Refresh and Status calls do, and they throw InvalidOperationException when no such
        /// service is installed; cmsMenuPrincipal_Opening catches that.
        /// </summary>
        private ServiceController service = new ServiceController("ServiceBackup");

        /// <summary>
        /// Like the backup controller, these four are read by cmsMenuPrincipal_Opening and driven
        /// by the matching tsmServico click handler. Each handler chooses Start or Stop from the
        /// text that Opening wrote on its menu item.
        /// </summary>
        private ServiceController serviceRelatorio = new ServiceController("ServiceRelatorioEmail");

        private ServiceController serviceVFacial = new ServiceController("ServiceSincronismoVFacial");

        private ServiceController serviceBaixaVisita = new ServiceController("ServiceBaixaVisita");

        private ServiceController serviceHibrido = new ServiceController("ServiceSincroniaHibrida");

        #endregion

        #region propriedades

        /// <summary>
        /// Pass-through over _conexoes. Assigning a new list replaces the reference, and each
        /// reader calls the getter again on every lookup.
        /// </summary>
        public List<Conexao> ListaConexoes
        {
            get
            {
                return _conexoes;
            }
            set
            {
                _conexoes = value;
            }
        }

        /// <summary>
        /// Interface member whose getter always returns 0 and whose setter throws the assigned
        /// value away.
        /// </summary>
        public int CodigoCliente
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        #endregion

        #region metodos

        /// <summary>
        /// Creates the business object and the two threads without starting them, and starts the
        /// update check. Hardware work begins only in frmMenuPrincipal_Load.
        /// </summary>
        public frmMenuPrincipal()
        {
            // Must run before anything that touches the designer controls. The threads and the
            // update handler later write to tsmNovaVersaoDisponivel and the grids.
            InitializeComponent();

            // Passes this form as the view, so the business layer can reach the view members such
            // as ListaConexoes.
            _negocios = new MenuPrincipalNegocios(this);

            // Both threads use default settings and so are foreground threads. Those still running
            // keep the process alive after the window closes.
            threadPrincipal = new Thread(InicializaSistemas);
            threadSocket = new Thread(InicializaSocket);

            // Starts the asynchronous check against the configured update feed. Its result comes
            // back through CheckForUpdateEvent, handled by AutoUpdaterOnCheckForUpdateEvent.
            AutoUpdater.Start("https://updates.example/Acesso/atualizacao-acesso-processador.xml");
            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;

        }

        /// <summary>
        /// Arms one BeginReceive on serverUDP. Each completion is handled by ReceiveCallback, which
        /// arms the next receive, so exactly one receive is pending at a time after the first.
        /// </summary>
        private void InicializaSocket()
        {
            try
            {

                // The client is passed as the async state so that ReceiveCallback can read it back
                // from result.AsyncState without using the field.
                serverUDP.BeginReceive(new AsyncCallback(ReceiveCallback), serverUDP);


            }
            catch (Exception ex)
            {
                // A failure here only goes to the debug output; no receive is pending afterwards,
                // so no datagram is ever processed.
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Completes one receive and hands the datagram to a new thread, so slow device calls never
        /// hold up the listener. It then arms the next receive. Datagrams are JSON-serialized
        /// Util.Comando objects, dispatched first on TipoEquipamento and then on TipoComando.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            UdpClient u = null;

            try
            {

                // Kept in a local outside the try block so that the closing BeginReceive can still
                // re-arm even when EndReceive or thread creation throws.
                u = (UdpClient)result.AsyncState;

                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);

                // EndReceive returns the whole datagram as one byte array; the endpoint is filled
                // with the sender's address.
                Byte[] data = ((UdpClient)result.AsyncState).EndReceive(result, ref RemoteIpEndPoint);

                // One worker thread per datagram. Several commands can therefore run at the same
                // time against the same device connection.
                new Thread(new ParameterizedThreadStart((t) =>
                {

                    try
                    {

                        // Decoded as UTF-8 JSON in the same shape that AcionarVirdiTerminal and
                        // VirdiTermBiometrico serialize. When this machine is the HostServer those
                        // methods send to, it receives its own commands here. Malformed JSON
                        // throws and lands in the worker's outer catch.
                        Util.Comando comando = JsonConvert.DeserializeObject<Util.Comando>(Encoding.UTF8.GetString(data));

                        // A datagram whose JSON is the literal null deserializes to null and is
                        // ignored.
                        if (comando != null)
                        {

                            // Unknown TipoEquipamento values reach the default branch and are
                            // dropped.
                            switch (comando.TipoEquipamento)
                            {
                                // Commands for the shared terminal connection that
                                // InicializaSistemas registers with TipoEquipamento
                                // "VIRDI-TERMINAL" and both codes set to 0. CodigoEquipamento from
                                // the command tells that connection which terminal to address.
                                case "VIRDI":
                                    {
                                        // FirstOrDefault yields null when no such entry exists
                                        // yet. ListaConexoes is filled by InicializaSistemas on
                                        // another thread, and a null here makes the cast below
                                        // throw into the worker's catch.
                                        Conexao conexao = ListaConexoes.Where(w => w.TipoEquipamento == "VIRDI-TERMINAL").FirstOrDefault();

                                        switch (comando.TipoComando)
                                        {
                                            // Collection runs on its own thread, so a long
                                            // download does not hold this worker. The surrounding
                                            // try only covers creating and starting that thread.
                                            case "COLETA":

                                                try
                                                {
                                                    // The lambda captures conexao and comando, which
                                                    // stay fixed for this datagram.
                                                    new Thread(() =>
                                                    {

                                                    ((csConexaoVirdiTerminal)conexao.ObjetoConexao).Coleta(comando.CodigoEquipamento);

                                                    }).Start();


                                                }
                                                catch (Exception exc)
                                                {
                                                    Debug.Print(exc.Message);
                                                }


                                                break;
                                            // Parametros[0] carries a whole person serialized as
                                            // JSON, as produced by VirdiTermBiometrico for
                                            // additions.
                                            case "ADD USER":

                                                // Deserialization or the device call throws when
                                                // Parametros is empty or holds invalid JSON; the
                                                // worker's outer catch prints the message.
                                                APL_PessoaDTO pessoa = JsonConvert.DeserializeObject<APL_PessoaDTO>(comando.Parametros[0]);

                                                ((csConexaoVirdiTerminal)conexao.ObjetoConexao).AddUserToTerminal(comando.CodigoEquipamento, pessoa);

                                                break;
                                            // Parametros[0] holds the person code as text, as
                                            // VirdiTermBiometrico sends it for removals;
                                            // Convert.ToInt32 throws on non-numeric text.
                                            case "DEL USER":

                                                ((csConexaoVirdiTerminal)conexao.ObjetoConexao).DeletaUsuario(comando.CodigoEquipamento, Convert.ToInt32(comando.Parametros[0]));

                                                break;
                                            // Removes every user from the terminal named by
                                            // CodigoEquipamento; Parametros is not read.
                                            case "DEL ALL":

                                                ((csConexaoVirdiTerminal)conexao.ObjetoConexao).DeletaTodosUsuario(comando.CodigoEquipamento);

                                                break;
                                            // Sent by AcionarVirdiTerminal. Only CodigoEquipamento
                                            // is used; the terminal code that is also placed in
                                            // Parametros[0] is not read here.
                                            case "OPEN DOOR":

                                                ((csConexaoVirdiTerminal)conexao.ObjetoConexao).OpenDoor(comando.CodigoEquipamento);

                                                break;
                                            // Accepted but performs no action.
                                            case "GET USERS":

                                                break;
                                        }
                                    }
                                    break;
                                // Same connection lookup and the same command handling as the
                                // VIRDI branch, line for line, so both type names act on the one
                                // shared "VIRDI-TERMINAL" connection.
                                case "VIRDI FACIAL":
                                    {

                                        // Looks up the same "VIRDI-TERMINAL" entry as the branch
                                        // above; a null result makes the casts below throw into
                                        // the worker's catch.
                                        Conexao conexaoFacial = ListaConexoes.Where(w => w.TipoEquipamento == "VIRDI-TERMINAL").FirstOrDefault();

                                        switch (comando.TipoComando)
                                        {
                                            case "COLETA":

                                                try
                                                {
                                                    new Thread(() =>
                                                    {

                                                    ((csConexaoVirdiTerminal)conexaoFacial.ObjetoConexao).Coleta(comando.CodigoEquipamento);

                                                    }).Start();


                                                }
                                                catch (Exception exc)
                                                {
                                                    Debug.Print(exc.Message);
                                                }


                                                break;
                                            case "ADD USER":

                                                APL_PessoaDTO pessoa = JsonConvert.DeserializeObject<APL_PessoaDTO>(comando.Parametros[0]);

                                                ((csConexaoVirdiTerminal)conexaoFacial.ObjetoConexao).AddUserToTerminal(comando.CodigoEquipamento, pessoa);

                                                break;
                                            case "DEL USER":

                                                ((csConexaoVirdiTerminal)conexaoFacial.ObjetoConexao).DeletaUsuario(comando.CodigoEquipamento, Convert.ToInt32(comando.Parametros[0]));

                                                break;
                                            case "DEL ALL":

                                                ((csConexaoVirdiTerminal)conexaoFacial.ObjetoConexao).DeletaTodosUsuario(comando.CodigoEquipamento);

                                                break;
                                            case "OPEN DOOR":

                                                ((csConexaoVirdiTerminal)conexaoFacial.ObjetoConexao).OpenDoor(comando.CodigoEquipamento);

                                                break;
                                            case "GET USERS":

                                                break;
                                        }

                                    }
                                    break;
                                // Fires a relay or door on one device. Parametros[0] is a
                                // serialized APL_AcionadorDTO whose TipoEquipamento is a display
                                // name that picks the handler. Each handler first loads the device
                                // record through _negocios and skips the call when that returns
                                // null.
                                case "ACIONAR":
                                    {
                                        try
                                        {
                                            // Parsing errors, including an empty Parametros array,
                                            // are caught by the outer catch of this case.
                                            APL_AcionadorDTO acionador = JsonConvert.DeserializeObject<APL_AcionadorDTO>(comando.Parametros[0]);

                                            // A JSON null payload deserializes to null and
                                            // produces no action.
                                            if (acionador != null)
                                            {
                                                try
                                                {
                                                    // Every Acionar method returns whether the device
                                                    // accepted the action, but those results are ignored
                                                    // here. Type names that match no case do nothing.
                                                    switch (acionador.TipoEquipamento)
                                                    {
                                                        // Ethernet controller: looked up by client and
                                                        // equipment code, then fired through a direct TCP
                                                        // connection.
                                                        case "Linear - Controladora Ethernet I & II":

                                                            Rennerio.Acesso.Classes.PRO_LinearEthernetDTO ethernet = _negocios.RetornaLinearEthernet(acionador.CodigoCliente, acionador.CodigoEquipamento);

                                                            if (ethernet != null)
                                                                AcionarLinearEthernet1e2(ethernet, acionador);

                                                            break;
                                                        case "Linear - Modulo Guarita":

                                                            // The receptor is loaded by its own code;
                                                            // AcionarLinearGuarita then loads its parent module
                                                            // to open the connection.
                                                            Rennerio.Acesso.Classes.PRO_LinearModuloReceptorDTO receptor = _negocios.RetornaReceptorPorCodigo(acionador.CodigoEquipamento);

                                                            if (receptor != null)
                                                                AcionarLinearGuarita(receptor, acionador);

                                                            break;
                                                        // The biometric terminal cases share
                                                        // RetornaTerminalBiometricoPorCodigo and differ only
                                                        // in which Acionar method talks to the device.
                                                        case "Anviz - Terminal Biométrico":

                                                            Rennerio.Acesso.Classes.PRO_TerminalBiometricoDTO anviz = _negocios.RetornaTerminalBiometricoPorCodigo(acionador.CodigoEquipamento);

                                                            if (anviz != null)
                                                                AcionarAnvizTerminal(anviz, acionador);

                                                            break;
                                                        // Does not open the door directly.
                                                        // AcionarVirdiTerminal sends an "OPEN DOOR" UDP
                                                        // command to HostServer, whose listener runs the
                                                        // VIRDI branch above.
                                                        case "Virdi - Terminal Biométrico":

                                                            Rennerio.Acesso.Classes.PRO_TerminalBiometricoDTO virdi = _negocios.RetornaTerminalBiometricoPorCodigo(acionador.CodigoEquipamento);

                                                            if (virdi != null)
                                                                AcionarVirdiTerminal(virdi, acionador);

                                                            break;
                                                        // Opened over the device's HTTP API with a login
                                                        // session and an action call; see
                                                        // AcionadorControlIDTermBiometrico.
                                                        case "Control ID - Terminal Biométrico":

                                                            Rennerio.Acesso.Classes.PRO_TerminalBiometricoDTO controlidterm = _negocios.RetornaTerminalBiometricoPorCodigo(acionador.CodigoEquipamento);

                                                            if (controlidterm != null)
                                                                AcionadorControlIDTermBiometrico(controlidterm, acionador);

                                                            break;
                                                        // Same HTTP sequence as the terminal case, through
                                                        // ControlDAntenaUHF instead of
                                                        // ControlIDTerminalBiometrico.
                                                        case "Control ID - Antena UHF":

                                                            Rennerio.Acesso.Classes.PRO_AntenaUHFDTO controlidantena = _negocios.RetornaAntenaUHFPorCodigo(acionador.CodigoEquipamento);

                                                            if (controlidantena != null)
                                                                AcionadorControlIDAntenaUHF(controlidantena, acionador);

                                                            break;
                                                        // Opens a short-lived device connection just for
                                                        // this action and disposes it afterwards.
                                                        case "ZK - Terminal Biométrico":

                                                            Rennerio.Acesso.Classes.PRO_TerminalBiometricoDTO zktecoterm = _negocios.RetornaTerminalBiometricoPorCodigo(acionador.CodigoEquipamento);

                                                            if (zktecoterm != null)
                                                                AcionarZKTerminal(zktecoterm, acionador);

                                                            break;

                                                        // Looked up by client and equipment code, unlike the
                                                        // terminal cases, which use the equipment code
                                                        // alone.
                                                        case "Idemia - Morpho":

                                                            Rennerio.Acesso.Classes.PRO_IdemiaMorphoDTO morpho = _negocios.RetornaIdemiaMorpho(acionador.CodigoCliente, acionador.CodigoEquipamento);

                                                            if (morpho != null)
                                                                AcionarIdemiaMorpho(morpho, acionador);

                                                            break;
                                                        // The record is loaded, but
                                                        // AcionarIntelbrasLeitorFacial makes no device call
                                                        // and returns false.
                                                        case "Intelbras - Leitor Facial":

                                                            Rennerio.Acesso.Classes.PRO_LeitorFacialDTO facial = _negocios.RetornaLeitorFacial(acionador.CodigoCliente, acionador.CodigoEquipamento);

                                                            if (facial != null)
                                                                AcionarIntelbrasLeitorFacial(facial, acionador);

                                                            break;
                                                        // Uses the same RetornaLeitorFacial lookup as the
                                                        // case above, then fires through a disposable
                                                        // connection object.
                                                        case "HikVision - Leitor Facial":

                                                            Rennerio.Acesso.Classes.PRO_LeitorFacialDTO hikfacial = _negocios.RetornaLeitorFacial(acionador.CodigoCliente, acionador.CodigoEquipamento);

                                                            if (hikfacial != null)
                                                                AcionarHikVisionFacial(hikfacial, acionador);

                                                            break;
                                                    }
                                                }
                                                catch (Exception exc)
                                                {

                                                    Debug.Print(exc.Message);
                                                }
                                            }
                                        }
                                        catch (Exception exc)
                                        {
                                            Debug.Print(exc.Message);
                                        }
                                    }
                                    break;
                                // Pushes one person to every piece of equipment on that person's
                                // routes. Parametros[0] is the person as JSON and Parametros[1] is
                                // a JSON boolean; true means removal instead of sending.
                                case "SINCRONIZAR":
                                    {

                                        // The person is parsed on this worker; the flag in
                                        // Parametros[1] is parsed later inside the sync thread.
                                        APL_PessoaDTO pessoaSinc = JsonConvert.DeserializeObject<APL_PessoaDTO>(comando.Parametros[0]);

                                        // Runs on a separate thread because SincronizarPessoa
                                        // loops over every piece of equipment and may wait on
                                        // several network calls.
                                        if (pessoaSinc != null)
                                            new Thread(() =>
                                            {
                                                SincronizarPessoa(new List<APL_PessoaDTO> { pessoaSinc }, JsonConvert.DeserializeObject<bool>(comando.Parametros[1]));
                                            }).Start();

                                    }
                                    break;
                                // Other command types are ignored without a log.
                                default:
                                    break;
                            }
                        }

                    }
                    catch (Exception exc)
                    {
                        Debug.Print(exc.Message);
                    }

                })).Start();

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            // Re-armed after the worker thread has been started, not after it has finished, so the
            // next datagram can arrive while earlier ones are still being handled. It also runs
            // after a caught failure in EndReceive, which keeps the listener alive.
            u.BeginReceive(new AsyncCallback(ReceiveCallback), u);
        }

        /// <summary>
        /// Unwraps the relay number from the request and fires it through
        /// AcionarLinearPlacaEthernet; any exception becomes false.
        /// </summary>
        private bool AcionarLinearEthernet1e2(PRO_LinearEthernetDTO pEthernet, APL_AcionadorDTO pAcionador)
        {
            try
            {
                return AcionarLinearPlacaEthernet(pEthernet, pAcionador.Rele);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// Opens a TCP connection to the controller's PortaTCP2, sends one activation frame and
        /// disconnects. Returns true only if the whole frame was accepted by the socket.
        /// Connection, resolution and timeout failures are printed and give false.
        /// </summary>
        private bool AcionarLinearPlacaEthernet(PRO_LinearEthernetDTO pEthernet, int pRele)
        {
            bool retorno = false;

            try
            {
                IPAddress address = null;

                try
                {
                    // Takes the first IPv4 address of Host. An IP literal resolves to itself; a
                    // name with no IPv4 address yields null, which makes Connect throw into the
                    // outer catch.
                    address = Dns.GetHostAddresses(pEthernet.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    // Runs only when resolution throws, treating Host as an IP literal. A value
                    // that is not a literal throws again and ends in the outer catch with false.
                    address = IPAddress.Parse(pEthernet.Host);
                }

                // Always IPv4 TCP, matching the IPv4 filter used when resolving the host.
                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // Send and receive block for at most 1500 ms each, so an unresponsive controller
                // does not hold the UDP worker thread indefinitely.
                sock.ReceiveTimeout = 1500;
                sock.SendTimeout = 1500;

                using (sock)
                {


                    // PortaTCP2 is converted with Convert.ToInt32, so a value that is not numeric
                    // throws and the method returns false.
                    sock.Connect(address, Convert.ToInt32(pEthernet.PortaTCP2));

                    // Guards the send, although a Connect that returned without throwing leaves
                    // the socket connected.
                    if (sock.Connected)
                    {

                        // Endereco and the relay number are lowered by one before the byte cast.
                        // For example, Endereco 1 and relay 2 go into the frame as 0 and 1.
                        byte[] dados = SDKNiceEthernet.Acionamento(0x00, (byte)(pEthernet.Endereco - 1), (byte)(pRele - 1));

                        int size = sock.Send(dados, dados.Length, SocketFlags.None);

                        // The result is fixed here, before the pauses and the disconnect, so a
                        // later failure in Disconnect changes nothing in the returned value.
                        retorno = size >= dados.Length;

                        // Join on the current thread cannot complete, so it simply blocks for the
                        // timeout. The connection stays open for 750 ms after the frame is sent.
                        Thread.CurrentThread.Join(750);

                        // Disconnect(true) allows the socket to be reused; the using block
                        // disposes it right afterwards. A further 350 ms pause follows before the
                        // method returns.
                        sock.Disconnect(true);

                        Thread.CurrentThread.Join(350);

                    }

                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Fires one output on a receptor that sits behind a guard module. The module record is
        /// loaded first because the connection is opened to the module, not to the receptor.
        /// </summary>
        private bool AcionarLinearGuarita(PRO_LinearModuloReceptorDTO pReceptor, APL_AcionadorDTO pAcionar)
        {

            try
            {
                // Looked up by the receptor's client and module codes. Null means no module is
                // registered, and the method returns false.
                PRO_LinearModuloGuaritaDTO modulo = _negocios.RetornaModuloGuarita(pReceptor.CodigoCliente, pReceptor.CodigoModulo);

                if (modulo != null)
                {
                    using (csConexaoLinearModulo placa = new csConexaoLinearModulo())
                    {
                        placa.PlacaGuarita = modulo;



                        // IniciaConexaoPlacaSemTimer opens the connection for this one call; on
                        // failure the method falls through to false, and the using block disposes
                        // the placa either way.
                        if (placa.IniciaConexaoPlacaSemTimer())
                        {

                            // Receptor type, receptor address and relay number together select the
                            // output. The board's own result is returned as is.
                            return placa.AcionarRele(pReceptor.Tipo, pReceptor.Endereco, pAcionar.Rele);

                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// Opens a short-lived terminal connection and fires its relay. The request object is not
        /// consulted, so the relay choice is left to the terminal connection.
        /// </summary>
        private bool AcionarAnvizTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            try
            {
                // Constructed with 3, whereas InicializaSistemas passes 0 and AnvizTermBiometrico
                // passes 1 for the same type.
                using (csConexaoAnvizTerminal placa = new csConexaoAnvizTerminal(3))
                {
                    placa.Terminal = pTerminal;

                    if (placa.IniciaConexaoSemTimer())
                    {
                        return placa.AcionarRele();
                    }
                    else
                        return false;

                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// Sends an "OPEN DOOR" datagram to UDP port 7550 on HostServer instead of contacting the
        /// terminal. True means only that the datagram was handed to the socket, not that a door
        /// opened.
        /// </summary>
        private bool AcionarVirdiTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            try
            {
                // The JSON shape must match what ReceiveCallback parses. TipoEquipamento "VIRDI"
                // selects its shared-connection branch and TipoComando "OPEN DOOR" selects the
                // door call.
                Util.Comando comando = new Util.Comando()
                {
                    CodigoCliente = pTerminal.CodigoCliente,
                    CodigoEquipamento = pTerminal.CodigoTerminal,
                    Parametros = new string[] { pTerminal.CodigoTerminal.ToString() },
                    TipoComando = "OPEN DOOR",
                    TipoEquipamento = "VIRDI"
                };

                using (Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    // IPAddress.Parse accepts only literal addresses, so a HostServer given as a
                    // host name throws and the method returns false.
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(_negocios.Parametro(0).HostServer), 7550);

                    Byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                    sock.SendTo(data, endPoint);
                }

                // Reached once SendTo returns; UDP gives no delivery confirmation.
                return true;
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// Logs in to the terminal's HTTP API, runs two actions in one session and reports whether
        /// the second one succeeded. A failed login returns false without trying any action.
        /// </summary>
        private bool AcionadorControlIDTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionador)
        {
            try
            {
                string url = "http://" + pTerminal.Host + ":" + pTerminal.Porta + "/";

                string session = "";

                // Login posts the terminal's stored user and password; the session token returned
                // in the response body is required by every later call.
                var result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login() { login = pTerminal.Usuario, password = pTerminal.Senha });

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    ControlIDTerminalBiometrico.Session sessao = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(result.Content);

                    // The token is sent as a query string, for example "?session=abc", appended to
                    // each endpoint URL.
                    session = "session=" + sessao.session;

                    // First action with fixed parameters. Its result is not used to decide
                    // anything; the door action runs regardless.
                    var catraca = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };

                    result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, catraca);

                    if (result.StatusCode == HttpStatusCode.OK)
                    {

                    }

                    // Door action whose door number is the relay from the request, for example
                    // Rele 2 gives "door=2".
                    var acionar = new { actions = new[] { new { action = "door", parameters = "door=" + pAcionador.Rele.ToString() } } };

                    result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, acionar);

                    if (result.StatusCode == HttpStatusCode.OK)
                    {

                    }

                    // Only the status of the door action decides the return value.
                    return result.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// Same login, fixed action and door action sequence as AcionadorControlIDTermBiometrico,
        /// but through the ControlDAntenaUHF helper and the antenna's own host, port and
        /// credentials.
        /// </summary>
        private bool AcionadorControlIDAntenaUHF(PRO_AntenaUHFDTO pAntena, APL_AcionadorDTO pAcionador)
        {
            try
            {
                string url = "http://" + pAntena.Host + ":" + pAntena.Porta + "/";

                string session = "";

                var result = ControlDAntenaUHF.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlDAntenaUHF.Login() { login = pAntena.Usuario, password = pAntena.Senha });

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    ControlDAntenaUHF.Session sessao = JsonConvert.DeserializeObject<ControlDAntenaUHF.Session>(result.Content);

                    session = "session=" + sessao.session;

                    var catraca = new { actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } } };

                    result = ControlDAntenaUHF.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, catraca);

                    if (result.StatusCode == HttpStatusCode.OK)
                    {

                    }

                    var acionar = new { actions = new[] { new { action = "door", parameters = "door=" + pAcionador.Rele.ToString() } } };

                    result = ControlDAntenaUHF.RetornaWSControlID(url + "execute_actions.fcgi" + "?" + session, Method.POST, acionar);

                    if (result.StatusCode == HttpStatusCode.OK)
                    {

                    }

                    return result.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// Opens a ZK terminal connection for this call only, with constructor arguments 3 and
        /// false. It fires output 5 once the connection reports success, and returns false if the
        /// connection fails.
        /// </summary>
        private bool AcionarZKTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            try
            {
                using (csConexaoZKTerminal placa = new csConexaoZKTerminal(3, false))
                {
                    placa.Terminal = pTerminal;
                    // InicializaComRetorno returns whether the connection was established;
                    // otherwise the method falls through to false and the using block still
                    // disposes the placa.
                    if (placa.InicializaComRetorno())
                    {
                        return placa.Acionar(5);
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// Builds a connection from the record, initializes it and fires its relay with the fixed
        /// argument 3500. Any failure prints and returns false.
        /// </summary>
        private bool AcionarIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO, APL_AcionadorDTO pAcionar)
        {
            try
            {
                using (csConexaoIdemiaMorpho placa = new csConexaoIdemiaMorpho(pMorphoDTO))
                {
                    if (placa.Inicializa())
                    {
                        return placa.AcionarRele(3500);
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        /// <summary>
        /// No device call is made; every request for this type returns false.
        /// </summary>
        private bool AcionarIntelbrasLeitorFacial(PRO_LeitorFacialDTO pFacial, APL_AcionadorDTO pAcionar)
        {
            return false;
        }

        /// <summary>
        /// Builds a connection object from the record and returns its Acionar result directly.
        /// There is no separate initialization step here, unlike the other terminal handlers.
        /// </summary>
        private bool AcionarHikVisionFacial(PRO_LeitorFacialDTO pFacial, APL_AcionadorDTO pAcionar)
        {
            try
            {
                using (csConexaoHikvisionFacial placa = new csConexaoHikvisionFacial(pFacial))
                {
                    return placa.Acionar();
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        #endregion

        #region eventos

        /// <summary>
        /// Startup sequence. It records the version, makes sure the database path is configured,
        /// saves this machine's IPv4 address, fills the equipment grid, and then starts the
        /// connection thread, the UDP listener and the access timer, in that order. Any exception
        /// shows a message box and finalizes the application.
        /// </summary>
        private void frmMenuPrincipal_Load(object sender, EventArgs e)
        {



            try
            {
                // ProductVersion comes from the entry assembly's version attributes; it is saved
                // here and shown in tsmVersao further down.
                string fileVersion = Application.ProductVersion;

                _negocios.GravaVersaoProcessador(fileVersion);

                Assembly a = Assembly.GetEntryAssembly();
                // Replaces the module file name in the full assembly path with the config file
                // name, giving a file in the executable's folder. For example, a path ending in
                // Processador.exe becomes the same folder plus the config file name.
                string pathConfig = a.Location.Replace(a.ManifestModule.Name, "Rennerio.bwd");

                // Both branches open the same dialog. One runs when the file is absent, the other
                // when the file exists but its third line still carries the unconfigured marker.
                if (System.IO.File.Exists(pathConfig))
                {
                    string[] configLines = System.IO.File.ReadAllLines(pathConfig);

                    // configLines[2] requires at least three lines; a shorter file throws
                    // IndexOutOfRangeException into the outer catch, which finalizes the
                    // application. The line goes through Util.Traduz before the marker text is
                    // searched for.
                    if (Util.Traduz(configLines[2]).Contains("Pamonha"))
                    {
                        XtraMessageBox.Show("Configure primeiro o caminho banco de dados!", "Atenção");

                        using (frmAlterarCaminhoBanco frm = new frmAlterarCaminhoBanco(true))
                        {

                            // The dialog is constructed with true. An OK result continues startup;
                            // any other result announces shutdown and calls tsmFinalizar_Click.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {

                            }
                            else
                            {
                                // tsmFinalizar_Click sets finalizar and calls Close. The remaining
                                // statements of this method still execute after that call returns.
                                XtraMessageBox.Show("O programa será encerrado devido a não configuração do banco de dados!", "Atenção");

                                tsmFinalizar_Click(sender, e);
                            }
                        }

                    }

                }
                else
                {
                    XtraMessageBox.Show("Configure primeiro o caminho banco de dados!", "Atenção");

                    using (frmAlterarCaminhoBanco frm = new frmAlterarCaminhoBanco(true))
                    {

                        if (frm.ShowDialog() == DialogResult.OK)
                        {

                        }
                        else
                        {
                            XtraMessageBox.Show("O programa será encerrado devido a não configuração do banco de dados!", "Atenção");

                            tsmFinalizar_Click(sender, e);
                        }
                    }
                }



                // GetInternalIP is called twice: once for the menu text and once for the Tag that
                // is then saved.
                tsmIP.Text = "IP (" + GetInternalIP() + ")";
                tsmIP.Tag = GetInternalIP();

                // Stores this machine's address, or an empty string when no IPv4 address exists,
                // through the business layer.
                _negocios.SalvarOuAtualizarParametros(tsmIP.Tag.ToString());

                tsmVersao.Text = "VERSÃO: " + Application.ProductVersion;

                // Clearing first removes any rows before the new list is bound; the grid columns
                // come from the Equipamento type set in the designer.
                BSEquipamento.Clear();
                BSEquipamento.DataSource = _negocios.RetornaListaEquipamento();

                // From here on, work runs on other threads. The code that reads ListaConexoes must
                // cope with it still being filled.
                threadPrincipal.Start();

                threadSocket.Start();

                // Enabled = true already starts a Windows Forms Timer; the Start call has the same
                // effect.
                tmrAcessos.Enabled = true;
                tmrAcessos.Start();

            }
            catch (Exception exc)
            {
                // Shows the exception text and then exits through the same path as the FINALIZAR
                // menu item.
                XtraMessageBox.Show(exc.Message);

                tsmFinalizar_Click(sender, e);
            }

        }

        /// <summary>
        /// Runs on threadPrincipal. It builds ListaConexoes from the database, starts one
        /// connection thread per supported device type, and then appends fixed entries: the four
        /// monitoring loops, the shared terminal connection and the terminal listener. A failure
        /// for one entry shows a message and does not stop the others.
        /// </summary>
        public void InicializaSistemas()
        {
            // Assigning through the property replaces the shared list; readers on other threads
            // see the new list on their next lookup.
            ListaConexoes = _negocios.RetornaListaEquipamentosParaConexao();

            // Each item's ObjetoClasse holds the device record and is cast according to
            // TipoEquipamento; a wrong record type throws InvalidCastException into this item's
            // catch.
            foreach (Conexao item in ListaConexoes)
            {
                try
                {
                    // Every supported case follows the same pattern: store the connection object
                    // in ObjetoConexao, store a thread on its start method in ObjetoThread, start
                    // that thread. This lets other code find a device's connection later through
                    // the list.
                    switch (item.TipoEquipamento)
                    {
                        case "LINEAR-ETHERNET":

                            // The connection object receives its record through an object
                            // initializer before the thread that uses it is created.
                            item.ObjetoConexao = new csConexaoLinearEthernet()
                            {
                                PlacaEthernet = (PRO_LinearEthernetDTO)item.ObjetoClasse
                            };

                            // The thread runs Inicializa on the connection object; what that loop
                            // does is defined by csConexaoLinearEthernet.
                            item.ObjetoThread = new Thread(((csConexaoLinearEthernet)item.ObjetoConexao).Inicializa);

                            item.ObjetoThread.Start();

                            break;
                        case "LINEAR-MODULO":

                            item.ObjetoConexao = new csConexaoLinearModulo()
                            {
                                PlacaGuarita = (PRO_LinearModuloGuaritaDTO)item.ObjetoClasse
                            };

                            item.ObjetoThread = new Thread(((csConexaoLinearModulo)item.ObjetoConexao).Inicializa);

                            item.ObjetoThread.Start();

                            break;
                        case "ANVIZ-TERMINAL":

                            item.ObjetoConexao = new csConexaoAnvizTerminal(0)
                            {
                                Terminal = (PRO_TerminalBiometricoDTO)item.ObjetoClasse
                            };

                            item.ObjetoThread = new Thread(((csConexaoAnvizTerminal)item.ObjetoConexao).Inicializa);

                            item.ObjetoThread.Start();

                            break;
                        case "ZKTECO-TERMINAL":

                            item.ObjetoConexao = new csConexaoZKTerminal(1, false)
                            {
                                Terminal = (PRO_TerminalBiometricoDTO)item.ObjetoClasse
                            };

                            item.ObjetoThread = new Thread(((csConexaoZKTerminal)item.ObjetoConexao).Inicializa);

                            item.ObjetoThread.Start();

                            break;
                        case "IDEMIA-MORPHO":

                            item.ObjetoConexao = new csConexaoIdemiaMorpho((PRO_IdemiaMorphoDTO)item.ObjetoClasse);

                            item.ObjetoThread = new Thread(((csConexaoIdemiaMorpho)item.ObjetoConexao).IniciaConexao);

                            item.ObjetoThread.Start();

                            break;
                        // Facial readers of this type get no connection object or thread here;
                        // their actions go through AcionarHikVisionFacial, which creates a
                        // connection per call.
                        case "HIKVISION-FACIAL":

                            break;

                        case "DAHUA-CAMERAIP":

                            item.ObjetoConexao = new csConexaoDahuaCameraIP((PRO_CameraIPDTO)item.ObjetoClasse);

                            item.ObjetoThread = new Thread(((csConexaoDahuaCameraIP)item.ObjetoConexao).IniciarConexao);

                            item.ObjetoThread.Start();

                            break;
                        case "NUC-SEMPARAR":

                            item.ObjetoConexao = new csConexaoNUCSemParar()
                            {
                                Nuc = (PRO_NUCSemPararDTO)item.ObjetoClasse
                            };

                            item.ObjetoThread = new Thread(((csConexaoNUCSemParar)item.ObjetoConexao).Inicializa);

                            item.ObjetoThread.Start();

                            break;
                        // Unrecognized types stay in the list without a connection or thread.
                        default:
                            break;
                    }
                }
                catch (Exception exc)
                {
                    Debug.Print(exc.Message);

                    XtraMessageBox.Show(exc.Message, "Atenção");
                }
            }

            // The four monitoring loops are added as list entries with a TipoEquipamento label and
            // a started thread, but no connection object.
            try
            {
                Conexao conexao = new Conexao();

                conexao.TipoEquipamento = "CONTROLID-SETMONITORMAENTO";

                conexao.ObjetoThread = new Thread(SetCentralMonitoramentoControlID);

                conexao.ObjetoThread.Start();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }

            try
            {
                Conexao conexao = new Conexao();

                conexao.TipoEquipamento = "CONTROLID-SETMONITORMAENTO-FACIAL";

                conexao.ObjetoThread = new Thread(SetCentralMonitoramentoControlIDFacial);

                conexao.ObjetoThread.Start();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }

            try
            {
                Conexao conexao = new Conexao();

                conexao.TipoEquipamento = "CONTROLID-SETMONITORMAENTO-CATRACA";

                conexao.ObjetoThread = new Thread(SetCentralMonitoramentoControlIDCatraca);

                conexao.ObjetoThread.Start();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }

            try
            {
                Conexao conexao = new Conexao();

                conexao.TipoEquipamento = "CONTROLID-SETMONITORMAENTO-ANTENAUHF";

                conexao.ObjetoThread = new Thread(SetCentralMonitoramentoControlIDAntenaUHF);

                conexao.ObjetoThread.Start();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }

            // Adds an entry with no type, connection or thread. Lookups by TipoEquipamento never
            // match it.
            try
            {
                Conexao conexao = new Conexao();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }

            // The single shared terminal connection. Both UDP branches and gvEquipamentos_RowClick
            // find it by the exact string "VIRDI-TERMINAL", so renaming it here would break those
            // lookups.
            try
            {
                Conexao conexao = new Conexao();

                // CodigoCliente and CodigoEquipamento are 0 because this one entry serves every
                // terminal of the type; each command carries its own CodigoEquipamento.
                conexao.TipoEquipamento = "VIRDI-TERMINAL";

                conexao.CodigoCliente = 0;
                conexao.CodigoEquipamento = 0;

                conexao.ObjetoConexao = new csConexaoVirdiTerminal();

                conexao.ObjetoThread = new Thread(((csConexaoVirdiTerminal)conexao.ObjetoConexao).Inicializa);

                conexao.ObjetoThread.Start();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }

            // TipoEquipamento is stored with the spelling "CONTROLID-TERMIANL"; any lookup must
            // use that exact text.
            try
            {
                Conexao conexao = new Conexao();

                conexao.TipoEquipamento = "CONTROLID-TERMIANL";

                conexao.CodigoCliente = 0;
                conexao.CodigoEquipamento = 0;

                conexao.ObjetoConexao = new csConexaoControlIDTerminal();

                conexao.ObjetoThread = new Thread(((csConexaoControlIDTerminal)conexao.ObjetoConexao).IniciarConexao);

                conexao.ObjetoThread.Start();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }

            // A second entry with no type, connection or thread.
            try
            {
                Conexao conexao = new Conexao();

                ListaConexoes.Add(conexao);
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);

                XtraMessageBox.Show(exc.Message, "Atenção");
            }



            // Registering an event log source needs administrative rights; when it fails, the
            // exception is rethrown on threadPrincipal.
            try
            {
                if (!EventLog.SourceExists("RENNERIO"))
                {
                    EventLog.CreateEventSource("RENNERIO", "Application");
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Thread Responsavel por setar os parametros na central de monitoramento da controlid para receber os eventos na API
        /// </summary>
        public void SetCentralMonitoramentoControlID()
        {
            // Each pass loads the terminals of this brand and the global parameters, configures
            // every terminal, and then blocks for 300 minutes before the next pass. One terminal
            // failing is printed and does not stop the rest.
            while (!TelaFechada)
            {
                // An empty or null list skips straight to the wait.
                List<PRO_TerminalBiometricoDTO> terminais = _negocios.RetornaTerminaisPorMarca(Util.MarcasTermBiometrico.CONTROLID);

                // Read once per pass and shared by every terminal in it; the antenna and facial
                // loops read it per device instead.
                ADM_ParametroDTO parametro = _negocios.RetornaParametros();

                
                if (terminais != null && terminais.Count > 0)
                {
                    foreach (PRO_TerminalBiometricoDTO item in terminais)
                    {
                        try
                        {
                            // Same host-and-port URL construction and session login as the action
                            // methods, repeated for each terminal.
                            string url = "http://" + item.Host + ":" + item.Porta + "/";

                            string session = "";

                            // If the login status is anything other than OK, nothing further is
                            // done for this terminal in this pass.
                            var result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login() { login = item.Usuario, password = item.Senha });

                            if (result.StatusCode == HttpStatusCode.OK)
                            {
                                ControlIDTerminalBiometrico.Session sessao = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(result.Content);

                                session = "session=" + sessao.session;

                                #region Busca o numero serial do terminal
                                // load_objects for "devices" returns the device list; the first
                                // entry's id is taken as the serial.
                                result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "load_objects.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.Objeto("devices")));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {
                                    ControlIDTerminalBiometrico.Devices terminalId = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Devices>(result.Content);

                                    // Requires at least one device in the response, otherwise the
                                    // serial is left as it was. A response whose devices
                                    // collection is null throws into this terminal's catch.
                                    if (terminalId != null && terminalId.devices.Count > 0)
                                    {
                                        // The new serial is saved at once through
                                        // SalvarOuAtualizarTerminal, so the database record
                                        // follows the device on every pass.
                                        item.SerialID = terminalId.devices.FirstOrDefault().id.ToString();

                                        _negocios.SalvarOuAtualizarTerminal(item);
                                    }
                                }
                                #endregion

                                // The monitor section takes its hostname from parametro.UsuarioAPI
                                // and its port from parametro.SenhaAPI, with a request timeout of
                                // "3000". The same anonymous shape is used in the antenna and
                                // facial loops.
                                var setConfig = new { monitor = new { request_timeout = "3000", hostname = parametro.UsuarioAPI, port = parametro.SenhaAPI } };

                                result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "set_configuration.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(setConfig));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {

                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            Debug.Print(exc.Message);
                        }
                    }
                }

                // Join on the current thread never completes, so this is a 300-minute wait.
                // TelaFechada is checked again only after it.
                Thread.CurrentThread.Join(TimeSpan.FromMinutes(300));
            }
        }

        /// <summary>
        /// Thread Responsavel por setar os parametros na central de monitoramento da controlid para receber os eventos na API
        /// </summary>
        public void SetCentralMonitoramentoControlIDAntenaUHF()
        {
            // Same configure-and-wait pattern as the terminal loop, applied to the brand's UHF
            // antennas, with a 60-minute wait between passes.
            while (!TelaFechada)
            {
                List<PRO_AntenaUHFDTO> dispositivos = _negocios.RetornaAntenaPorMarca(Util.MarcasAntenaUHF.CONTROLID);

                if (dispositivos != null && dispositivos.Count > 0)
                {
                    foreach (PRO_AntenaUHFDTO item in dispositivos)
                    {
                        try
                        {
                            string url = "http://" + item.Host + ":" + item.Porta + "/";

                            string session = "";

                            var result = ControlDAntenaUHF.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlDAntenaUHF.Login() { login = item.Usuario, password = item.Senha });

                            if (result.StatusCode == HttpStatusCode.OK)
                            {
                                ControlDAntenaUHF.Session sessao = JsonConvert.DeserializeObject<ControlDAntenaUHF.Session>(result.Content);

                                session = "session=" + sessao.session;

                                #region numero serial da antena
                                result = ControlDAntenaUHF.RetornaWSControlID(url + "load_objects.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(new ControlDAntenaUHF.Objeto("devices")));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {
                                    ControlDAntenaUHF.Devices terminalId = JsonConvert.DeserializeObject<ControlDAntenaUHF.Devices>(result.Content);

                                    if (terminalId != null && terminalId.devices.Count > 0)
                                    {
                                        item.SerialID = terminalId.devices.FirstOrDefault().id.ToString();

                                        _negocios.SalvarOuAtualizarAntena(item);
                                    }
                                }
                                #endregion

                                // Parameters are loaded for each antenna, after its serial has
                                // been saved.
                                ADM_ParametroDTO parametro = _negocios.RetornaParametros();

                                var setConfig = new { monitor = new { request_timeout = "3000", hostname = parametro.UsuarioAPI, port = parametro.SenhaAPI } };

                                result = ControlDAntenaUHF.RetornaWSControlID(url + "set_configuration.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(setConfig));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {

                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            Debug.Print(exc.Message);
                        }
                    }
                }

                // The antenna loop repeats every 60 minutes.
                Thread.CurrentThread.Join(TimeSpan.FromMinutes(60));
            }
        }

        /// <summary>
        /// Thread Responsavel por setar os parametros na central de monitoramento da controlid para receber os eventos na API
        /// </summary>
        public void SetCentralMonitoramentoControlIDFacial()
        {
            // Configures the brand's facial readers with the terminal helper class every 60
            // minutes. In addition to the monitor settings, it turns general online mode to "0".
            while (!TelaFechada)
            {
                List<PRO_LeitorFacialDTO> dispositivos = _negocios.RetornaListaFacialPorMarca("CONTROLID");

                if (dispositivos != null && dispositivos.Count > 0)
                {
                    foreach (PRO_LeitorFacialDTO item in dispositivos)
                    {
                        try
                        {
                            string url = "http://" + item.Host + ":" + item.Porta + "/";

                            string session = "";

                            
                            var result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login() { login = item.Usuario, password = item.Senha });

                            if (result.StatusCode == HttpStatusCode.OK)
                            {
                                ControlIDTerminalBiometrico.Session sessao = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(result.Content);

                                session = "session=" + sessao.session;

                                #region Busca o numero serial do terminal
                                result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "load_objects.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.Objeto("devices")));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {
                                    ControlIDTerminalBiometrico.Devices terminalId = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Devices>(result.Content);

                                    if (terminalId != null && terminalId.devices.Count > 0)
                                    {
                                        // Facial records store the serial in Serial, not SerialID
                                        // as terminals, antennas and turnstiles do.
                                        item.Serial = terminalId.devices.FirstOrDefault().id.ToString();

                                        _negocios.SalvarOuAtualizarFacial(item);
                                    }
                                }
                                #endregion

                                ADM_ParametroDTO parametro = _negocios.RetornaParametros();

                                // Adds general.online = "0" next to the monitor section, so the
                                // reader keeps working offline.
                                var setConfig = new { monitor = new { request_timeout = "3000", hostname = parametro.UsuarioAPI, port = parametro.SenhaAPI }, general = new { online = "0" } };

                                result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "set_configuration.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(setConfig));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {

                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            Debug.Print(exc.Message);
                        }
                    }
                }

                Thread.CurrentThread.Join(TimeSpan.FromMinutes(60));
            }
        }
        /// <summary>
        /// Thread Responsavel por setar os parametros na central de monitoramento da controlid para receber os eventos na API
        /// </summary>
        public void SetCentralMonitoramentoControlIDCatraca()
        {

            // For each turnstile of the brand, this loop saves the serial, deletes the device
            // entry named in the create call below, creates that entry again pointing at the API
            // address, and switches the turnstile to online mode with that entry as its server.
            // The cycle repeats every 60 minutes.
            while (!TelaFechada)
            {
                List<PRO_CatracaDTO> catracas = _negocios.RetornaListaCatracaPorMarca("CONTROLID");
                
                if (catracas != null && catracas.Count > 0)
                {
                    foreach (PRO_CatracaDTO item in catracas)
                    {
                        try
                        {
                            string url = "http://" + item.Host + ":" + item.Porta + "/";

                            string session = "";

                            var result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login() { login = item.Usuario, password = item.Senha });

                            if (result.StatusCode == HttpStatusCode.OK)
                            {
                                ControlIDTerminalBiometrico.Session sessao = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(result.Content);

                                session = "session=" + sessao.session;

                                #region Busca o numero serial do terminal
                                result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "load_objects.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.Objeto("devices")));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {
                                    ControlIDTerminalBiometrico.Devices terminalId = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Devices>(result.Content);

                                    if (terminalId != null && terminalId.devices.Count > 0)
                                    {
                                        item.SerialID = terminalId.devices.FirstOrDefault().id.ToString();

                                        _negocios.SalvarOuAtualizarCatraca(item);
                                    }

                                    // Prints the raw device list before any changes.
                                    Debug.Print(result.Content.ToString());

                                    // The delete matches the device entry by name, the same name
                                    // as in json1 below. It runs only when load_objects succeeded,
                                    // so after a failed load the create below may add a second
                                    // entry with that name.
                                    string json = "{\"object\":\"devices\",\"where\":{\"devices\":{\"name\":\"API Rennerio\"}}}";
                                    result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                                    if (result.StatusCode == HttpStatusCode.OK)
                                    {
                                        Debug.Print("Device Excluido!");
                                    }
                                }
                                #endregion

                                #region Adiciona o device API Rennerio

                                ADM_ParametroDTO parametro = _negocios.RetornaParametros();

                                var json1 = "{\"object\":\"devices\",\"values\":[{\"name\":\"API Rennerio\",\"ip\":\"" + parametro.UsuarioAPI + ":" + parametro.SenhaAPI + "/api\",\"public_key\":\"\"}]} ";

                                result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, json1);

                                // The create response lists the new object ids; ids[0] becomes the
                                // server_id below. A null response or an empty id list throws into
                                // this turnstile's catch.
                                var ids = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.RetornoIDs>(result.Content);

                                // online_client points to the new device entry with a single
                                // request attempt; general turns on both online mode and local
                                // identification; monitor is set as in the other loops.
                                var setConfig = new
                                {
                                    online_client = new { server_id = ids.ids[0].ToString(), extract_template = "0", max_request_attempts = "1" },
                                    general = new { online = "1", local_identification = "1" },
                                    monitor = new { request_timeout = "3000", hostname = parametro.UsuarioAPI, port = parametro.SenhaAPI }
                                };

                                result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "set_configuration.fcgi" + "?" + session, Method.POST, JsonConvert.SerializeObject(setConfig));

                                if (result.StatusCode == HttpStatusCode.OK)
                                {

                                }
                                #endregion
                            }
                        }
                        catch (Exception exc)
                        {
                            Debug.Print(exc.Message);
                        }
                    }
                }

                Thread.CurrentThread.Join(TimeSpan.FromMinutes(60));
            }
        }

        /// <summary>
        /// Resolves this machine's own host name and returns its first IPv4 address as text, or ""
        /// when it has only IPv6 addresses. Resolution errors propagate to frmMenuPrincipal_Load,
        /// whose catch finalizes the application.
        /// </summary>
        private string GetInternalIP()
        {
            string strHostName = Dns.GetHostName();
            IPHostEntry ipEntry = Dns.GetHostEntry(strHostName);
            IPAddress[] addr = ipEntry.AddressList;

            // AddressList may hold IPv6 entries first; filtering on InterNetwork keeps only IPv4.
            IPAddress address = addr.Where(x => x.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault();

            return address?.ToString() ?? "";
        }

        /// <summary>
        /// Turns every close request into a minimize until finalizar is set. The window state is
        /// set to minimized even when the close goes ahead.
        /// </summary>
        private void frmMenuPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!finalizar)
            {
                // Cancela o fechamento do Form   
                e.Cancel = true;
            }

            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The tray icon restores the window, which the designer starts minimized and hidden from
        /// the taskbar.
        /// </summary>
        private void nfiProcessador_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 2)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void frmMenuPrincipal_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for a restart of the connections by closing with DialogResult set to Retry.
        /// FINALIZAR closes the same way but leaves DialogResult untouched.
        /// </summary>
        private void tsmRefreshConexoes_Click(object sender, EventArgs e)
        {
            // Set before tsmFinalizar_Click, so the value is already on the form when Close runs.
            DialogResult = DialogResult.Retry;

            tsmFinalizar_Click(sender, e);
        }

        /// <summary>
        /// The only path in this code that sets finalizar, so this is what lets FormClosing accept
        /// the close. The timer is stopped first so no tick runs during shutdown.
        /// </summary>
        private void tsmFinalizar_Click(object sender, EventArgs e)
        {
            finalizar = true;

            tmrAcessos.Enabled = false;
            tmrAcessos.Stop();

            this.Close();
        }

        /// <summary>
        /// Fires every 1500 ms, the interval set in the designer. Because it is a Windows Forms
        /// Timer, the database call runs on the UI thread and blocks the window while it lasts.
        /// </summary>
        private void tmrAcessos_Tick(object sender, EventArgs e)
        {
            try
            {
                // Rows returned here are appended to the rows already shown; nothing in this
                // method removes rows or skips rows already in the grid.
                List<PRO_AcessosDTO> listaAcessos = _negocios.RetornaAcessos();

                if (listaAcessos != null && listaAcessos.Count > 0)
                {
                    foreach (PRO_AcessosDTO item in listaAcessos)
                    {
                        // Accesses with a null or empty person name are shown as "Desconhecido",
                        // for example unrecognized cards.
                        if (item.NomePessoa == null || item.NomePessoa == "")
                            item.NomePessoa = "Desconhecido";

                        BSAcessosDTO.Add(item);
                    }

                    // RefreshData and BestFitColumns run only when at least one row was added, so
                    // an empty result leaves the grid untouched.
                    gvAcessos.RefreshData();
                    gvAcessos.BestFitColumns();
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Updates the five service items every time the tray menu opens. Running gives PARAR,
        /// Stopped or Paused give INICIAR, any pending state gives AGUARDE, and any other value
        /// gives ERRO. The click handlers read these words back to decide what to do.
        /// </summary>
        private void cmsMenuPrincipal_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each template has one {0} slot for the state word. For example, a running backup
            // service shows "SERVIÇO BACKUP (PARAR)".
            string textoBackup = "SERVIÇO BACKUP ({0})";
            string textoRelatorio = "SERVIÇO RELATORIO ({0})";
            string textoVFacial = "SERVIÇO VFACIAL ({0})";
            string textoBaixaVisita = "SERVIÇO BAIXA VISITA ({0})";
            string textoSincronizacaoHibrido = "SERVIÇO SINCRONIZA HIBRIDO ({0})";

            try
            {
                #region Servico Backup

                // The controllers are created in field initializers and never replaced, so these
                // null checks always pass.
                if (service != null)
                {

                    // Status is cached by ServiceController until Refresh, so without this call
                    // the menu would show a stale state.
                    service.Refresh();

                    switch (service.Status)
                    {
                        case ServiceControllerStatus.ContinuePending:
                            tsmServicoBackup.Text = string.Format(textoBackup, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Paused:
                            tsmServicoBackup.Text = string.Format(textoBackup, "INICIAR");
                            break;
                        case ServiceControllerStatus.PausePending:
                            tsmServicoBackup.Text = string.Format(textoBackup, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Running:
                            tsmServicoBackup.Text = string.Format(textoBackup, "PARAR");
                            break;
                        case ServiceControllerStatus.StartPending:
                            tsmServicoBackup.Text = string.Format(textoBackup, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Stopped:
                            tsmServicoBackup.Text = string.Format(textoBackup, "INICIAR");
                            break;
                        case ServiceControllerStatus.StopPending:
                            tsmServicoBackup.Text = string.Format(textoBackup, "AGUARDE");
                            break;
                        default:
                            tsmServicoBackup.Text = string.Format(textoBackup, "ERRO");
                            break;
                    }
                }

                #endregion

                #region Servico Relatorio

                // The same mapping as for the backup service, for the report service.
                if (serviceRelatorio != null)
                {
                    serviceRelatorio.Refresh();

                    switch (serviceRelatorio.Status)
                    {
                        case ServiceControllerStatus.ContinuePending:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Paused:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "INICIAR");
                            break;
                        case ServiceControllerStatus.PausePending:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Running:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "PARAR");
                            break;
                        case ServiceControllerStatus.StartPending:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Stopped:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "INICIAR");
                            break;
                        case ServiceControllerStatus.StopPending:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "AGUARDE");
                            break;
                        default:
                            tsmServicoRelatorios.Text = string.Format(textoRelatorio, "ERRO");
                            break;
                    }
                }
                #endregion

                #region Servico VFacial
                if (serviceVFacial != null)
                {
                    serviceVFacial.Refresh();
                    switch (serviceVFacial.Status)
                    {
                        case ServiceControllerStatus.ContinuePending:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Paused:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "INICIAR");
                            break;
                        case ServiceControllerStatus.PausePending:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Running:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "PARAR");
                            break;
                        case ServiceControllerStatus.StartPending:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Stopped:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "INICIAR");
                            break;
                        case ServiceControllerStatus.StopPending:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "AGUARDE");
                            break;
                        default:
                            tsmServicoVFacial.Text = string.Format(textoVFacial, "ERRO");
                            break;
                    }
                }
                #endregion
                
                #region Servico Baixa Visita
                if (serviceBaixaVisita != null)
                {
                    serviceBaixaVisita.Refresh();
                    switch (serviceBaixaVisita.Status)
                    {
                        case ServiceControllerStatus.ContinuePending:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Paused:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "INICIAR");
                            break;
                        case ServiceControllerStatus.PausePending:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Running:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "PARAR");
                            break;
                        case ServiceControllerStatus.StartPending:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Stopped:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "INICIAR");
                            break;
                        case ServiceControllerStatus.StopPending:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "AGUARDE");
                            break;
                        default:
                            tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "ERRO");
                            break;
                    }
                }
                #endregion

                #region Servico Sincronização Hibrido
                if (serviceHibrido != null)
                {
                    serviceHibrido.Refresh();
                    switch (serviceHibrido.Status)
                    {
                        case ServiceControllerStatus.ContinuePending:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Paused:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "INICIAR");
                            break;
                        case ServiceControllerStatus.PausePending:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Running:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "PARAR");
                            break;
                        case ServiceControllerStatus.StartPending:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "AGUARDE");
                            break;
                        case ServiceControllerStatus.Stopped:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "INICIAR");
                            break;
                        case ServiceControllerStatus.StopPending:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "AGUARDE");
                            break;
                        default:
                            tsmServicoSincronizarHibrido.Text = string.Format(textoSincronizacaoHibrido, "ERRO");
                            break;
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                // All five services share one try, so the first uninstalled service stops every
                // later section. This catch marks four of them as not installed; the hybrid item
                // keeps whatever text it had.
                tsmServicoBackup.Text = string.Format(textoBackup, "NÃO INSTALADO");
                tsmServicoRelatorios.Text = string.Format(textoRelatorio, "NÃO INSTALADO");
                tsmServicoVFacial.Text = string.Format(textoVFacial, "NÃO INSTALADO");
                tsmServicoBaixaVisita.Text = string.Format(textoBaixaVisita, "NÃO INSTALADO");

                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Opens the configuration dialog with argument true; nothing is done with its result.
        /// </summary>
        private void tsmConfiguracaoInicial_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmConfiguracaoInicial frm = new frmConfiguracaoInicial(true))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Starts or stops the backup service depending on the word that cmsMenuPrincipal_Opening
        /// wrote on the item. Failures such as missing rights or an uninstalled service are only
        /// printed.
        /// </summary>
        private void tsmServicoBackup_Click(object sender, EventArgs e)
        {
            try
            {

                #region Servico Backup
                if (service != null)
                {
                    service.Refresh();

                    // Text showing AGUARDE, ERRO, NÃO INSTALADO or the designer's initial
                    // "(PARADO)" contains neither word, so those states do nothing on click.
                    if (tsmServicoBackup.Text.Contains("INICIAR"))
                    {
                        service.Start();
                    }
                    else if (tsmServicoBackup.Text.Contains("PARAR"))
                    {
                        service.Stop();
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Same text-driven start or stop as tsmServicoBackup_Click, for the report service.
        /// </summary>
        private void tsmServicoRelatorios_Click(object sender, EventArgs e)
        {
            try
            {
                #region Servico Relatorio
                if (serviceRelatorio != null)
                {
                    serviceRelatorio.Refresh();

                    if (tsmServicoRelatorios.Text.Contains("INICIAR"))
                    {
                        serviceRelatorio.Start();
                    }
                    else if (tsmServicoRelatorios.Text.Contains("PARAR"))
                    {
                        serviceRelatorio.Stop();
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Same text-driven start or stop as tsmServicoBackup_Click, for the VFacial service.
        /// </summary>
        private void tsmServicoVFacial_Click(object sender, EventArgs e)
        {
            try
            {
                #region Servico VFacial
                if (serviceVFacial != null)
                {
                    serviceVFacial.Refresh();

                    if (tsmServicoVFacial.Text.Contains("INICIAR"))
                    {
                        serviceVFacial.Start();
                    }
                    else if (tsmServicoVFacial.Text.Contains("PARAR"))
                    {
                        serviceVFacial.Stop();
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Same text-driven start or stop as tsmServicoBackup_Click, for the visit-release service.
        /// </summary>
        private void tsmServicoBaixaVisita_Click(object sender, EventArgs e)
        {
            try
            {
                #region Servico Baixa Visita
                if (serviceBaixaVisita != null)
                {
                    serviceBaixaVisita.Refresh();

                    if (tsmServicoBaixaVisita.Text.Contains("INICIAR"))
                    {
                        serviceBaixaVisita.Start();
                    }
                    else if (tsmServicoBaixaVisita.Text.Contains("PARAR"))
                    {
                        serviceBaixaVisita.Stop();
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// On a double left-click over a terminal row of that brand, opens the template import
        /// dialog with the shared "VIRDI-TERMINAL" connection and the clicked equipment.
        /// </summary>
        private void gvEquipamentos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to rows that are not data rows, such as the auto-filter
                // row this view shows; they are ignored.
                if (e.RowHandle < 0)
                    return;
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Equipamento equipamento = (Equipamento)gvEquipamentos.GetRow(e.RowHandle);

                    // The match is a case-sensitive substring test on the display type, so any
                    // type name containing "Virdi" qualifies.
                    if (equipamento != null && equipamento.TipoEquipamento.Contains("Virdi"))
                    {
                        // Null when InicializaSistemas has not yet added the shared entry; in that
                        // case no dialog opens.
                        var conexao = ListaConexoes.Where(w => w.TipoEquipamento == "VIRDI-TERMINAL").FirstOrDefault();

                        if (conexao != null)
                        {
                            using (frmImportarTemplateVirdi frm = new frmImportarTemplateVirdi((csConexaoVirdiTerminal)conexao.ObjetoConexao, equipamento))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Sends people to, or removes them from, every piece of equipment whose routes include
        /// each person's CodigoRota. Guard-module receptors are folded into one entry per module
        /// first. Each piece of equipment is handled in its own try, so one device failing does not
        /// stop the rest.
        /// </summary>
        public void SincronizarPessoa(List<APL_PessoaDTO> pLista, bool pExclusao = false)
        {
            try
            {
                List<APL_PessoaDTO> pessoas = pLista;

                // The same list that binds the equipment grid, loaded fresh so this call works on
                // its own copy.
                List<Equipamento> listaEquipamentos = _negocios.RetornaListaEquipamento();

                // Route-to-equipment links; each entry ties a CodigoRota to a TipoEquipamento and
                // CodigoEquipamento.
                List<APL_RotaEquipamentoDTO> listaEquipamentosZona = _negocios.RetornaListaEquipamentoZona();

                // A null person list does nothing. A null equipment list throws inside this block
                // and reaches the outer message box.
                if (pessoas != null)
                {
                    // Receptors cannot be written to one at a time; their parent module receives
                    // everyone. ToList makes a separate list, so removing these entries from
                    // listaEquipamentos below is allowed.
                    List<Equipamento> receptores = listaEquipamentos.Where(w => w.TipoEquipamento == "Linear - Modulo Guarita").ToList();
                    List<PRO_LinearModuloReceptorDTO> receptoresDTO = new List<PRO_LinearModuloReceptorDTO>();

                    if (receptores != null && receptores.Count > 0)
                    {
                        // Removes every receptor entry so that none of them reach the dispatch
                        // switch on its own.
                        foreach (var item in receptores)
                        {
                            listaEquipamentos.Remove(item);
                        }

                        foreach (var item in receptores)
                        {
                            receptoresDTO.Add((PRO_LinearModuloReceptorDTO)item.Objeto);
                        }

                        if (receptoresDTO != null && receptoresDTO.Count > 0)
                        {
                            // Distinct module codes, for example receptors in modules 4, 4 and 9
                            // give [4, 9]. That produces two module entries, each later given only
                            // the receptors of its own module.
                            List<int> codigosGuarita = receptoresDTO.Select(s => s.CodigoModulo).Distinct().ToList();

                            if (codigosGuarita != null && codigosGuarita.Count > 0)
                            {
                                List<PRO_LinearModuloGuaritaDTO> listaModulos = _negocios.RetornaListaModuloPorListaDeCodigo(codigosGuarita.ToArray());

                                if (listaModulos != null && listaModulos.Count > 0)
                                {
                                    // Each module entry uses CodigoModulo as CodigoEquipamento, so
                                    // route matching below compares route links against the module
                                    // code.
                                    foreach (var item in listaModulos)
                                    {
                                        Equipamento equip = new Equipamento();

                                        equip.TipoEquipamento = "Linear - Modulo Guarita";
                                        equip.CodigoEquipamento = item.CodigoModulo;
                                        equip.Descricao = item.Descricao;
                                        equip.Objeto = item;

                                        listaEquipamentos.Add(equip);
                                    }
                                }
                            }
                        }
                    }


                    bool exclusao = pExclusao;


                    // Each piece of equipment is matched and sent separately; people on none of
                    // its routes are skipped for it.
                    foreach (var item in listaEquipamentos)
                    {
                        try
                        {
                            // Both type and code must match. For example, a link with the Ethernet
                            // controller type and code 3 applies only to that controller's entry.
                            List<APL_RotaEquipamentoDTO> rotasEquip = listaEquipamentosZona.Where(w => w.TipoEquipamento == item.TipoEquipamento && w.CodigoEquipamento == item.CodigoEquipamento).ToList();

                            // People whose CodigoRota appears in those links. For example, links
                            // for routes 2 and 7 select every person with route 2 or 7.
                            var pessoasEquip = pessoas.Where(w => rotasEquip.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();

                            if (pessoasEquip != null && pessoasEquip.Count > 0)
                            {
                                // These case strings are the display names used in the equipment
                                // list. A type with no case, or a different spelling, is silently
                                // skipped.
                                switch (item.TipoEquipamento)
                                {
                                    case "Linear - Controladora Ethernet I & II":

                                        LinearControladoraEthernet((PRO_LinearEthernetDTO)item.Objeto, pessoasEquip, exclusao);

                                        break;
                                    case "Linear - Modulo Guarita":
                                        // Receptors of this module only; LinearModuloGuarita
                                        // derives which outputs to enable from their addresses.
                                        var receptoresDTOmodulo = receptoresDTO.Where(w => w.CodigoModulo == ((PRO_LinearModuloGuaritaDTO)item.Objeto).CodigoModulo).ToList();


                                        LinearModuloGuarita((PRO_LinearModuloGuaritaDTO)item.Objeto, pessoasEquip, exclusao, receptoresDTOmodulo);

                                        break;
                                    case "Anviz - Terminal Biométrico":

                                        AnvizTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquip, exclusao);

                                        break;
                                    case "Virdi - Terminal Biométrico":

                                        VirdiTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquip, exclusao);

                                        break;
                                    case "Control ID - Terminal Biométrico":

                                        ControlIDTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquip, exclusao);

                                        break;
                                    // People are matched for antennas but no call is made.
                                    case "Control ID - Antena UHF":


                                        break;
                                    case "ZK - Terminal Biométrico":

                                        ZKTecoTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquip, exclusao);

                                        break;
                                    case "IDEMIA - MORPHO":

                                        IdemiaMorpho((PRO_IdemiaMorphoDTO)item.Objeto, pessoasEquip, exclusao);

                                        break;
                                    case "Leitor facial - Intelbras":

                                        IntelbrasFacial((PRO_LeitorFacialDTO)item.Objeto, pessoasEquip, exclusao);

                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            Debug.Print(exc.Message);
                        }
                    }


                }
            }
            catch (Exception exc)
            {
                // Shows the message box from whichever thread called this method, including the
                // worker threads started by ReceiveCallback.
                XtraMessageBox.Show(exc.Message, "ATENÇÃO");
            }
        }

        /// <summary>
        /// Has no body; calls for this controller type return without contacting the device.
        /// </summary>
        private void LinearControladoraEthernet(PRO_LinearEthernetDTO pEthernet, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
        }

        /// <summary>
        /// Opens one connection to the module, sends each person with their devices, then refreshes
        /// the receptors. Exceptions are not caught here and reach the per-equipment catch in
        /// SincronizarPessoa.
        /// </summary>
        private void LinearModuloGuarita(PRO_LinearModuloGuaritaDTO pModulo, List<APL_PessoaDTO> pPessoas, bool pExclusao = false, List<PRO_LinearModuloReceptorDTO> pListaReceptoresDTO = null)
        {
            using (csConexaoLinearModulo placa = new csConexaoLinearModulo())
            {
                placa.PlacaGuarita = pModulo;

                // If the connection fails, nobody is sent and AtualizarReceptores is not called.
                if (placa.IniciaConexaoPlacaSemTimer())
                {
                    foreach (APL_PessoaDTO pessoa in pPessoas)
                    {
                        // Each person's devices are loaded once and passed to the board together
                        // with the removal flag.
                        List<APL_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorPessoa(pessoa.CodigoPessoa);

                        if (pListaReceptoresDTO == null)
                        {
                            pListaReceptoresDTO = new List<PRO_LinearModuloReceptorDTO>();
                        }

                        // Each flag is true when some receptor of this module has that address (1
                        // to 8). For example, receptors at addresses 1 and 3 give Rele_1 and
                        // Rele_3 true and the rest false. The flags depend only on the receptor
                        // list, so they are the same for every person.
                        bool Rele_1 = pListaReceptoresDTO.Where(w => w.Endereco == 1).ToList().Count > 0;
                        bool Rele_2 = pListaReceptoresDTO.Where(w => w.Endereco == 2).ToList().Count > 0;
                        bool Rele_3 = pListaReceptoresDTO.Where(w => w.Endereco == 3).ToList().Count > 0;
                        bool Rele_4 = pListaReceptoresDTO.Where(w => w.Endereco == 4).ToList().Count > 0;
                        bool Rele_5 = pListaReceptoresDTO.Where(w => w.Endereco == 5).ToList().Count > 0;
                        bool Rele_6 = pListaReceptoresDTO.Where(w => w.Endereco == 6).ToList().Count > 0;
                        bool Rele_7 = pListaReceptoresDTO.Where(w => w.Endereco == 7).ToList().Count > 0;
                        bool Rele_8 = pListaReceptoresDTO.Where(w => w.Endereco == 8).ToList().Count > 0;

                        // Sends or removes the person, depending on pExclusao, with the eight
                        // output flags; the result is not checked.
                        if (placa.EnviaUsuarioDispositivo(pessoa, dispositivos, pExclusao, Rele_1, Rele_2, Rele_3, Rele_4, Rele_5, Rele_6, Rele_7, Rele_8))
                        {

                        }
                    }

                    // Runs once after every person, not once per person.
                    if (placa.AtualizarReceptores())
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Opens one terminal connection and either sends each person with their templates for this
        /// brand or deletes each person. A failed connection skips everyone; exceptions are only
        /// printed.
        /// </summary>
        private void AnvizTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (csConexaoAnvizTerminal placa = new csConexaoAnvizTerminal(1))
                {
                    placa.Terminal = pTerminal;

                    if (placa.IniciaConexaoSemTimer())
                    {
                        foreach (APL_PessoaDTO pessoa in pPessoas)
                        {
                            // Templates are loaded only when sending; removal needs only the
                            // person.
                            if (!pExclusao)
                            {
                                List<APL_TemplateDTO> templates = _negocios.RetornaTemplatesPorPessoa(pessoa.CodigoPessoa, "ANVIZ");

                                if (placa.EnviarUsuario(pessoa, templates))
                                {

                                }
                            }
                            else
                            {
                                placa.DeletarUsuario(pessoa);
                            }

                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Sends one UDP command per person to HostServer, which performs it through its shared
        /// terminal connection. The method neither waits for nor reads any reply.
        /// </summary>
        private void VirdiTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {

            using (Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // The endpoint is computed once for the whole list. IPAddress.Parse requires
                // HostServer to be a literal address, and any exception reaches
                // SincronizarPessoa's per-equipment catch.
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(_negocios.Parametro(0).HostServer), 7550);

                foreach (APL_PessoaDTO item in pPessoas)
                {

                    // Additions carry the whole person as JSON in Parametros[0]; ReceiveCallback's
                    // "ADD USER" branch deserializes it back into APL_PessoaDTO.
                    if (!pExclusao)
                    {
                        Util.Comando comando = new Util.Comando()
                        {
                            CodigoCliente = pTerminal.CodigoCliente,
                            CodigoEquipamento = pTerminal.CodigoTerminal,
                            Parametros = new string[] { JsonConvert.SerializeObject(item) },
                            TipoComando = "ADD USER",
                            TipoEquipamento = "VIRDI"
                        };

                        Byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                        sock.SendTo(data, endPoint);
                    }
                    else
                    {
                        // Removals carry only the person code as text, which the "DEL USER" branch
                        // converts with Convert.ToInt32.
                        Util.Comando comando = new Util.Comando()
                        {
                            CodigoCliente = pTerminal.CodigoCliente,
                            CodigoEquipamento = pTerminal.CodigoTerminal,
                            Parametros = new string[] { item.CodigoPessoa.ToString() },
                            TipoComando = "DEL USER",
                            TipoEquipamento = "VIRDI"
                        };

                        Byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                        sock.SendTo(data, endPoint);
                    }

                    // A 500 ms pause between datagrams; for example, 10 people take at least 5
                    // seconds.
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Logs in once and then, for each person, creates the user, its group link, its cards, its
        /// templates and its photo, or deletes all of those. A failed login returns without doing
        /// anything. Errors creating the user or the group are not caught here and stop the loop
        /// for this terminal.
        /// </summary>
        private void ControlIDTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            string url = "http://" + pTerminal.Host + ":" + pTerminal.Porta + "/";

            string session = "";

            // Same session login as the action methods, done once for the whole person list.
            var result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login() { login = pTerminal.Usuario, password = pTerminal.Senha });

            if (result.StatusCode == HttpStatusCode.OK)
            {
                ControlIDTerminalBiometrico.Session sessao = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(result.Content);

                session = "session=" + sessao.session;

                foreach (APL_PessoaDTO item in pPessoas)
                {
                    if (!pExclusao)
                    {
                        // The device user id is the person's CodigoPessoa, which later requests
                        // for cards, group, photo and deletion all reuse. The registration field
                        // takes the person's Unidade.
                        var user = new ControlIDTerminalBiometrico.UserAccess();

                        user.id = item.CodigoPessoa;
                        user.name = item.Nome;
                        user.password = "";
                        user.registration = item.Unidade;
                        user.salt = "";

                        result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.UserAccess[] { user })));

                        if (result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        #region Associa o usuario ao grupo

                        // Every person goes into group 1.
                        var grupo = new ControlIDTerminalBiometrico.UserGroup();

                        grupo.group_id = 1;
                        grupo.user_id = item.CodigoPessoa;

                        result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.UserGroup[] { grupo })));

                        if (result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        #endregion

                        //Envia os cartões do usuario
                        List<APL_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);

                        // Each card is sent in its own try, so one bad card does not stop the
                        // others.
                        if (dispositivos != null && dispositivos.Count > 0)
                        {
                            foreach (APL_DispositivoDTO dispositivo in dispositivos)
                            {
                                try
                                {
                                    var card = new ControlIDTerminalBiometrico.Card();

                                    card.id = dispositivo.CodigoDispositivo;
                                    card.user_id = dispositivo.CodigoPessoa;

                                    // Card value = Facility × 2^32 + Code. For example, Facility
                                    // 12 and Code 34567 give 12 × 4294967296 + 34567 =
                                    // 51539642119. The sum is computed as a double, so it is exact
                                    // only while it stays below 2^53, that is while Facility is
                                    // under 2097152.
                                    card.value = Convert.ToInt64((Convert.ToInt32(dispositivo.Facility) * Math.Pow(2, 32)) + Convert.ToInt32(dispositivo.Code));

                                    result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("cards", JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.Card[] { card })));

                                    if (result.StatusCode == HttpStatusCode.OK)
                                    {

                                    }
                                }
                                catch (Exception exc)
                                {
                                    Debug.Print(exc.Message);
                                }
                            }
                        }

                        //Envia as biometrias do usuario
                        List<APL_TemplateDTO> templates = _negocios.RetornaTemplatesPorPessoa(item.CodigoPessoa, "CONTROLID");

                        if (templates != null && templates.Count > 0)
                        {
                            foreach (APL_TemplateDTO template in templates)
                            {
                                try
                                {
                                    var binario = new ControlIDTerminalBiometrico.Template();

                                    binario.id = template.CodigoTemplate;
                                    // IDTemplate goes into finger_position, Panico gives
                                    // finger_type 1 (otherwise 0), and user_id takes IDBiometria
                                    // rather than CodigoPessoa.
                                    binario.finger_position = (int)template.IDTemplate;
                                    binario.finger_type = template.Panico ? 1 : 0;
                                    binario.user_id = template.IDBiometria;
                                    binario.template = template.Template;

                                    result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("templates", JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.Template[] { binario })));

                                    if (result.StatusCode == HttpStatusCode.OK)
                                    {

                                    }
                                }
                                catch (Exception exc)
                                {
                                    Debug.Print(exc.Message);
                                }
                            }
                        }

                        //Envia a foto do usuario

                        try
                        {

                            // A CodigoImagem of 0 or less means no photo; a photo that is not
                            // found is skipped.
                            if (item.CodigoImagem > 0)
                            {
                                APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(item.CodigoImagem);

                                if (imagem != null)
                                {

                                    var client = new RestClient(url + "user_set_image.fcgi" + "?" + session + "&user_id=" + item.CodigoPessoa);
                                    var request = new RestRequest(Method.POST);

                                    // The stored image is base64 text; it is decoded and posted as
                                    // the raw octet-stream body. Invalid base64 throws
                                    // FormatException, which excFoto catches.
                                    request.AddParameter("application/octet-stream", Convert.FromBase64String(imagem.Img), ParameterType.RequestBody);

                                    var responseFoto = client.Execute(request, Method.POST);

                                    if (responseFoto.StatusCode == HttpStatusCode.OK)
                                    {

                                    }
                                }
                            }
                        }
                        catch (Exception excFoto)
                        {
                            Debug.Print(excFoto.Message);
                        }


                    }
                    else
                    {
                        // Removal deletes, in order, the person's templates, cards and group
                        // links, and finally the user record, each matched on the person code.
                        string json = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("templates", "user_id", item.CodigoPessoa.ToString());

                        result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        json = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("cards", "user_id", item.CodigoPessoa.ToString());

                        result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        json = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_groups", "user_id", item.CodigoPessoa.ToString());

                        result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        json = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto("users", "id", item.CodigoPessoa.ToString());

                        result = ControlIDTerminalBiometrico.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }
                    }
                }
            }


        }

        /// <summary>
        /// Same create-or-delete sequence as ControlIDTermBiometrico, applied to vehicles. The
        /// vehicle code is the device user id, the model is its name and the Unidade is its
        /// registration.
        /// </summary>
        private void ControlIDAntenaUHF(PRO_AntenaUHFDTO pAntena, List<APL_VeiculoDTO> pVeiculos, bool pExclusao = false)
        {
            string url = "http://" + pAntena.Host + ":" + pAntena.Porta + "/";

            string session = "";

            var result = ControlDAntenaUHF.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlDAntenaUHF.Login() { login = pAntena.Usuario, password = pAntena.Senha });

            if (result.StatusCode == HttpStatusCode.OK)
            {
                ControlDAntenaUHF.Session sessao = JsonConvert.DeserializeObject<ControlDAntenaUHF.Session>(result.Content);

                session = "session=" + sessao.session;

                // Errors creating the user or group are not caught inside the loop and end this
                // method for all later vehicles.
                foreach (APL_VeiculoDTO item in pVeiculos)
                {
                    if (!pExclusao)
                    {
                        var user = new ControlDAntenaUHF.UserAccess();

                        user.id = item.CodigoVeiculo;
                        user.name = item.Modelo;
                        user.password = "";
                        user.registration = item.Unidade;
                        user.salt = "";

                        result = ControlDAntenaUHF.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new ControlDAntenaUHF.UserAccess[] { user })));

                        if (result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        #region Associa o usuario ao grupo

                        var grupo = new ControlDAntenaUHF.UserGroup();

                        grupo.group_id = 1;
                        grupo.user_id = item.CodigoVeiculo;

                        result = ControlDAntenaUHF.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new ControlDAntenaUHF.UserGroup[] { grupo })));

                        if (result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        #endregion

                        //Envia os cartões do usuario
                        List<APL_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorVeiculo(item.CodigoVeiculo);

                        if (dispositivos != null && dispositivos.Count > 0)
                        {
                            foreach (APL_DispositivoDTO dispositivo in dispositivos)
                            {
                                try
                                {
                                    var card = new ControlDAntenaUHF.Card();

                                    card.id = dispositivo.CodigoDispositivo;
                                    card.user_id = dispositivo.CodigoVeiculo;

                                    // Stays 0 for brands other than the two handled below, and
                                    // such cards are still sent with value 0.
                                    long value = 0;

                                    switch (dispositivo.Marca)
                                    {
                                        // The first two characters are read as decimal and the
                                        // next four as hexadecimal. For example, Code "123A4F"
                                        // gives 12 × 4294967296 + 0x3A4F (14927) = 51539622479. A
                                        // code shorter than six characters throws into this card's
                                        // catch.
                                        case "Linear":

                                            string dec = dispositivo.Code.Substring(0, 2);
                                            string hex = dispositivo.Code.Substring(2, 4);
                                            int number = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);

                                            value = Convert.ToInt64((Convert.ToInt32(dec) * Math.Pow(2, 32)) + Convert.ToInt32(number));

                                            break;
                                        // Both parts are read as hexadecimal. For example, Code
                                        // "0A3A4F" gives 0x0A (10) × 4294967296 + 14927 =
                                        // 42949687887.
                                        case "Intelbras":

                                            string dec1 = dispositivo.Code.Substring(0, 2);
                                            string hex1 = dispositivo.Code.Substring(2, 4);

                                            int number1 = int.Parse(dec1, System.Globalization.NumberStyles.HexNumber);
                                            int number2 = int.Parse(hex1, System.Globalization.NumberStyles.HexNumber);

                                            value = Convert.ToInt64((Convert.ToInt32(number1) * Math.Pow(2, 32)) + Convert.ToInt32(number2));

                                            break;
                                        default:
                                            break;
                                    }

                                    // The value is set after the switch, so every brand follows
                                    // the same create call.
                                    card.value = value;

                                    result = ControlDAntenaUHF.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.GravarObjeto("cards", JsonConvert.SerializeObject(new ControlDAntenaUHF.Card[] { card })));

                                    if (result.StatusCode == HttpStatusCode.OK)
                                    {

                                    }
                                }
                                catch (Exception exc)
                                {
                                    Debug.Print(exc.Message);
                                }
                            }
                        }

                        //Envia as biometrias do usuario
                        List<APL_TemplateDTO> templates = _negocios.RetornaTemplatesPorPessoa(item.CodigoVeiculo, "CONTROLID");

                        if (templates != null && templates.Count > 0)
                        {
                            foreach (APL_TemplateDTO template in templates)
                            {
                                try
                                {
                                    var binario = new ControlDAntenaUHF.Template();

                                    binario.id = template.CodigoTemplate;
                                    binario.finger_position = (int)template.IDTemplate;
                                    binario.finger_type = template.Panico ? 1 : 0;
                                    binario.user_id = template.IDBiometria;
                                    binario.template = template.Template;

                                    result = ControlDAntenaUHF.RetornaWSControlID(url + "create_objects.fcgi" + "?" + session, Method.POST, ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.GravarObjeto("templates", JsonConvert.SerializeObject(new ControlDAntenaUHF.Template[] { binario })));

                                    if (result.StatusCode == HttpStatusCode.OK)
                                    {

                                    }
                                }
                                catch (Exception exc)
                                {
                                    Debug.Print(exc.Message);
                                }
                            }
                        }

                        //Envia a foto do usuario

                        try
                        {

                            if (item.CodigoImagem > 0)
                            {
                                APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(item.CodigoImagem);

                                if (imagem != null)
                                {

                                    var clienteFoto = new RestClient(url + "user_set_image.fcgi" + "?" + session + "&user_id=" + item.CodigoVeiculo);
                                    var request = new RestRequest(Method.POST);

                                    request.AddParameter("application/octet-stream", Convert.FromBase64String(imagem.Img), ParameterType.RequestBody);

                                    var responseFoto = clienteFoto.Execute(request, Method.POST);

                                    if (responseFoto.StatusCode == HttpStatusCode.OK)
                                    {

                                    }
                                }
                            }
                        }
                        catch (Exception excFoto)
                        {
                            Debug.Print(excFoto.Message);
                        }


                    }
                    else
                    {
                        string json = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("templates", "user_id", item.CodigoVeiculo.ToString());

                        result = ControlDAntenaUHF.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        json = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("cards", "user_id", item.CodigoVeiculo.ToString());

                        result = ControlDAntenaUHF.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        json = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("user_groups", "user_id", item.CodigoVeiculo.ToString());

                        result = ControlDAntenaUHF.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        json = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.DestruirObjeto("users", "id", item.CodigoVeiculo.ToString());

                        result = ControlDAntenaUHF.RetornaWSControlID(url + "destroy_objects.fcgi" + "?" + session, Method.POST, json);

                        if (result is not null && result.StatusCode == HttpStatusCode.OK)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens one terminal connection and sends each person with their devices and the removal
        /// flag. Templates for this brand follow only on a successful send and only when not
        /// removing.
        /// </summary>
        private void ZKTecoTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (csConexaoZKTerminal placa = new csConexaoZKTerminal(2, false))
                {
                    placa.Terminal = pTerminal;

                    if (placa.InicializaComRetorno())
                    {
                        foreach (APL_PessoaDTO pessoa in pPessoas)
                        {
                            List<APL_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorPessoa(pessoa.CodigoPessoa);

                            // EnviarUsuario covers both adding and removing; its result decides
                            // whether templates are sent.
                            if (placa.EnviarUsuario(pessoa, dispositivos, pExclusao))
                            {
                                if (!pExclusao)
                                {
                                    List<APL_TemplateDTO> templates = _negocios.RetornaTemplatesPorPessoa(pessoa.CodigoPessoa, "ZKTECO");

                                    if (templates != null && templates.Count > 0)
                                    {
                                        foreach (APL_TemplateDTO template in templates)
                                        {
                                            placa.EnviarTemplate(template);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Opens one connection and sends each person with their hand templates and the removal
        /// flag. People with no hand templates are skipped, for removals too.
        /// </summary>
        private void IdemiaMorpho(PRO_IdemiaMorphoDTO pMorpho, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (csConexaoIdemiaMorpho placa = new csConexaoIdemiaMorpho(pMorpho))
                {
                    if (placa.Inicializa())
                    {
                        foreach (APL_PessoaDTO pessoa in pPessoas)
                        {
                            List<APL_TemplateMaoDTO> maos = _negocios.RetornaMaosPorPessoa(pessoa.CodigoPessoa);

                            if (maos != null && maos.Count > 0)
                            {
                                placa.EnviarUsuarioComTemplate(pessoa, maos, pExclusao);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Deletes a person's card records, or inserts a card and replaces the face photo, over the
        /// reader's HTTP interface. Photos the reader rejects are saved to a FacialErro folder next
        /// to the executable, and that folder is opened in Explorer at the end.
        /// </summary>
        private void IntelbrasFacial(PRO_LeitorFacialDTO pLeitorFacial, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                try
                {
                    // Directory.Delete without the recursive flag removes the folder only when it
                    // is empty; any failure is printed, and the folder is created below if it does
                    // not exist.
                    Directory.Delete(Application.StartupPath + "\\FacialErro\\");
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                if (!Directory.Exists(Application.StartupPath + "\\FacialErro\\"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\FacialErro\\");
                }

                // Set once any face upload is rejected; it decides whether Explorer opens at the
                // end.
                bool erro = false;

                foreach (APL_PessoaDTO pessoa in pPessoas)
                {

                    // Removal deletes only the card records; the face data is left on the device
                    // in this branch.
                    if (pExclusao)
                    {

                        #region Deleta AccessControlCard

                        try
                        {
                            // Finds the card records whose UserID equals the person code; every
                            // request uses the stored user and password as NetworkCredential.
                            RestClient requisicao = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordFinder.cgi?action=find" + "&name=" + "AccessControlCard" + "&condition.UserID=" + pessoa.CodigoPessoa);
                            RestRequest restRequest = new RestRequest(Method.GET);

                            restRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                            IRestResponse response = requisicao.Execute(restRequest);

                            if (response is not null && response.StatusCode == HttpStatusCode.OK)
                            {
                                if (response.Content.Contains("RecNo"))
                                {
                                    // Splits the response on CRLF and keeps only the lines that
                                    // mention RecNo.
                                    List<String> lista = response.Content.Split(new string[] { "\r\n" }, StringSplitOptions.None).Where(w => w.Contains("RecNo")).ToList();

                                    foreach (var item in lista)
                                    {
                                        // The text after the last '=' is the record number. For
                                        // example, a line "records[0].RecNo=12" gives "12", which
                                        // is then removed through recordUpdater.
                                        string recNo = item.Split('=').LastOrDefault();

                                        requisicao = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=remove" + "&name=" + "AccessControlCard" + "&recno=" + recNo);
                                        restRequest = new RestRequest(Method.GET);

                                        restRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                        response = requisicao.Execute(restRequest);

                                        if (response is not null && response.StatusCode == HttpStatusCode.OK)
                                        {

                                        }
                                    }
                                }

                                Debug.Print(response.Content);
                            }
                        }
                        catch (Exception exc)
                        {
                            Debug.Print(exc.Message);
                        }

                        #endregion
                    }
                    else
                    {
                        try
                        {
                            // People without a photo reference get no card and no face; a photo
                            // that is not found is skipped as well.
                            if (pessoa.CodigoImagem > 0)
                            {
                                Thread.Sleep(50);

                                APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(pessoa.CodigoImagem);

                                if (imagem != null)
                                {
                                    #region Insere AccessControlCard

                                    // Card number and UserID are both the person code. CardName is
                                    // padded with spaces or cut to exactly 10 characters, so "Ana"
                                    // becomes "Ana" plus seven spaces and a longer name such as
                                    // "Maria Aparecida" becomes "Maria Apar". The remaining fields
                                    // are fixed, including the validity window.
                                    RestClient clientCartao = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=insert" +
                                        "&name=" + "AccessControlCard" +
                                        "&CardNo=" + pessoa.CodigoPessoa +
                                        "&CardStatus=" + "0" +
                                        "&Password=" + "" +
                                        "&CardName=" + pessoa.Nome.PadRight(10, ' ').Substring(0, 10) +
                                        "&UserID=" + pessoa.CodigoPessoa +
                                        "&Doors[0]=" + "0" +
                                        "&UseTime=" + "200" +
                                        "&ValidDateStart=" + "2020-03-09 00:00:00" +
                                        "&ValidDateEnd=" + "2035-03-01 00:00:00" +
                                        "&TimeSections[0]=" + "255");
                                    RestRequest requestCartao = new RestRequest(Method.GET);

                                    requestCartao.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                    IRestResponse responseCartao = clientCartao.Execute(requestCartao);

                                    if (responseCartao is not null && responseCartao.StatusCode == HttpStatusCode.OK)
                                    {
                                        Debug.Print(responseCartao.Content);
                                    }

                                    #endregion

                                    #region Deleta FaceInfoManager

                                    // The existing face is removed before the new one is added,
                                    // and this removal has its own try so a failure does not stop
                                    // the upload.
                                    try
                                    {
                                        RestClient client = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=remove&UserID=" + pessoa.CodigoPessoa.ToString());
                                        RestRequest request = new RestRequest(Method.POST);

                                        request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                        IRestResponse response = client.Execute(request);

                                        if (response is not null && response.StatusCode == HttpStatusCode.OK)
                                        {
                                            Debug.Print("Sucesso FaceInfoManager" + " - Nome: " + pessoa.Nome + " - CodigoPessoa: " + pessoa.CodigoPessoa + " - PNI: " + pessoa.Ni);
                                        }


                                    }
                                    catch (Exception exc)
                                    {
                                        System.Diagnostics.Debug.Print("Erro ao deletar FaceInfoManager" + exc.Message);
                                    }
                                    #endregion

                                    string img = imagem.Img;


                                    // ValidaImage takes img by reference, so the string it leaves
                                    // there is what gets uploaded and, on rejection, saved to
                                    // disk.
                                    if (Rennerio.Acesso.Framework.Util.ValidaImage(ref img))
                                    {
                                        try
                                        {
                                            RestClient clientFace = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=add");
                                            RestRequest requestFace = new RestRequest(Method.POST);

                                            requestFace.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                            // JSON body whose user id is the person code; the user
                                            // name uses the same 10-character padding as CardName,
                                            // and the photo is sent as a one-element array.
                                            var form = new
                                            {
                                                UserID = pessoa.CodigoPessoa.ToString(),
                                                Info = new
                                                {
                                                    UserName = pessoa.Nome.PadRight(10, ' ').Substring(0, 10),
                                                    PhotoData = new string[] { img }
                                                }
                                            };

                                            requestFace.AddJsonBody(form);

                                            IRestResponse responseFace = clientFace.Execute(requestFace);

                                            if (responseFace is not null && responseFace.StatusCode == HttpStatusCode.OK)
                                            {

                                            }
                                            else
                                            {
                                                // Any status other than OK counts as rejected, a
                                                // null response included.
                                                erro = true;

                                                using (Image imgFace = Rennerio.Acesso.Framework.Util.ConvertStringInImage(img))
                                                {
                                                    // The file is named from Unidade, " - " and the
                                                    // name, for example "12 - Ana.jpg". A later
                                                    // rejection with the same name overwrites it.
                                                    imgFace.Save(Application.StartupPath + "\\FacialErro\\" + pessoa.Unidade + " - " + pessoa.Nome + ".jpg");
                                                }
                                            }
                                        }
                                        catch (Exception exc)
                                        {
                                            System.Diagnostics.Debug.Write("Erro ao integrar FaceInfoManager" + " - Nome: " + pessoa.Nome + " - CodigoPessoa: " + pessoa.CodigoPessoa + " - PNI: " + pessoa.Ni + "\r\n" + exc.Message);
                                        }

                                    }


                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            Debug.Print(exc.Message);
                        }
                    }
                }

                // Explorer opens once, after every person has been handled.
                if (erro)
                {
                    System.Diagnostics.Process.Start("explorer.exe", Application.StartupPath + "\\FacialErro\\");
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        /// <summary>
        /// Launches a remote-access executable stored next to the entry assembly, located the same
        /// way as the config file in frmMenuPrincipal_Load. Nothing happens when the file is
        /// absent.
        /// </summary>
        private void tsmAcessoRemoto_Click(object sender, EventArgs e)
        {
            Assembly a = Assembly.GetEntryAssembly();

            // The name replaces the module file name in the full assembly path, so the path points
            // into the executable's folder.
            string pathAnyDesk = a.Location.Replace(a.ManifestModule.Name, "AnyDesk_Rennerio.exe");

            if (System.IO.File.Exists(pathAnyDesk))
            {
                Process anyDesk = new Process();
                anyDesk.StartInfo = new ProcessStartInfo(pathAnyDesk)
                {
                    UseShellExecute = true
                };
                anyDesk.Start();
            }
        }

        /// <summary>
        /// Handles the result of the check started in the constructor. When an update exists, it
        /// warns the user, enables the menu item and keeps the event arguments in its Tag for the
        /// later download.
        /// </summary>
        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            if (args != null && args.IsUpdateAvailable)
            {
                XtraMessageBox.Show("Há uma nova versão está disponível", "Atualização disponível", MessageBoxButtons.OK, MessageBoxIcon.Information);

                tsmNovaVersaoDisponivel.Enabled = true;
                tsmNovaVersaoDisponivel.Tag = args;
                tsmNovaVersaoDisponivel.Text = tsmNovaVersaoDisponivel.Text + " (" + args.CurrentVersion + ")";
            }
        }

        /// <summary>
        /// Asks for confirmation and downloads the update described by the arguments kept in the
        /// item's Tag. The item only becomes enabled once AutoUpdaterOnCheckForUpdateEvent has set
        /// that Tag.
        /// </summary>
        private void tsmNovaVersaoDisponivel_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Deseja atualizar agora?", "Atualização disponível", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {

                try
                {
                    // Application.Exit is requested only when DownloadUpdate returns true;
                    // download errors are shown with the exception type as the caption.
                    if (AutoUpdater.DownloadUpdate((UpdateInfoEventArgs)tsmNovaVersaoDisponivel.Tag))
                        Application.Exit();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same text-driven start or stop as tsmServicoBackup_Click, for the hybrid synchronization
        /// service.
        /// </summary>
        private void tsmServicoSincronizarHibrido_Click(object sender, EventArgs e)
        {
            try
            {
                #region Servico Sincronização Hibrido
                if (serviceHibrido != null)
                {
                    serviceHibrido.Refresh();

                    if (tsmServicoSincronizarHibrido.Text.Contains("INICIAR"))
                    {
                        serviceHibrido.Start();
                    }
                    else if (tsmServicoSincronizarHibrido.Text.Contains("PARAR"))
                    {
                        serviceHibrido.Stop();
                    }
                }
                #endregion
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }
        }

        #endregion
    }
}
