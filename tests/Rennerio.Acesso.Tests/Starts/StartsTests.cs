using System.IO;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // The two starts as a user meets them on a new machine (004 and 006 Program.cs), against the database stand-in.
    [Collection("Starts")]
    public class StartsTests
    {
        [Fact]
        public void ProcessadorSemRennerioBwdPedeOBancoGravaOArquivoEAbreOMenu()
        {
            // A camera row left by another test, at a port nothing answers, ends the Processador as its
            // connection's catch does (csConexaoDahuaCameraIP): the new installation starts with none.
            var cameras = new DataAccess.PRO_CameraIPDAO();
            foreach (var camera in cameras.retornaTodos()) cameras.excluir(camera);

            using (var programa = new Programa("Rennerio.Acesso.Processador.exe"))
            {
                Assert.True(programa.EsperarJanela("BANCO DE DADOS"), "frmAlterarCaminhoBanco não abriu");
                Assert.False(File.Exists(programa.Bwd));

                // Servidor is the first field; GRAVAR is the dialog's AcceptButton.
                Programa.Xdotool("type --delay 30 \"127.0.0.1, 1433\"");
                Programa.Xdotool("key Return");

                Assert.True(programa.EsperarJanela("^PROCESSADOR$", 120), "o menu do Processador não abriu");
                var linhas = File.ReadAllLines(programa.Bwd);
                Assert.Contains("Data Source=127.0.0.1, 1433", Framework.Util.Traduz(linhas[2]));
                Assert.Contains("Initial Catalog=RENNERIO-ACESSO", Framework.Util.Traduz(linhas[2]));
            }
        }

        [Fact]
        public void ClienteSemLicencaParaNaValidacaoDaCopia()
        {
            using (var programa = new Programa("Rennerio.Acesso.exe"))
            {
                // "Atenção": xdotool does not match the title's accented letters, so they stand as any.
                Assert.True(programa.EsperarJanela("^Aten.*o$"), "a pergunta de validação não apareceu");
                Programa.Xdotool("key Return"); // Yes: validar agora

                Assert.True(programa.EsperarJanela("^VALIDA MAQUINA$"), "frmValidaSerial não abriu");
                Assert.False(programa.EsperarJanela("^(LOGIN|BANCO DE DADOS)$", 3));
                Assert.False(File.Exists(programa.Bwd));
            }
        }
    }
}
