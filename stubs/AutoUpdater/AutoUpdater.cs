// Stand-in for AutoUpdater.NET (namespace AutoUpdaterDotNET): reads the update feed (XML <item><version/><url/></item>),
// compares its version with the running program's and reports through CheckForUpdateEvent; DownloadUpdate saves the
// installer to the temp folder and starts it. The appSettings key "AutoUpdater.AppCastURL", when set, replaces the
// feed address the program names (so a run can point it at a feed on 127.0.0.1).
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public class UpdateInfoEventArgs : EventArgs
    {
        public bool IsUpdateAvailable { get; set; }
        public string CurrentVersion { get; set; }
        public Version InstalledVersion { get; set; }
        public string DownloadURL { get; set; }
        public Exception Error { get; set; }
    }

    public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

    public static class AutoUpdater
    {
        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        public static void Start(string appCast)
        {
            string endereco = ConfigurationManager.AppSettings["AutoUpdater.AppCastURL"];
            if (string.IsNullOrEmpty(endereco)) endereco = appCast;
            Version instalada = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
            SynchronizationContext contexto = SynchronizationContext.Current;
            new Thread(() =>
            {
                UpdateInfoEventArgs args = Verificar(endereco, instalada);
                if (contexto != null) contexto.Post(_ => Notificar(args), null); else Notificar(args);
            }) { IsBackground = true }.Start();
        }

        internal static UpdateInfoEventArgs Verificar(string endereco, Version instalada)
        {
            UpdateInfoEventArgs args = new UpdateInfoEventArgs { InstalledVersion = instalada };
            try
            {
                using (WebClient cliente = new WebClient())
                {
                    XElement item = XDocument.Parse(cliente.DownloadString(endereco)).Root;
                    if (item.Name.LocalName != "item") item = item.Element("item");
                    args.CurrentVersion = (string)item.Element("version");
                    args.DownloadURL = (string)item.Element("url");
                    args.IsUpdateAvailable = new Version(args.CurrentVersion) > instalada;
                }
            }
            catch (Exception ex)
            {
                args.Error = ex;
            }
            return args;
        }

        private static void Notificar(UpdateInfoEventArgs args)
        {
            // With no handler attached, nothing at all is shown in this stub, while
            // AutoUpdater.NET then shows its own update dialog.
            CheckForUpdateEvent?.Invoke(args);
        }

        public static bool DownloadUpdate(UpdateInfoEventArgs args)
        {
            if (args == null || string.IsNullOrEmpty(args.DownloadURL)) return false;
            string arquivo = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(args.DownloadURL).LocalPath));
            // This stub downloads on the calling thread with no progress window, unlike
            // AutoUpdater.NET's download dialog, and a failing download throws to the caller.
            using (WebClient cliente = new WebClient()) cliente.DownloadFile(args.DownloadURL, arquivo);
            Process.Start(new ProcessStartInfo(arquivo) { UseShellExecute = true });
            return true;
        }
    }
}
