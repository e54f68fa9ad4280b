/*
 * Unit checks on Util helpers: Base64Encode and Traduz for the connection file, image-to-text
 * conversion both ways, ValidaImage resizing or refusing photos, password hashes agreeing with
 * UtilClasses, VerifyHashedPassword refusing bad keys, and enum members that share a value.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.Framework;
using Xunit;
using static Rennerio.Acesso.Framework.Util;

namespace Rennerio.Acesso.Tests
{
    public class UtilTests
    {
        [Fact]
        public void RennerioBwdEscritoComBase64EncodeLidoComTraduz()
        {
            // Written as frmConfiguracaoInicial.GravarCaminhoDoBanco writes it, read as ManagerSession reads line 3.
            string conexao = "Data Source=127.0.0.1,1433;Initial Catalog=RENNERIO-ACESSO;User ID=sa;Password=É";
            string arquivo = Path.GetTempFileName();
            // Lines end in CRLF and the file starts with a UTF-8 byte order mark, as the writer on
            // the next line produces, so reading must cope with the mark on the first line. The
            // "É" in the password checks that non-ASCII text survives.
            File.WriteAllText(arquivo, Util.Base64Encode("Processador") + "\r\n" + Util.Base64Encode("ConnectString") + "\r\n"
                + Util.Base64Encode(conexao) + "\r\n", new UTF8Encoding(true));

            string[] linhas = File.ReadAllLines(arquivo);
            File.Delete(arquivo);

            Assert.DoesNotContain("RENNERIO", linhas[2]);
            Assert.Equal(conexao, Util.Traduz(linhas[2]));
            Assert.Equal("Processador", Util.Traduz(linhas[0]));
            // Text that is not an encoded line gives an empty string rather than an exception.
            Assert.Equal("", Util.Traduz("não é uma linha do arquivo"));
        }

        [Fact]
        public void ImagemVaiParaTextoEVolta()
        {
            using (var bmp = new Bitmap(40, 30))
            {
                // A single red pixel at (5, 7) makes the lossless PNG round trip checkable pixel
                // by pixel.
                bmp.SetPixel(5, 7, Color.Red);
                string texto = Util.ConvertImageInString(bmp, ImageFormat.Png);
                using (Image volta = Util.ConvertStringInImage(texto))
                {
                    Assert.Equal(40, volta.Width);
                    Assert.Equal(30, volta.Height);
                    Assert.Equal(Color.Red.ToArgb(), ((Bitmap)volta).GetPixel(5, 7).ToArgb());
                }
            }
            // An empty string gives null, not an image.
            Assert.Null(Util.ConvertStringInImage(""));
        }

        [Fact]
        public void ValidaImageReduzFotoGrandeERecusaPequena()
        {
            string grande;
            using (var bmp = new Bitmap(1280, 1600))
                grande = Util.ConvertImageInString(bmp);
            // A 1280×1600 photo is accepted and rewritten in place. Scaling its width to 600
            // scales its height by the same ratio: 1600 × 600 / 1280 = 750.
            Assert.True(Util.ValidaImage(ref grande));
            using (Image reduzida = Util.ConvertStringInImage(grande))
            {
                Assert.True(reduzida.Width <= 600 && reduzida.Height <= 1200);
                Assert.Equal(750, reduzida.Height);
            }

            string pequena;
            using (var bmp = new Bitmap(100, 200))
                pequena = Util.ConvertImageInString(bmp);
            string antes = pequena;
            // A small photo is refused and the ref string is left exactly as it was.
            Assert.False(Util.ValidaImage(ref pequena));
            Assert.Equal(antes, pequena);

            string alta;
            using (var bmp = new Bitmap(200, 500))
                alta = Util.ConvertImageInString(bmp);
            // A 200×500 photo is also refused, even though it is taller than the one before.
            Assert.False(Util.ValidaImage(ref alta));
        }

        [Fact]
        public void SenhaDoUsuarioConfereComUtilEUtilClasses()
        {
            var usuario = new ADM_UsuarioDTO { Senha = "porteiro#1" };
            // Replaces Senha with its hash. It must equal UtilClasses.GetHash, and Util.VerifyHash
            // must accept only the original password.
            usuario.convertSenhaEmHash();

            Assert.Equal(UtilClasses.GetHash("porteiro#1"), usuario.Senha);
            Assert.True(Util.VerifyHash("porteiro#1", usuario.Senha));
            Assert.False(Util.VerifyHash("porteiro#2", usuario.Senha));
        }

        [Fact]
        public void ChaveDeValidacaoErradaOuMalFormadaEhRecusada()
        {
            // 49 bytes in the key's layout but not derived from this code: refused.
            byte[] chave = new byte[0x31];
            for (int i = 1; i < chave.Length; i++) chave[i] = (byte)i;
            Assert.False(Util.VerifyHashedPassword(System.Convert.ToBase64String(chave), "Q09ESUdPTUFRVUlOQQ=="));
            // Text that is not Base64, a key of 48 bytes (one short of the 0x31 layout) and null
            // all return false instead of throwing.
            Assert.False(Util.VerifyHashedPassword("não é base64", "codigo"));
            Assert.False(Util.VerifyHashedPassword(System.Convert.ToBase64String(new byte[48]), "codigo"));
            Assert.False(Util.VerifyHashedPassword(null, "codigo"));
        }

        [Fact]
        public void MarcasEmOutraGrafiaChegamAoMesmoRamoEGuardamONomeDoBanco()
        {
            // frmAntenaUHF switches on Primme/UHFImpinJ, the DAO lists by the uppercase name.
            Assert.Equal("CONTROLID", MarcasAntenaUHF.Primme.ToString());
            Assert.Equal("SEMPARAR", MarcasAntenaUHF.UHFImpinJ.ToString());
            // frmAcionador passes CONTROLADORA, AcionadorNegocios switches on LinearEthernet.
            Assert.Equal(TipoAcionador.LinearEthernet, TipoAcionador.CONTROLADORA);
            Assert.Equal(TipoAcionador.PlacaBravas, TipoAcionador.Bravas_LPRPlaca);
        }
    }
}
