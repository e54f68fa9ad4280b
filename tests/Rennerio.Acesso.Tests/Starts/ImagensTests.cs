using System;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Negocios.Imagens.Movimentacoes;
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
    }
}
