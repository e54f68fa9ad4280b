/*
 * Checks how LinearControladoraEthernet builds and parses frames, without a network. One test
 * compares the Acionamento frame with a fixed array and shows VerificaCheckSum rejecting a changed
 * byte. The other builds a received frame by hand and decodes it with VetorParaEvento and
 * RetornarNomeData.
 */
using System;
using Rennerio.Acesso.Framework.SDK;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class LinearControladoraEthernetTests
    {
        [Fact]
        public void AcionamentoSaiNoQuadroDaPlacaEOChecksumRecusaByteTrocado()
        {
            byte[] quadro = new LinearControladoraEthernet().Acionamento(0x01, 0x00, 0x02);

            // STX, tamanho 6, 00 75 dispositivo endereco saida, soma 0x78, ETX (o mesmo quadro da API)
            Assert.Equal(new byte[] { 0x53, 0x54, 0x58, 0x00, 0x06, 0x00, 0x75, 0x01, 0x00, 0x02, 0x78, 0x45, 0x54, 0x58 }, quadro);
            // The length is big-endian in bytes 3 and 4, so 0x00 and 0x06 give 6. It covers the
            // five message bytes from index 5 plus the sum byte.
            int tamanho = (quadro[3] << 8) + quadro[4];
            Assert.True(LinearControladoraEthernet.VerificaCheckSum(quadro, 5, tamanho));

            // With the saida byte changed from 0x02 to 0x03, the bytes now sum to 0x79, while the
            // frame still holds 0x78.
            quadro[9] = 0x03;
            Assert.False(LinearControladoraEthernet.VerificaCheckSum(quadro, 5, tamanho));
        }

        [Fact]
        public void EventoRecebidoDaPlacaDevolveCartaoLeitoraEData()
        {
            // 00 69 tipo subtipo metodo endereco grupo | cartao 6 bytes | custom | seg min hor dia mes ano | origem flags adicional
            byte[] payload = { 0x00, 0x69, 0x03, 0x01, 0x00, 0x00, 0x03, 0x00, 0x00, 0x00, 0x72, 0x0A, 0x2B, 0x00, 0x00,
                               30, 15, 8, 24, 12, 24, 0x00, 0x02, 0x00 };
            // The 9 extra bytes are three start bytes, two length bytes, one sum byte and three
            // end bytes around the 24-byte payload, 33 bytes in all.
            byte[] recebido = new byte[payload.Length + 9];
            recebido[0] = 0x53; recebido[1] = 0x54; recebido[2] = 0x58;
            // The length counts the sum byte too, so it is 25 here.
            recebido[3] = 0x00; recebido[4] = (byte)(payload.Length + 1);
            byte soma = 0;
            // soma is a byte, so the addition wraps: these 24 bytes add up to 394, stored as 394 -
            // 256 = 138 (0x8A).
            for (int i = 0; i < payload.Length; i++) { recebido[5 + i] = payload[i]; soma += payload[i]; }
            recebido[5 + payload.Length] = soma;
            recebido[6 + payload.Length] = 0x45; recebido[7 + payload.Length] = 0x54; recebido[8 + payload.Length] = 0x58;

            // como o csConexaoLinearEthernet le: tamanho do cabecalho, soma, e a mensagem a partir do byte 5
            int tamanho = (recebido[3] << 8) + recebido[4];
            Assert.True(LinearControladoraEthernet.VerificaCheckSum(recebido, 5, tamanho));
            byte[] mensagem = new byte[tamanho];
            // mensagem gets the 25 bytes from index 5: the payload plus its trailing sum byte.
            Array.Copy(recebido, 5, mensagem, 0, tamanho);

            byte tipo = 0, subtipo = 0, metodo = 0, endereco = 0, grupo = 0, seg = 0, min = 0, hor = 0, dia = 0, mes = 0, ano = 0, origem = 0, adicional = 0;
            ulong cartao = 0;
            ushort custom = 0;
            var flags = new LinearControladoraEthernet.FLAGS_EVENTO(0, 0, 0, 0);
            new LinearControladoraEthernet().VetorParaEvento(mensagem, ref tipo, ref subtipo, ref metodo, ref endereco, ref grupo, ref cartao, ref custom,
                ref seg, ref min, ref hor, ref dia, ref mes, ref ano, ref origem, ref flags, ref adicional);

            Assert.Equal(1, subtipo);
            Assert.Equal(3, grupo);
            // The card bytes 00 00 00 72 0A 2B are read big-endian as 0x720A2B. The two-digit year
            // 24 comes back as 2024 in the date.
            Assert.Equal(0x720A2BUL, cartao);
            Assert.Equal(2, flags.leitoraAcionada);
            Assert.Equal(new DateTime(2024, 12, 24, 8, 15, 30), LinearControladoraEthernet.RetornarNomeData(seg, min, hor, dia, mes, ano));
        }
    }
}
