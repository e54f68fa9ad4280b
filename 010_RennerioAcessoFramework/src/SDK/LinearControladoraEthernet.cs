/*
 * Rennerio.Acesso.Framework.SDK.LinearControladoraEthernet: the byte protocol of the Linear
 * "Controladora Ethernet" board, spoken over TCP (PortaTCP1 for the connection that receives
 * events, PortaTCP2 for commands).
 *
 * Every frame, in both directions:
 *   0x53 0x54 0x58 ("STX") | length (2 bytes, high first) | payload | checksum | 0x45 0x54 0x58 ("ETX")
 * The length counts the payload plus the checksum byte; the checksum is the byte sum (wrapping at
 * 256) of the payload. Byte 0 of the payload is 0x00 and byte 1 the command; the board answers a
 * command with the same command byte. This is the layout of the API's
 * UtilAcionamento.LinearPlacaEthernet.cmdAcionamento, which this class follows.
 *
 * Commands (payload after 0x00, command):
 *   0x62 LerDataHora        -> answer: seg min hor dia mes ano(-2000)
 *   0x63 EscreveDataHora    hor min seg dia mes ano(-2000)
 *   0x67 GravarDispositivo  tipo, serial(6, high first), custom(2), rota, flagsCadastro,
 *                           flagsStatus, perm1, perm2, validade(8), rotulo(18 ASCII, space padded)
 *   0x68 ApagarDispositivo  tipo, serial(6)
 *   0x69/0x74/0x86 event    (board -> host, see VetorParaEvento)
 *   0x6B EditarGrupoLeitoras         rota, dispositivo, grupo leitora 1..4
 *   0x6C EditarHabilitacaoLeitoras   rota, 32 bytes (two devices per byte, one bit per reader)
 *   0x6D EditarJornada      jornada, seg ter qua qui sex sab dom feriado (turno of each day)
 *   0x6E EditarTurnos2      turno, 16 bytes (4 x hora/minuto inicial, hora/minuto final), dias
 *   0x75 Acionamento        dispositivo, endereco da placa, saida
 */
using System;
using System.Text;

namespace Rennerio.Acesso.Framework.SDK
{
    public class LinearControladoraEthernet
    {
        public const byte CMD_LER_DATA_HORA = 0x62;
        public const byte CMD_ESCREVE_DATA_HORA = 0x63;
        public const byte CMD_GRAVAR_DISPOSITIVO = 0x67;
        public const byte CMD_APAGAR_DISPOSITIVO = 0x68;
        public const byte CMD_EVENTO = 0x69;
        public const byte CMD_EDITAR_GRUPO_LEITORAS = 0x6B;
        public const byte CMD_EDITAR_HABILITACAO_LEITORAS = 0x6C;
        public const byte CMD_EDITAR_JORNADA = 0x6D;
        public const byte CMD_EDITAR_TURNOS = 0x6E;
        public const byte CMD_ACIONAMENTO = 0x75;

        /// <summary>
        /// Flags of an event byte: bits 0-1 the reader that read (0 to 3), bit 2 the door state,
        /// bit 3 the battery, bits 4-7 the board output.
        /// </summary>
        public struct FLAGS_EVENTO
        {
            public byte leitoraAcionada;
            public byte portaAberta;
            public byte bateriaFraca;
            public byte saidaAcionada;

            public FLAGS_EVENTO(byte pLeitoraAcionada, byte pPortaAberta, byte pBateriaFraca, byte pSaidaAcionada)
            {
                leitoraAcionada = pLeitoraAcionada;
                portaAberta = pPortaAberta;
                bateriaFraca = pBateriaFraca;
                saidaAcionada = pSaidaAcionada;
            }

            public FLAGS_EVENTO(byte pByte) : this((byte)(pByte & 0x03), (byte)((pByte >> 2) & 0x01), (byte)((pByte >> 3) & 0x01), (byte)(pByte >> 4))
            {
            }

