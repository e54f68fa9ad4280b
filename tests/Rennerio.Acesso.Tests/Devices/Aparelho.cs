// Test helper (Aparelho): starts a device stand-in from stubs/devices (python3) with its own arguments (ports chosen by the test),
// waits for its first port, and waits for the PRO_Acessos row an access event ends as.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;

namespace Rennerio.Acesso.Tests
{
    public sealed class Aparelho : IDisposable
    {
        private readonly Process _processo;

        public static string Raiz()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (raiz != null && !Directory.Exists(Path.Combine(raiz, "stubs", "devices"))) raiz = Path.GetDirectoryName(raiz);
            return raiz;
        }

        public Aparelho(string pScript, string pArgumentos, int pPortaEspera)
            : this(new ProcessStartInfo("python3", "\"" + Path.Combine(Raiz(), "stubs", "devices", pScript) + "\" " + pArgumentos), pScript, pPortaEspera, 10000) { }

        // Any other program the tests start (the API's dll): its output is drained, and it must listen on pPortaEspera in time.
        public Aparelho(ProcessStartInfo pInicio, string pNome, int pPortaEspera, int pMilissegundos)
        {
            pInicio.UseShellExecute = false;
            pInicio.RedirectStandardOutput = pInicio.RedirectStandardError = true;
            _processo = Process.Start(pInicio);
            _processo.OutputDataReceived += (s, e) => { };
            _processo.BeginOutputReadLine();
            _processo.BeginErrorReadLine();
            if (!Ate(() => Escuta(pPortaEspera), pMilissegundos))
                throw new TimeoutException(pNome + " did not start");
        }

        public static bool Escuta(int pPorta)
        {
            try { using (new TcpClient("127.0.0.1", pPorta)) return true; } catch (SocketException) { return false; }
        }

        public static void Linha(int pPorta, string pTexto)
        {
            using (var c = new TcpClient("127.0.0.1", pPorta))
            {
                byte[] b = System.Text.Encoding.ASCII.GetBytes(pTexto + "\n");
                c.GetStream().Write(b, 0, b.Length);
                Thread.Sleep(200);
            }
        }

        public static bool Ate(Func<bool> pCondicao, int pMilissegundos)
        {
            var relogio = Stopwatch.StartNew();
            while (relogio.ElapsedMilliseconds < pMilissegundos)
            {
                if (pCondicao()) return true;
                Thread.Sleep(100);
            }
            return pCondicao();
        }

        public static int UltimoAcesso() => new PRO_AcessosDAO().retornaUltimo()?.CodigoAcesso ?? 0;

        // The first PRO_Acessos row written after pDesde by the equipment (TipoEquipamento contains pTipo), or null.
        public static PRO_AcessosDTO AguardaAcesso(int pDesde, string pTipo, int pCodigoEquipamento, int pMilissegundos = 8000)
        {
            PRO_AcessosDTO acesso = null;
            Ate(() => (acesso = new PRO_AcessosDAO().retornaListaAcimaDe(pDesde)
                .FirstOrDefault(a => (a.TipoEquipamento ?? "").Contains(pTipo) && a.CodigoEquipamento == pCodigoEquipamento)) != null, pMilissegundos);
            return acesso;
        }

        public void Dispose()
        {
            try { if (!_processo.HasExited) _processo.Kill(); } catch (InvalidOperationException) { }
            _processo.Dispose();
        }
    }
}
