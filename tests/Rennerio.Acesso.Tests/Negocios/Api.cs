// Test helper (Api): runs the API the solution builds (005 Rennerio.Acesso.API.dll, with dotnet) on a free loopback port,
// against the tests' database its appsettings.json names; the client reaches it at http://UsuarioAPI:SenhaAPI. Stops it when disposed.
using System;
using System.Diagnostics;
using System.IO;

namespace Rennerio.Acesso.Tests
{
    public sealed class Api : IDisposable
    {
        private readonly Aparelho _processo;
        public int Porta { get; } = StandIn.PortaLivre();

        public Api()
        {
            string configuracao = Path.GetFileName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)));
            string pasta = Path.Combine(Aparelho.Raiz(), "005_RennerioAcesso", "bin", configuracao, "net10.0");
            var inicio = new ProcessStartInfo("dotnet", "Rennerio.Acesso.API.dll") { WorkingDirectory = pasta };
            inicio.EnvironmentVariables["Kestrel__Endpoints__Http__Url"] = "http://127.0.0.1:" + Porta;
            _processo = new Aparelho(inicio, Path.Combine(pasta, "Rennerio.Acesso.API.dll"), Porta, 30000);
        }

        public void Dispose() => _processo.Dispose();
    }
}