            public byte ParaByte()
            {
                return (byte)((leitoraAcionada & 0x03) | ((portaAberta & 0x01) << 2) | ((bateriaFraca & 0x01) << 3) | (saidaAcionada << 4));
            }
        }

        /// <summary>
        /// Flags of a registered device, one bit each from bit 0: anti-passback, beep on valid,
        /// deny, verified, automatic anti-passback, has time (panic).
        /// </summary>
        public struct flagsCadastro
        {
            public byte comAntiPassBack;
            public byte bipValido;
            public byte nega;
            public byte verificado;
            public byte antiPassBackAutomatico;
            public byte temHora;

            public flagsCadastro(byte pComAntiPassBack, byte pBipValido, byte pNega, byte pVerificado, byte pAntiPassBackAutomatico, byte pTemHora)
            {
                comAntiPassBack = pComAntiPassBack;
                bipValido = pBipValido;
                nega = pNega;
                verificado = pVerificado;
                antiPassBackAutomatico = pAntiPassBackAutomatico;
                temHora = pTemHora;
            }

            public byte ParaByte()
            {
                return (byte)((comAntiPassBack & 1) | ((bipValido & 1) << 1) | ((nega & 1) << 2) | ((verificado & 1) << 3)
                            | ((antiPassBackAutomatico & 1) << 4) | ((temHora & 1) << 5));
            }
        }

        /// <summary>
        /// Status of a registered device: bit 0 blocked, bit 1 active.
        /// </summary>
        public struct flagsStatus
        {
            public byte bloqueado;
            public byte ativo;

            public flagsStatus(byte pBloqueado, byte pAtivo)
            {
                bloqueado = pBloqueado;
                ativo = pAtivo;
            }

            public byte ParaByte()
            {
                return (byte)((bloqueado & 1) | ((ativo & 1) << 1));
            }
        }

        /// <summary>
        /// Validity of a registered device: first and last day, each as day, month and year
        /// (year in two bytes, high first).
        /// </summary>
        public struct s_validade
        {
            public byte diaInicial;
            public byte mesInicial;
            public ushort anoInicial;
            public byte diaFinal;
            public byte mesFinal;
            public ushort anoFinal;

            public s_validade(byte pDiaInicial, byte pMesInicial, ushort pAnoInicial, byte pDiaFinal, byte pMesFinal, ushort pAnoFinal)
            {
                diaInicial = pDiaInicial;
                mesInicial = pMesInicial;
                anoInicial = pAnoInicial;
                diaFinal = pDiaFinal;
                mesFinal = pMesFinal;
                anoFinal = pAnoFinal;
            }
        }

        #region Frames

        /// <summary>
        /// Wraps a payload (0x00, command, data) in STX, length, checksum and ETX.
        /// </summary>
        public static byte[] MontaFrame(params byte[] pPayload)
        {
            int tamanho = pPayload.Length + 1;
            byte[] buffer = new byte[tamanho + 8];

            buffer[0] = 0x53;
            buffer[1] = 0x54;
            buffer[2] = 0x58;
            buffer[3] = (byte)(tamanho >> 8);
            buffer[4] = (byte)tamanho;

            Array.Copy(pPayload, 0, buffer, 5, pPayload.Length);
            buffer[5 + pPayload.Length] = CheckSum(buffer, 5, pPayload.Length);

            buffer[tamanho + 5] = 0x45;
            buffer[tamanho + 6] = 0x54;
            buffer[tamanho + 7] = 0x58;
            return buffer;
        }

        /// <summary>
        /// Byte sum (wrapping at 256) of pTamanho bytes from pInicio.
        /// </summary>
        public static byte CheckSum(byte[] pBuffer, int pInicio, int pTamanho)
        {
            byte soma = 0;
            for (int i = 0; i < pTamanho; i++)
                soma += pBuffer[pInicio + i];
            return soma;
        }

