// Test helper (Api): runs the API the solution builds (005 Rennerio.Acesso.API.dll, with dotnet) on a free loopback port,
// against the tests' database its appsettings.json names; the client reaches it at http://UsuarioAPI:SenhaAPI. Stops it when disposed.
using System;
using System.Diagnostics;
using System.IO;

namespace Rennerio.Acesso.Tests
{
    public sealed class Api : IDisposable
    {
        private readonly Process _processo;
        public int Porta { get; } = StandIn.PortaLivre();

        public Api()
        {
            string configuracao = Path.GetFileName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)));
            string pasta = Path.Combine(Aparelho.Raiz(), "005_RennerioAcesso", "bin", configuracao, "net10.0");
            var inicio = new ProcessStartInfo("dotnet", "Rennerio.Acesso.API.dll")
            { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            inicio.EnvironmentVariables["Kestrel__Endpoints__Http__Url"] = "http://127.0.0.1:" + Porta;
            _processo = Process.Start(inicio);
            _processo.OutputDataReceived += (s, e) => { };
            _processo.BeginOutputReadLine();
            _processo.BeginErrorReadLine();
            if (!Aparelho.Ate(() => Aparelho.Escuta(Porta), 30000))
                throw new TimeoutException(Path.Combine(pasta, "Rennerio.Acesso.API.dll") + " did not start");
        }

        public void Dispose()
        {
            try { if (!_processo.HasExited) _processo.Kill(); } catch (InvalidOperationException) { }
            _processo.Dispose();
        }
    }
}
