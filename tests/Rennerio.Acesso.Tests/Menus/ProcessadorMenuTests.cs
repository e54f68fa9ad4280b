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

        static string StandIn(string caminho)
        {
            var pasta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(pasta.FullName, "stubs"))) pasta = pasta.Parent;
            return Path.Combine(pasta.FullName, "stubs", caminho);
        }

        [Fact]
        public void AcionarRecebidoNaPorta7550AbreOReleDaPlacaLinear()
        {
            int porta1 = PortaLivre(), porta2 = PortaLivre();
            var saida = new List<string>();
            var placaLinear = Process.Start(new ProcessStartInfo("python3", $"-u \"{StandIn("devices/linear/linear_standin.py")}\" --port1 {porta1} --port2 {porta2}")
            { UseShellExecute = false, RedirectStandardOutput = true });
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

                var acionador = new APL_AcionadorDTO { CodigoCliente = 1, TipoEquipamento = "Linear - Controladora Ethernet I & II", CodigoEquipamento = placa.CodigoPlaca, Rele = 2 };
                var comando = new Util.Comando { TipoEquipamento = "ACIONAR", Parametros = new[] { JsonConvert.SerializeObject(acionador) } };
                using (var cliente = new UdpClient())
                {
                    byte[] dados = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                    cliente.Send(dados, dados.Length, new IPEndPoint(IPAddress.Loopback, 7550));
                }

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