        /// <summary>
        /// Checks a received message: pInicio is the first payload byte and pTamanho the value of
        /// the length field (payload plus checksum), so the last of those bytes must be the sum of
        /// the others.
        /// </summary>
        public static bool VerificaCheckSum(byte[] pBuffer, int pInicio, int pTamanho)
        {
            if (pTamanho < 1 || pInicio < 0 || pInicio + pTamanho > pBuffer.Length)
                return false;
            return CheckSum(pBuffer, pInicio, pTamanho - 1) == pBuffer[pInicio + pTamanho - 1];
        }

        /// <summary>
        /// Bytes as upper-case hex digits, two per byte and no separator.
        /// </summary>
        public static string BytesToHexString(byte[] pBytes)
        {
            StringBuilder sb = new StringBuilder(pBytes.Length * 2);
            foreach (byte b in pBytes)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// The date and time an event carries (year counted from 2000).
        /// </summary>
        public static DateTime RetornarNomeData(byte pSeg, byte pMin, byte pHor, byte pDia, byte pMes, byte pAno)
        {
            return new DateTime(2000 + pAno, pMes, pDia, pHor, pMin, pSeg);
        }

        private static void EscreveSerial(byte[] pPayload, int pPosicao, ulong pSerial)
        {
            for (int i = 5; i >= 0; i--)
            {
                pPayload[pPosicao + i] = (byte)pSerial;
                pSerial >>= 8;
            }
        }

        #endregion

        #region Comandos

        public byte[] Acionamento(byte pDispositivo, byte pEnderecoPlaca, byte pSaida)
        {
            return MontaFrame(0x00, CMD_ACIONAMENTO, pDispositivo, pEnderecoPlaca, pSaida);
        }

        public byte[] LerDataHora()
        {
            return MontaFrame(0x00, CMD_LER_DATA_HORA);
        }

        public byte[] EscreveDataHora(byte pHora, byte pMinuto, byte pSegundo, byte pDia, byte pMes, int pAno)
        {
            return MontaFrame(0x00, CMD_ESCREVE_DATA_HORA, pHora, pMinuto, pSegundo, pDia, pMes, (byte)(pAno - 2000));
        }

        /// <summary>
        /// Registers (or rewrites) a device: tipo is the device type (1 remote, 3 card, 6 passive
        /// tag...), pSerial its number, pRota the route index (0 based) and pRotulo a label of up to
        /// 18 characters.
        /// </summary>
        public byte[] GravarDispositivo(byte pTipo, ulong pSerial, int pCustom, int pRota, flagsCadastro pFlagsCadastro, flagsStatus pFlagsStatus,
                                        byte pPermissao1, byte pPermissao2, s_validade pValidade, string pRotulo)
        {
            byte[] payload = new byte[42];
            payload[0] = 0x00;
            payload[1] = CMD_GRAVAR_DISPOSITIVO;
            payload[2] = pTipo;
            EscreveSerial(payload, 3, pSerial);
            payload[9] = (byte)(pCustom >> 8);
            payload[10] = (byte)pCustom;
            payload[11] = (byte)pRota;
            payload[12] = pFlagsCadastro.ParaByte();
            payload[13] = pFlagsStatus.ParaByte();
            payload[14] = pPermissao1;
            payload[15] = pPermissao2;
            payload[16] = pValidade.diaInicial;
            payload[17] = pValidade.mesInicial;
            payload[18] = (byte)(pValidade.anoInicial >> 8);
            payload[19] = (byte)pValidade.anoInicial;
            payload[20] = pValidade.diaFinal;
            payload[21] = pValidade.mesFinal;
            payload[22] = (byte)(pValidade.anoFinal >> 8);
            payload[23] = (byte)pValidade.anoFinal;
            byte[] rotulo = Encoding.ASCII.GetBytes((pRotulo ?? "").PadRight(18).Substring(0, 18));
            Array.Copy(rotulo, 0, payload, 24, 18);
            return MontaFrame(payload);
        }

        public byte[] ApagarDispositivo(byte pTipo, ulong pSerial)
        {
            byte[] payload = new byte[9];
            payload[0] = 0x00;
            payload[1] = CMD_APAGAR_DISPOSITIVO;
            payload[2] = pTipo;
            EscreveSerial(payload, 3, pSerial);
            return MontaFrame(payload);
        }

        public byte[] EditarGrupoLeitoras(int pRota, byte pDispositivo, byte pGrupoLeitora1, byte pGrupoLeitora2, byte pGrupoLeitora3, byte pGrupoLeitora4)
        {
            return MontaFrame(0x00, CMD_EDITAR_GRUPO_LEITORAS, (byte)pRota, pDispositivo, pGrupoLeitora1, pGrupoLeitora2, pGrupoLeitora3, pGrupoLeitora4);
        }

        /// <summary>
        /// pHabilitacao: 32 bytes, the low nibble for one device and the high nibble for the next,
        /// one bit per reader.
        /// </summary>
        public byte[] EditarHabilitacaoLeitoras(int pRota, byte[] pHabilitacao)
        {
            byte[] payload = new byte[3 + 32];
            payload[0] = 0x00;
            payload[1] = CMD_EDITAR_HABILITACAO_LEITORAS;
            payload[2] = (byte)pRota;
            Array.Copy(pHabilitacao, 0, payload, 3, Math.Min(32, pHabilitacao.Length));
            return MontaFrame(payload);
        }

        public byte[] EditarJornada(byte pJornada, byte pSegunda, byte pTerca, byte pQuarta, byte pQuinta, byte pSexta, byte pSabado, byte pDomingo, byte pFeriado)
        {
            return MontaFrame(0x00, CMD_EDITAR_JORNADA, pJornada, pSegunda, pTerca, pQuarta, pQuinta, pSexta, pSabado, pDomingo, pFeriado);
        }

        /// <summary>
        /// pHorarios: 16 bytes, four periods of hora/minuto inicial and hora/minuto final; pDias the
        /// bit mask of the days the turn holds.
        /// </summary>
        public byte[] EditarTurnos2(int pTurno, byte[] pHorarios, byte pDias)
        {
            byte[] payload = new byte[3 + 16 + 1];
            payload[0] = 0x00;
            payload[1] = CMD_EDITAR_TURNOS;
            payload[2] = (byte)pTurno;
            Array.Copy(pHorarios, 0, payload, 3, Math.Min(16, pHorarios.Length));
            payload[19] = pDias;
            return MontaFrame(payload);
        }

        /// <summary>
        /// Reads an event payload (the bytes after the length field): 0x00, command, tipo, subtipo,
        /// metodo, endereco, grupo (the device type), cardholder (6 bytes, high first), custom
        /// (2 bytes), seg, min, hor, dia, mes, ano, bit flag of the origin, FLAGS_EVENTO, additional
        /// flag, checksum.
        /// </summary>
        public void VetorParaEvento(byte[] pBuffer, ref byte pTipo, ref byte pSubtipo, ref byte pMetodo, ref byte pEndereco, ref byte pGrupo,
                                    ref ulong pCardholder, ref ushort pCustom, ref byte pSeg, ref byte pMin, ref byte pHor, ref byte pDia,
                                    ref byte pMes, ref byte pAno, ref byte pBitFlagOrigem, ref FLAGS_EVENTO pFlags, ref byte pFlagAdicional)
        {
            pTipo = pBuffer[2];
            pSubtipo = pBuffer[3];
            pMetodo = pBuffer[4];
            pEndereco = pBuffer[5];
            pGrupo = pBuffer[6];
            pCardholder = 0;
            for (int i = 0; i < 6; i++)
                pCardholder = (pCardholder << 8) | pBuffer[7 + i];
            pCustom = (ushort)((pBuffer[13] << 8) | pBuffer[14]);
            pSeg = pBuffer[15];
            pMin = pBuffer[16];
            pHor = pBuffer[17];
            pDia = pBuffer[18];
            pMes = pBuffer[19];
            pAno = pBuffer[20];
            pBitFlagOrigem = pBuffer[21];
            pFlags = new FLAGS_EVENTO(pBuffer[22]);
            pFlagAdicional = pBuffer[23];
        }

        #endregion
    }
}
