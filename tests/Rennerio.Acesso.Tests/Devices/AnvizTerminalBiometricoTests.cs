using System;
using Rennerio.Acesso.Framework.SDK.AnvizTerminalBiometrico;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class AnvizTerminalBiometricoTests
    {
        [Fact]
        public void TemplateBaixadoDoTerminalEhLidoERespostaCorrompidaEhRecusada()
        {
            var cmd = new Comandos();
            byte[] pedido = cmd.ANVIZ_DownloadFPTemplate(7, 1234, 1);
            Assert.Equal(Comandos.STX, pedido[0]);
            Assert.Equal(7, pedido[4]);
            Assert.Equal(Comandos.CMD_DOWNLOAD_TEMPLATE, pedido[5]);
            ushort crcPedido = Comandos.CRC16(pedido, 0, pedido.Length - 2);
            Assert.Equal((byte)(crcPedido >> 8), pedido[pedido.Length - 2]);

            // resposta: A5, id, comando + 0x80, resultado, tamanho, template, CRC
            byte[] template = new byte[338];
            for (int i = 0; i < template.Length; i++) template[i] = (byte)(i * 7);
            byte[] resposta = new byte[11 + template.Length];
            resposta[0] = Comandos.STX; resposta[4] = 7; resposta[5] = 0xC4; resposta[6] = 0;
            resposta[7] = (byte)(template.Length >> 8); resposta[8] = (byte)template.Length;
            Array.Copy(template, 0, resposta, 9, template.Length);
            ushort crc = Comandos.CRC16(resposta, 0, 9 + template.Length);
            resposta[9 + template.Length] = (byte)(crc >> 8); resposta[10 + template.Length] = (byte)crc;

            uint dispositivo = 0;
            byte[] coletado = new byte[338];
            cmd.ANVIZ_RET_DownloadFPTemplate(resposta, ref dispositivo, ref coletado);
            Assert.Equal(7u, dispositivo);
            Assert.Equal(template, coletado);

            resposta[100] ^= 0xFF;
            Assert.ThrowsAny<Exception>(() => cmd.ANVIZ_RET_DownloadFPTemplate(resposta, ref dispositivo, ref coletado));
        }

        [Fact]
        public void PessoaMontadaPeloTextoDoCadastroVaiNoEnvio()
        {
            var pessoa = new PERSONINFOEX();
            Conversao.StringUsuarioParaPerson("PersonID:58;Password:8640;CardNo:000000;Name:JOAO SILVA;Dept:0;Group:1;KQOption:0;FPMark:3;SpecialMessage:80;Digital1:;Digital2:;", ref pessoa, true);
            Assert.Equal(58u, pessoa.PersonID);
            Assert.Equal(8640u, pessoa.Password);
            Assert.Equal(3, pessoa.FPMark);

            byte[] envio = new Comandos().UploadPersonInformationExtended(1, 1, new[] { pessoa }, 1);
            Assert.Equal(Comandos.CMD_UPLOAD_PESSOA, envio[5]);
            Assert.Equal(1, envio[8]);
            Assert.Equal(58, envio[9 + 4]);
            Assert.Equal("JOAO SILVA", System.Text.Encoding.ASCII.GetString(envio, 9 + 12, 20).TrimEnd());
        }
    }
}
