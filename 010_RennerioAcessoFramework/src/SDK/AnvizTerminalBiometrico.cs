/*
 * Rennerio.Acesso.Framework.SDK.AnvizTerminalBiometrico: the TCP byte protocol of the Anviz
 * biometric terminals, as the Processador's csConexaoAnvizTerminal drives it.
 *
 * Request:  0xA5 | device id (4, high first) | command | data length (2, high first) | data | CRC (2)
 * Answer:   0xA5 | device id (4) | command + 0x80 | result (0 = ok) | data length (2) | data | CRC (2)
 * The CRC is CRC-16/CCITT (polynomial 0x1021, start 0xFFFF) over every byte before it, high byte
 * first. The caller reads the answer code at byte 5 and the result at byte 6.
 *
 * Commands: 0x32 device information (keep-alive), 0x44 download fingerprint template,
 * 0x4C delete user data, 0x4E clear the new-records sign, 0x5C enroll a fingerprint online
 * (two steps), 0x5F upload a fingerprint template, 0x72 upload extended person information,
 * 0x79 open the lock without verifying a user.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Rennerio.Acesso.Framework.SDK.AnvizTerminalBiometrico
{
    /// <summary>
    /// A person as the terminal stores it.
    /// </summary>
    public struct PERSONINFOEX
    {
        public uint PersonID;
        public uint Password;
        public uint CardNo;
        public string Name;
        public byte Dept;
        public byte Group;
        public byte KQOption;
        public byte FPMark;
        public byte SpecialMessage;

        /// <summary>
        /// Size of one person record sent to the terminal.
        /// </summary>
        public const int TamanhoRegistro = 5 + 3 + 4 + 20 + 5;
    }

    public static class Conversao
    {
        /// <summary>
        /// Fills a person from the "Campo:valor;" text the caller builds (PersonID, Password,
        /// CardNo, Name, Dept, Group, KQOption, FPMark, SpecialMessage). With pEstendido false
        /// only the identification fields (PersonID, Password, CardNo, Name) are read.
        /// </summary>
        public static void StringUsuarioParaPerson(string pUsuario, ref PERSONINFOEX pPessoa, bool pEstendido)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string parte in pUsuario.Split(';'))
            {
                int i = parte.IndexOf(':');
                if (i > 0)
                    campos[parte.Substring(0, i).Trim()] = parte.Substring(i + 1);
            }

            string valor;
            if (campos.TryGetValue("PersonID", out valor)) pPessoa.PersonID = Convert.ToUInt32(valor);
            if (campos.TryGetValue("Password", out valor) && valor.Length > 0) pPessoa.Password = Convert.ToUInt32(valor);
            if (campos.TryGetValue("CardNo", out valor) && valor.Length > 0) pPessoa.CardNo = Convert.ToUInt32(valor);
            if (campos.TryGetValue("Name", out valor)) pPessoa.Name = valor.TrimEnd();
            if (!pEstendido)
                return;
            if (campos.TryGetValue("Dept", out valor) && valor.Length > 0) pPessoa.Dept = Convert.ToByte(valor);
            if (campos.TryGetValue("Group", out valor) && valor.Length > 0) pPessoa.Group = Convert.ToByte(valor);
            if (campos.TryGetValue("KQOption", out valor) && valor.Length > 0) pPessoa.KQOption = Convert.ToByte(valor);
            if (campos.TryGetValue("FPMark", out valor) && valor.Length > 0) pPessoa.FPMark = Convert.ToByte(valor);
            if (campos.TryGetValue("SpecialMessage", out valor) && valor.Length > 0) pPessoa.SpecialMessage = Convert.ToByte(valor);
        }
    }

    public class Comandos
    {
        public const byte STX = 0xA5;
        public const byte CMD_INFORMACAO = 0x32;
        public const byte CMD_DOWNLOAD_TEMPLATE = 0x44;
        public const byte CMD_APAGA_USUARIO = 0x4C;
        public const byte CMD_LIMPA_NOVOS_REGISTROS = 0x4E;
        public const byte CMD_CADASTRA_DIGITAL_ONLINE = 0x5C;
        public const byte CMD_UPLOAD_TEMPLATE = 0x5F;
        public const byte CMD_UPLOAD_PESSOA = 0x72;
        public const byte CMD_ABRE_PORTA = 0x79;

        #region Frames

        public static ushort CRC16(byte[] pBuffer, int pInicio, int pTamanho)
        {
            ushort crc = 0xFFFF;
            for (int i = pInicio; i < pInicio + pTamanho; i++)
            {
                crc ^= (ushort)(pBuffer[i] << 8);
                for (int b = 0; b < 8; b++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        public static byte[] MontaComando(uint pDispositivo, byte pComando, byte[] pDados)
        {
            pDados = pDados ?? new byte[0];
            byte[] frame = new byte[8 + pDados.Length + 2];
            frame[0] = STX;
            frame[1] = (byte)(pDispositivo >> 24);
            frame[2] = (byte)(pDispositivo >> 16);
            frame[3] = (byte)(pDispositivo >> 8);
            frame[4] = (byte)pDispositivo;
            frame[5] = pComando;
            frame[6] = (byte)(pDados.Length >> 8);
            frame[7] = (byte)pDados.Length;
            Array.Copy(pDados, 0, frame, 8, pDados.Length);
            ushort crc = CRC16(frame, 0, 8 + pDados.Length);
            frame[8 + pDados.Length] = (byte)(crc >> 8);
            frame[9 + pDados.Length] = (byte)crc;
            return frame;
        }

        /// <summary>
        /// Checks an answer's CRC and returns its data (null when the frame is short or the CRC
        /// does not match).
        /// </summary>
        public static byte[] DadosResposta(byte[] pResposta, out uint pDispositivo)
        {
            pDispositivo = 0;
            if (pResposta == null || pResposta.Length < 11 || pResposta[0] != STX)
                return null;
            int tamanho = (pResposta[7] << 8) | pResposta[8];
            if (pResposta.Length < 9 + tamanho + 2)
                return null;
            ushort crc = CRC16(pResposta, 0, 9 + tamanho);
            if (pResposta[9 + tamanho] != (byte)(crc >> 8) || pResposta[10 + tamanho] != (byte)crc)
                return null;
            pDispositivo = ((uint)pResposta[1] << 24) | ((uint)pResposta[2] << 16) | ((uint)pResposta[3] << 8) | pResposta[4];
            byte[] dados = new byte[tamanho];
            Array.Copy(pResposta, 9, dados, 0, tamanho);
            return dados;
        }

        private static void EscreveID(byte[] pDados, int pPosicao, ulong pID)
        {
            for (int i = 4; i >= 0; i--)
            {
                pDados[pPosicao + i] = (byte)pID;
                pID >>= 8;
            }
        }

        #endregion

        public byte[] ANVIZ_GetInformationTADevice2(uint pDispositivo)
        {
            return MontaComando(pDispositivo, CMD_INFORMACAO, null);
        }

        /// <summary>
        /// Starts an online enrolment of finger pIDTemplate for pIDUsuario; pEtapa 0 is the first
        /// reading and 1 the second.
        /// </summary>
        public byte[] ANVIZ_EnrollUserFPOnline(uint pDispositivo, int pIDUsuario, byte pIDTemplate, int pEtapa)
        {
            byte[] dados = new byte[7];
            EscreveID(dados, 0, (ulong)pIDUsuario);
            dados[5] = pIDTemplate;
            dados[6] = (byte)pEtapa;
            return MontaComando(pDispositivo, CMD_CADASTRA_DIGITAL_ONLINE, dados);
        }

        public byte[] ANVIZ_DownloadFPTemplate(uint pDispositivo, ulong pIDUsuario, byte pIDTemplate)
        {
            byte[] dados = new byte[6];
            EscreveID(dados, 0, pIDUsuario);
            dados[5] = pIDTemplate;
            return MontaComando(pDispositivo, CMD_DOWNLOAD_TEMPLATE, dados);
        }

        /// <summary>
        /// Reads the template of a download answer into pTemplate (up to its length).
        /// </summary>
        public void ANVIZ_RET_DownloadFPTemplate(byte[] pResposta, ref uint pDispositivo, ref byte[] pTemplate)
        {
            byte[] dados = DadosResposta(pResposta, out pDispositivo);
            if (dados == null)
                throw new Exception("Resposta inválida do terminal Anviz");
            Array.Copy(dados, 0, pTemplate, 0, Math.Min(dados.Length, pTemplate.Length));
        }

        /// <summary>
        /// Deletes what pBackup names of the person (255: everything).
        /// </summary>
        public byte[] ANVIZ_DeleteDesignatedUserData(uint pDispositivo, PERSONINFOEX pPessoa, byte pBackup)
        {
            byte[] dados = new byte[6];
            EscreveID(dados, 0, pPessoa.PersonID);
            dados[5] = pBackup;
            return MontaComando(pDispositivo, CMD_APAGA_USUARIO, dados);
        }

        /// <summary>
        /// Reads the answer to the clear-new-records command: the device id and the number of
        /// records cleared (3 bytes).
        /// </summary>
        public void ANVIZ_RET_ClearupRecordsClearNewRecordsSign(byte[] pResposta, ref uint pDispositivo, ref uint pQuantidade)
        {
            byte[] dados = DadosResposta(pResposta, out pDispositivo);
            if (dados != null && dados.Length >= 3)
                pQuantidade = ((uint)dados[0] << 16) | ((uint)dados[1] << 8) | dados[2];
        }

        /// <summary>
        /// Uploads pQuantidade persons. pModelo 1 (LN30 family) takes the name as 20 ASCII bytes,
        /// the others as 10 UTF-16 characters, high byte first.
        /// </summary>
        public byte[] UploadPersonInformationExtended(uint pDispositivo, int pQuantidade, PERSONINFOEX[] pPessoas, int pModelo)
        {
            int n = Math.Min(pQuantidade, pPessoas.Length);
            byte[] dados = new byte[1 + n * PERSONINFOEX.TamanhoRegistro];
            dados[0] = (byte)n;
            for (int p = 0; p < n; p++)
            {
                PERSONINFOEX pessoa = pPessoas[p];
                int i = 1 + p * PERSONINFOEX.TamanhoRegistro;
                EscreveID(dados, i, pessoa.PersonID);
                dados[i + 5] = (byte)(pessoa.Password >> 16);
                dados[i + 6] = (byte)(pessoa.Password >> 8);
                dados[i + 7] = (byte)pessoa.Password;
                dados[i + 8] = (byte)(pessoa.CardNo >> 24);
                dados[i + 9] = (byte)(pessoa.CardNo >> 16);
                dados[i + 10] = (byte)(pessoa.CardNo >> 8);
                dados[i + 11] = (byte)pessoa.CardNo;
                string nome = pessoa.Name ?? "";
                byte[] bNome = pModelo == 1
                    ? Encoding.ASCII.GetBytes(nome.PadRight(20).Substring(0, 20))
                    : Encoding.BigEndianUnicode.GetBytes(nome.PadRight(10).Substring(0, 10));
                Array.Copy(bNome, 0, dados, i + 12, 20);
                dados[i + 32] = pessoa.Dept;
                dados[i + 33] = pessoa.Group;
                dados[i + 34] = pessoa.KQOption;
                dados[i + 35] = pessoa.FPMark;
                dados[i + 36] = pessoa.SpecialMessage;
            }
            return MontaComando(pDispositivo, CMD_UPLOAD_PESSOA, dados);
        }

        public byte[] UploadBiometriaTemplate(uint pDispositivo, ulong pIDUsuario, byte pIDTemplate, byte[] pTemplate)
        {
            byte[] dados = new byte[6 + pTemplate.Length];
            EscreveID(dados, 0, pIDUsuario);
            dados[5] = pIDTemplate;
            Array.Copy(pTemplate, 0, dados, 6, pTemplate.Length);
            return MontaComando(pDispositivo, CMD_UPLOAD_TEMPLATE, dados);
        }

        public byte[] ANVIZ_OutputSignalToOpenLockWithoutVerifyingUser(uint pDispositivo)
        {
            return MontaComando(pDispositivo, CMD_ABRE_PORTA, null);
        }
    }
}
