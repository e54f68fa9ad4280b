using System;
using System.Net;
using System.Net.Sockets;

namespace Rennerio.Acesso.Tests
{
    // Starts a device stand-in from stubs/devices (python3) on a free loopback port and stops it when disposed.
    public sealed class StandIn : IDisposable
    {
        private readonly Aparelho _processo;
        public int Porta { get; }

        public StandIn(string pScript, string pArgumentos = "")
        {
            Porta = PortaLivre();
            _processo = new Aparelho(pScript, "--port " + Porta + " " + pArgumentos, Porta);
        }

        public static int PortaLivre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        public void Dispose() => _processo.Dispose();
    }
}
