using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using Xunit;
using MenuProcessador = Rennerio.Acesso.WindowsForms.Processador.Movimentacoes.frmMenuPrincipal;

namespace Rennerio.Acesso.Tests.Menus
{
    // The Processador's tray menu: its UDP 7550 command bus, with a Linear Ethernet board row pointed at
    // stubs/devices/linear/linear_standin.py.
    public class ProcessadorMenuTests
    {
        static int PortaLivre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        /// <summary>
        /// Walks up from the test binary folder to the first ancestor that holds a "stubs" folder.
        /// If none has one, Parent turns null at the root and the loop throws.
        /// </summary>
        static string StandIn(string caminho)
        {
            var pasta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(pasta.FullName, "stubs"))) pasta = pasta.Parent;
            return Path.Combine(pasta.FullName, "stubs", caminho);
        }

        // The menu binds UDP 7550 when built; another test may hold it for a moment.
        static MenuProcessador Menu()
        {
            // The exception filter retries only while i < 100, sleeping 200 ms each time, so about
            // 20 seconds in all. On the 101st failure (i == 100) the filter is false and the
            // SocketException reaches the test.
            for (int i = 0; ; i++)
                try { return new MenuProcessador(); }
                catch (SocketException) when (i < 100) { System.Threading.Thread.Sleep(200); }
        }

        [Fact]
        public void AbaAcessosListaAsLinhasGravadas()
        {
            var menu = Menu();
            try
            {
                string pessoa = Operador.Unico("ACESSO ");
                new PRO_AcessosDAO().salvarOuAtualizar(new PRO_AcessosDTO { CodigoCliente = 1, TipoEquipamento = "Control ID - Terminal", NomePessoa = pessoa, DataHora = DateTime.Now, DataHoraGerou = DateTime.Now });
                // The private timer handler is called directly with a null sender, so the test
                // needs no message loop and does not wait for the timer to fire.
                typeof(MenuProcessador).GetMethod("tmrAcessos_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { null, EventArgs.Empty });
                // The handler fills the private BSAcessosDTO binding source; its items are
                // searched for the row saved just above.
                Assert.Contains(Tela.Campo<System.Windows.Forms.BindingSource>(menu, "BSAcessosDTO").Cast<PRO_AcessosDTO>(), a => a.NomePessoa == pessoa);
            }
            finally { Tela.Campo<UdpClient>(menu, "serverUDP").Close(); }
        }

        // frmCatraca saves Marca "ControlID"; the turnstile monitor asks for "CONTROLID" (SQL Server's collation ignores case).
        [Fact]
        public void CatracaGravadaPeloCadastroEAchadaPeloMonitorDeCatracas()
        {
            // A Guid in the description lets the assertion pick this test's turnstile out of the
            // other rows in the shared database.
            string descricao = "Catraca " + Guid.NewGuid();
            new PRO_CatracaDAO().salvarOuAtualizar(new PRO_CatracaDTO { CodigoCliente = 1, Marca = "ControlID", Descricao = descricao, UltimoEvento = DateTime.Now });
            var menu = Menu();
            try { Assert.Contains(Tela.Campo<Negocios.Processador.Movimentacoes.MenuPrincipalNegocios>(menu, "_negocios").RetornaListaCatracaPorMarca("CONTROLID"), c => c.Descricao == descricao); }
            finally { Tela.Campo<UdpClient>(menu, "serverUDP").Close(); }
        }

        // Nobody logs in to the Processador: its monitor thread saves the terminal's serial and sets the monitor to the
        // API (ADM_Parametro UsuarioAPI:SenhaAPI, here a listener of the test's), where the terminal then posts its accesses.
        [Fact]
        public void MonitorDoTerminalControlIDApontaParaAApiSemUsuarioLogado()
        {
            int porta = PortaLivre(), api = PortaLivre(), serial = new Random().Next(100000, int.MaxValue);
            var logado = Memoria.usuarioLogado;
            // The logged-in user is cleared so the monitor runs with no user, and it is restored
            // in finally.
            Memoria.usuarioLogado = null;
            MenuProcessador menu = null;
            using (var ouvinte = new HttpListener())
            using (new Aparelho("controlid/controlid_standin.py", "--port " + porta + " --device-id " + serial, porta))
                try
                {
                    ouvinte.Prefixes.Add("http://127.0.0.1:" + api + "/");
                    ouvinte.Start();
                    // The request is awaited before the monitor starts, so the first call the
                    // terminal sends is the one captured.
                    var chamada = ouvinte.GetContextAsync();
                    Servico.Parametro(p => { p.UsuarioAPI = "127.0.0.1"; p.SenhaAPI = api.ToString(); });
                    new PRO_TerminalBiometricoDAO().salvarOuAtualizar(new PRO_TerminalBiometricoDTO(Util.MarcasTermBiometrico.CONTROLID)
                    { CodigoCliente = 1, Descricao = "ControlID monitor", Host = "127.0.0.1", Porta = porta.ToString(), Usuario = "admin", Senha = "admin", UltimoEvento = DateTime.Now });

                    menu = Menu();
                    // SetCentralMonitoramentoControlID runs on a background thread, so it cannot
                    // keep the test process alive. The test never joins it.
                    new System.Threading.Thread(menu.SetCentralMonitoramentoControlID) { IsBackground = true }.Start();

                    // A person at the reader until the monitor is set and the terminal posts the access.
                    using (var web = new WebClient())
                        Tela.Esperar(() =>
                        {
                            string url = "http://127.0.0.1:" + porta + "/", sessao = JsonConvert.DeserializeAnonymousType(web.UploadString(url + "login.fcgi", "{\"login\":\"admin\",\"password\":\"admin\"}"), new { session = "" }).session;
                            web.UploadString(url + "identify.fcgi?session=" + sessao + "&user_id=1", "");
                            return chamada.Wait(1000);
                        }, "o terminal não enviou o acesso ao monitor", 60);
                    var pedido = chamada.Result.Request;
                    Assert.Equal("/api/notification/dao", pedido.Url.AbsolutePath);
                    Assert.Contains("\"device_id\": \"" + serial + "\"", new StreamReader(pedido.InputStream).ReadToEnd());
                }
                finally
                {
                    Memoria.usuarioLogado = logado;
                    // menu is still null if anything failed before the form was built.
                    if (menu != null) Tela.Campo<UdpClient>(menu, "serverUDP").Close();
                }
        }

        [Fact]
        public void AcionarRecebidoNaPorta7550AbreOReleDaPlacaLinear()
        {
            int porta1 = PortaLivre(), porta2 = PortaLivre();
            var saida = new List<string>();
            // -u makes Python write its output unbuffered, so lines arrive as they are printed.
            // Redirecting stdout requires UseShellExecute to be false.
            var placaLinear = Process.Start(new ProcessStartInfo("python3", $"-u \"{StandIn("devices/linear/linear_standin.py")}\" --port1 {porta1} --port2 {porta2}")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // The handler runs on a thread-pool thread while the test reads the list, so both
            // sides lock it. A null Data marks the end of the stream and is skipped.
            placaLinear.OutputDataReceived += (s, e) => { if (e.Data != null) lock (saida) saida.Add(e.Data); };
            placaLinear.BeginOutputReadLine();
            MenuProcessador menu = null;
            try
            {
                Tela.Esperar(() => { lock (saida) return saida.Any(l => l.Contains("stand-in on")); }, "a placa não subiu");
                var placa = new PRO_LinearEthernetDAO().salvarOuAtualizar(new PRO_LinearEthernetDTO
                {
                    CodigoCliente = 1, Descricao = Operador.Unico("PLACA "), Host = "127.0.0.1", PortaTCP1 = porta1.ToString(), PortaTCP2 = porta2.ToString(),
                    PortaUDP1 = "0", PortaUDP2 = "0", PortaWeb = "0", Endereco = 1, UltimoEvento = DateTime.Now
                });

                // The menu's UDP command bus, as its Load starts it (threadSocket). The device connections InicializaSistemas
                // starts are left out here: the shared test database holds other tests' Dahua rows, whose failed login
                // ends the process (csConexaoDahuaCameraIP), and the ACIONAR below opens its own socket to the board.
                menu = new MenuProcessador();
                typeof(MenuProcessador).GetMethod("InicializaSocket", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);

                // Endereco 1 on the board and Rele 2 here give the expected line "relay 2 opened
                // on board 1". CodigoPlaca comes from the row returned by salvarOuAtualizar.
                var acionador = new APL_AcionadorDTO { CodigoCliente = 1, TipoEquipamento = "Linear - Controladora Ethernet I & II", CodigoEquipamento = placa.CodigoPlaca, Rele = 2 };
                // The acionador travels as a JSON string inside Parametros, and the whole command
                // is then serialized again.
                var comando = new Util.Comando { TipoEquipamento = "ACIONAR", Parametros = new[] { JsonConvert.SerializeObject(acionador) } };
                using (var cliente = new UdpClient())
                {
                    byte[] dados = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                    cliente.Send(dados, dados.Length, new IPEndPoint(IPAddress.Loopback, 7550));
                }

                // List.Contains needs the whole line to match exactly, whereas the startup check
                // above matches a substring.
                Tela.Esperar(() => { lock (saida) return saida.Contains("relay 2 opened on board 1"); }, "a placa não recebeu o acionamento do relé");
            }
            finally
            {
                if (menu != null) Tela.Campo<UdpClient>(menu, "serverUDP").Close();
                placaLinear.Kill();
            }
        }
    }
}
