using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.Acesso.Tests
{
    // Starts a device stand-in from stubs/devices (python3) on a free loopback port and stops it when disposed.
    public sealed class StandIn : IDisposable
    {
        private readonly Process _processo;
        public int Porta { get; }

        public StandIn(string pScript, string pArgumentos = "")
        {
            Porta = PortaLivre();
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (raiz != null && !Directory.Exists(Path.Combine(raiz, "stubs", "devices"))) raiz = Path.GetDirectoryName(raiz);
            _processo = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(raiz, "stubs", "devices", pScript) + "\" --port " + Porta + " " + pArgumentos)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            _processo.OutputDataReceived += (s, e) => { };
            _processo.BeginOutputReadLine();
            _processo.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Porta)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException(pScript + " did not start");
        }

        public static int PortaLivre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        // Sends a control line ("LER 12", "PLACA ABC1D23"...) on a connection of its own.
        public void Linha(string pTexto)
        {
            using (var c = new TcpClient("127.0.0.1", Porta))
            {
                byte[] b = System.Text.Encoding.ASCII.GetBytes(pTexto + "\n");
                c.GetStream().Write(b, 0, b.Length);
                Thread.Sleep(200);
            }
        }

        public void Dispose()
        {
            try { if (!_processo.HasExited) _processo.Kill(); } catch (InvalidOperationException) { }
            _processo.Dispose();
        }
    }
}
