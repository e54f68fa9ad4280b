/*
 * Checks how ImagemArquivoNegocios.LimparBanco moves images out of the database. The service
 * object is created through Servico and passed as the IGenericoView. Without AWS, the bytes go to
 * a .jpg in _imageFolder and the Img column is set to null. With AWS, the test starts a local S3
 * process on port 18102 and checks that each image is uploaded under the client's name. A row
 * already marked AWSBackup is overwritten with the database bytes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceImagemArquivoTests
    {
        [Fact]
        public void ImagensDoBancoViramArquivosEAColunaEsvazia()
        {
            Servico.Parametro(p => { p.UtilizaImagemArquivo = true; p.UtilizaAWS = false; });
            // These bytes must come back exactly from the written file.
            byte[] jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
            var imagem = new APL_ImagemDAO().salvarOuAtualizar(new APL_ImagemDTO { CodigoCliente = 1, Unidade = "101", Tipo = "PESSOA", Img = Convert.ToBase64String(jpeg), Length = jpeg.Length.ToString() });

            // What the service's 02:00 timer does: a new ImagemArquivoNegocios on the service, LimparBanco.
            var servico = Servico.Criar("ServiceImagemArquivo");
            var negocios = new Negocios.Processador.Service.ImagemArquivoNegocios((Interfaces.IGenericoView)servico);
            Assert.True(negocios.ParametroDTO.UtilizaImagemArquivo);
            // LimparBanco returns a Task. Wait blocks until it ends and rethrows any failure
            // wrapped in an AggregateException.
            negocios.LimparBanco().Wait();

            // The file is named after CodigoImagem with .jpg, inside the private _imageFolder.
            string arquivo = Path.Combine((string)Servico.Campo(negocios, "_imageFolder"), imagem.CodigoImagem + ".jpg");
            Assert.Equal(jpeg, File.ReadAllBytes(arquivo));
            Assert.Null(new APL_ImagemDAO().retornaImagemPorCodigo(imagem.CodigoImagem).Img);
        }

        [Fact]
        public void ComAWSAsImagensFicamNoBucketDoCliente()
        {
            // The S3 stand-in on the port the tests' App.config AWSServiceURL names, knowing this run's key pair.
            string pasta = Servico.PastaTemporaria(), cliente = "condominio-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // s3.sh gets the key, secret, port 18102 and storage folder. The port must match the
            // AWSServiceURL in App.config.
            var s3 = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Aparelho.Raiz(), "stubs", "services", "s3.sh") + "\" CHAVE-" + cliente + " segredo 18102 \"" + pasta + "\"") { UseShellExecute = false });
            byte[] nova = { 0xFF, 0xD8, 1, 2, 0xFF, 0xD9 }, trocada = { 0xFF, 0xD8, 3, 4, 0xFF, 0xD9 };
            var dao = new APL_ImagemDAO();
            // The first image has no backup yet. The second is already marked AWSBackup, and an
            // older object is placed for it below.
            var imagens = new[] { dao.salvarOuAtualizar(new APL_ImagemDTO { CodigoCliente = 1, Unidade = "101", Tipo = "PESSOA", Img = Convert.ToBase64String(nova) }),
                dao.salvarOuAtualizar(new APL_ImagemDTO { CodigoCliente = 1, Unidade = "102", Tipo = "PESSOA", Img = Convert.ToBase64String(trocada), AWSBackup = true }) };
            // Each object sits under the client's name and is named after the image code with
            // .jpg.
            Func<APL_ImagemDTO, string> url = i => "http://127.0.0.1:18102/rennerio-acesso/" + cliente + "/" + i.CodigoImagem + ".jpg";
            try
            {
                // Waits up to 120000 ms for the S3 process to listen on 18102.
                Assert.True(Aparelho.Ate(() => Aparelho.Escuta(18102), 120000));
                var web = new WebClient();
                web.UploadData(url(imagens[1]), "PUT", new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 }); // the second one's earlier backup
                Servico.Parametro(p => { p.UtilizaImagemArquivo = true; p.UtilizaAWS = true; p.AWSAccessKey = "CHAVE-" + cliente; p.AWSSecretKey = "segredo"; p.NomeCliente = cliente; });

                new Negocios.Processador.Service.ImagemArquivoNegocios((Interfaces.IGenericoView)Servico.Criar("ServiceImagemArquivo")).LimparBanco().Wait();

                Assert.Equal(nova, web.DownloadData(url(imagens[0])));
                // The older object is replaced with the bytes from the database.
                Assert.Equal(trocada, web.DownloadData(url(imagens[1])));
                // The first image is marked as backed up once uploaded.
                Assert.True(new APL_ImagemDAO().retornaImagemPorCodigo(imagens[0].CodigoImagem).AWSBackup);
                // The column of the image that was already backed up is cleared.
                Assert.Null(new APL_ImagemDAO().retornaImagemPorCodigo(imagens[1].CodigoImagem).Img);
            }
            finally
            {
                // AWS is turned off and the S3 process killed even when an assert fails, because
                // the parameters are shared with the other tests.
                Servico.Parametro(p => p.UtilizaAWS = false);
                if (!s3.HasExited) s3.Kill();
            }
        }
    }
}
