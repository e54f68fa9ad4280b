using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // The starts run one at a time and alone: each program listens on the same UDP port and looks for its windows by name.
    [CollectionDefinition("Starts", DisableParallelization = true)]
    public class StartsCollection { }

    // One program started as its users start it: `mono X.exe` under the test's Xvfb (DISPLAY), MONO_IOMAP=all, from a
    // clean folder holding a copy of the built program (the test's output folder) and no Rennerio.bwd.
    sealed class Programa : IDisposable
    {
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "rennerio-start-" + Guid.NewGuid().ToString("N"));
        readonly Process processo;

        public Programa(string exe)
        {
            Directory.CreateDirectory(Pasta);
            foreach (var arquivo in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory)
                         .Where(a => a.EndsWith(".dll") || a.EndsWith(".exe") || a.EndsWith(".exe.config")))
                File.Copy(arquivo, Path.Combine(Pasta, Path.GetFileName(arquivo)));
            var inicio = new ProcessStartInfo("mono", exe) { WorkingDirectory = Pasta, UseShellExecute = false };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            processo = Process.Start(inicio);
        }

        public string Bwd => Path.Combine(Pasta, "Rennerio.bwd");

        // Waits for a window whose name matches (xdotool's regular expression) and says whether it came.
        public bool EsperarJanela(string nome, int segundos = 60)
        {
            for (var fim = DateTime.Now.AddSeconds(segundos); DateTime.Now < fim && !processo.HasExited; Thread.Sleep(500))
                if (Xdotool("search --name \"" + nome + "\"").Trim().Length > 0) return true;
            return false;
        }

        public static string Xdotool(string argumentos)
        {
            using (var x = Process.Start(new ProcessStartInfo("xdotool", argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                var saida = x.StandardOutput.ReadToEnd();
                x.WaitForExit();
                return saida;
            }
        }

        public void Dispose()
        {
            try { if (!processo.HasExited) processo.Kill(); processo.WaitForExit(10000); } catch (InvalidOperationException) { }
            try { Directory.Delete(Pasta, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
