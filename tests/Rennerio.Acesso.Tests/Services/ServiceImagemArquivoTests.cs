using System;
using System.IO;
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
            byte[] jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
            var imagem = new APL_ImagemDAO().salvarOuAtualizar(new APL_ImagemDTO { CodigoCliente = 1, Unidade = "101", Tipo = "PESSOA", Img = Convert.ToBase64String(jpeg), Length = jpeg.Length.ToString() });

            // What the service's 02:00 timer does: a new ImagemArquivoNegocios on the service, LimparBanco.
            var servico = Servico.Criar("ServiceImagemArquivo");
            var negocios = new Negocios.Processador.Service.ImagemArquivoNegocios((Interfaces.IGenericoView)servico);
            Assert.True(negocios.ParametroDTO.UtilizaImagemArquivo);
            negocios.LimparBanco().Wait();

            string arquivo = Path.Combine((string)Servico.Campo(negocios, "_imageFolder"), imagem.CodigoImagem + ".jpg");
            Assert.Equal(jpeg, File.ReadAllBytes(arquivo));
            Assert.Null(new APL_ImagemDAO().retornaImagemPorCodigo(imagem.CodigoImagem).Img);
        }
    }
}
