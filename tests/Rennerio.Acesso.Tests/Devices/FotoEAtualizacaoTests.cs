using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AutoUpdaterDotNET;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Tests.Forms;
using Rennerio.Acesso.WindowsForms;
using Rennerio.Acesso.WindowsForms.Componentes;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // The screens backed by vendor SDKs: the webcam (AForge stand-in) and DVR (dhnetsdk stand-in with the Dahua device
    // stand-in) photo screens, and the update check (AutoUpdater stand-in) against the update feed stand-in.
    public class FotoEAtualizacaoTests
    {
        static Size Imagem(string pBase64)
        {
            using (var ms = new MemoryStream(Convert.FromBase64String(pBase64)))
            using (var img = Image.FromStream(ms))
                return img.Size;
        }

        [Fact]
        public void TirarFotoDaWebcamEDoDVRDevolvemUmaImagem()
        {
            string webcam = null, dvr = null;
            int porta = StandIn.PortaLivre();
            using (new Aparelho("dahua/dahua_standin.py", "--port " + porta, porta))
                Telas.Rodar(() =>
                {
                    using (var tela = new frmTirarFoto("WC", ""))
                    {
                        tela.Show();
                        Aparelho.Ate(() => { Telas.Bombear(); return Telas.Campo<PictureBox>(tela, "pbxImagem").Tag != null; }, 5000);
                        Telas.Clicar(tela, "btnCapture_Click");
                        webcam = tela.ImagemCapturada;
                    }
                    var dvrDTO = new PRO_DVRDTO { Host = "127.0.0.1", PortaDados = porta.ToString(), Usuario = "admin", Senha = "admin" };
                    using (var tela = new frmTirarFotoDVR(dvrDTO, new PRO_CameraDTO { NumeroCamera = 1 }))
                    {
                        tela.Show();
                        Telas.Bombear();
                        Telas.Clicar(tela, "btnCapturar_Click");
                        Aparelho.Ate(() => { Telas.Bombear(); return tela.ImagemCapturada != null; }, 5000);
                        dvr = tela.ImagemCapturada;
                    }
                });

            Assert.False(string.IsNullOrEmpty(webcam));
            Assert.True(Imagem(webcam).Width > 0);
            Assert.False(string.IsNullOrEmpty(dvr));
            Assert.True(Imagem(dvr).Width > 0);
        }

        [Fact]
        public void VerificacaoDeAtualizacaoDoLoginLeOFeedNoLoopback()
        {
            int porta = StandIn.PortaLivre();
            UpdateInfoEventArgs recebido = null;
            CheckForUpdateEventHandler guarda = a => recebido = a;
            using (new Aparelho("updatefeed/updatefeed_standin.py", "--port " + porta + " --version 0.0.0.0", porta))
            {
                // Screens opened by earlier tests may still hold handlers of their own: the check starts with none.
                typeof(AutoUpdater).GetField("CheckForUpdateEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
                AutoUpdater.CheckForUpdateEvent += guarda;
                try
                {
                    Telas.Rodar(() =>
                    {
                        // Mono posts to the UI thread that first made a control in this process (an earlier test's,
                        // gone by now): with no context here the check reports from its own thread.
                        WindowsFormsSynchronizationContext.AutoInstall = false;
                        SynchronizationContext.SetSynchronizationContext(null);
                        using (var login = new frmLogin("http://127.0.0.1:" + porta + "/acesso-client.xml"))
                        {
                            login.Show();
                            Aparelho.Ate(() => { Telas.Bombear(); return recebido != null; }, 5000);
                        }
                    });
                }
                finally { AutoUpdater.CheckForUpdateEvent -= guarda; WindowsFormsSynchronizationContext.AutoInstall = true; }
            }

            Assert.NotNull(recebido);
            Assert.Null(recebido.Error);
            Assert.Equal("0.0.0.0", recebido.CurrentVersion);
            Assert.False(recebido.IsUpdateAvailable); // a feed no newer than the running program offers nothing
            Assert.Equal("http://127.0.0.1:" + porta + "/acesso-client.exe", recebido.DownloadURL);
        }
    }
}
