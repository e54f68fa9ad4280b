using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Negocios.Imagens.Movimentacoes;
using Rennerio.Acesso.Tests.Forms;
using Rennerio.Acesso.WindowsForms.Imagens.Movimentacoes;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // Imagens' window (011 Program.cs runs it) over the database stand-in: the camera wall lists the DVRs of the
    // database and its presenter the cameras of the one chosen.
    [Collection("Starts")]
    public class ImagensTests
    {
        [Fact]
        public void TelaPrincipalAbreComOsDVRsEAsCamerasDoBanco()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            var cliente = new APL_ClienteDAO().salvarOuAtualizar(new APL_ClienteDTO(0, "Cond " + marca, "Rua A, 10", "Condomínio " + marca));
            var dvr = new PRO_DVRDAO().salvarOuAtualizar(new PRO_DVRDTO { CodigoCliente = cliente.Codigo, Marca = "DAHUA", Host = "127.0.0.1", PortaDados = "37777", Descricao = "DVR " + marca, Usuario = "admin", Senha = "admin", QuantidadeCameras = 2 });
            var cameras = new PRO_CameraDAO();
            cameras.salvarOuAtualizar(new PRO_CameraDTO { CodigoCliente = cliente.Codigo, CodigoDVR = dvr.CodigoDVR, NumeroCamera = 1, Descricao = "Portão" });
            cameras.salvarOuAtualizar(new PRO_CameraDTO { CodigoCliente = cliente.Codigo, CodigoDVR = dvr.CodigoDVR, NumeroCamera = 2, Descricao = "Garagem" });

            using (var tela = new frmTelaPrincipal())
            {
                tela.Show();
                Application.DoEvents();

                var lido = Assert.Single(tela.ListaDeDVR, d => d.Descricao == "DVR " + marca);
                var principais = new TelaPrincipalNegocios(tela).RetornaListaCamerasPrincipais(lido);
                Assert.Equal(new[] { "Portão", "Garagem" }, principais.OrderBy(c => c.NumeroCamera).Select(c => c.Descricao));
                tela.Close();
            }
        }

        // Kept open: the form's callback listens on it again after each message, as on its own port 7550.
        static UdpClient porta;

        [Fact]
        public void MensagemUdpDoClienteEscolheODvrNaTela()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            var cliente = new APL_ClienteDAO().salvarOuAtualizar(new APL_ClienteDTO(0, "Cond " + marca, "Rua A, 10", "Condomínio " + marca));
            for (int i = 0; i < 2; i++)
                new PRO_DVRDAO().salvarOuAtualizar(new PRO_DVRDTO { CodigoCliente = cliente.Codigo, Marca = "DAHUA", Host = "127.0.0.1", PortaDados = "1", Descricao = "DVR " + marca + i, Usuario = "admin", Senha = "admin", QuantidadeCameras = 1 });
            PRO_DVRDTO dvr = null, escolhido = null, aberto = null;

            Telas.Rodar(() =>
            {
                using (var tela = new frmTelaPrincipal())
                {
                    // Without its Load's listener, which would keep port 7550 taken for the rest of the run.
                    tela.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), tela, "frmPrincipal_Load");
                    tela.Show();
                    Telas.Bombear();
                    // The message names the DVR in two digits and the client in five: a DVR of the client after its first.
                    dvr = tela.ListaDeDVR.Where(d => d.CodigoCliente == cliente.Codigo && d.CodigoDVR > 1 && d.CodigoDVR < 100).Last();
                    // The form's receive callback, on a port of the test's own, as the listener on 7550 runs it.
                    porta = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
                    porta.BeginReceive((AsyncCallback)Delegate.CreateDelegate(typeof(AsyncCallback), tela, "ReceiveCallback"), porta);
                    var dados = Encoding.ASCII.GetBytes(dvr.CodigoDVR.ToString("D2") + cliente.Codigo.ToString("D5") + "0000000000");
                    using (var envio = new UdpClient())
                        envio.Send(dados, dados.Length, (IPEndPoint)porta.Client.LocalEndPoint);
                    Aparelho.Ate(() => { Telas.Bombear(); return Telas.Campo<PRO_DVRDTO>(tela, "DVRSelecionado") != null; }, 5000);
                    aberto = Telas.Campo<PRO_DVRDTO>(tela, "DVRSelecionado");
                    escolhido = (PRO_DVRDTO)Telas.Campo<BindingSource>(tela, "BSDVRDTO").Current;
                    tela.Close();
                }
            });

            Assert.NotNull(aberto); // the message reached the screen, which opened a DVR
            Assert.Equal(dvr.CodigoDVR, escolhido.CodigoDVR);
        }
    }
}
