/*
 * Util: the helpers and enums the other parts use as Rennerio.Acesso.Framework.Util (class members) and
 * through `using static Rennerio.Acesso.Framework.Util;` (its nested enums and Comando).
 * This half builds for net48 and netstandard2.0; Util.ImagemDiscoEEnvio.cs (images, e-mail, SMS, disk id) is net48 only.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Rennerio.Acesso.Framework
{
    public partial class Util
    {
        #region Enums

        public enum MarcasTermBiometrico
        {
            ANVIZ = 0,
            VIRDI,
            CONTROLID,
            ZKTECO,
            HIKVISION,
            HENRY,
            CONTROLIDRECONHECIMENTOFACIAL,
            TTECH,
            LUMIAR,
            FEETECH,
            HO
        }

        /// <summary>
        /// Marcas de antena UHF. frmAntenaUHF's model list gives Primme the ControlID model (IDUHF) and
        /// UHFImpinJ the Sem Parar models (EDGE-30R), while the menu opens it with CONTROLID and SEMPARAR.
        /// Placed so that ToString(), which returns the name the runtime's binary search over the value-sorted
        /// names meets first, gives CONTROLID and SEMPARAR (UtilTests checks it).
        /// </summary>
        public enum MarcasAntenaUHF
        {
            Primme = CONTROLID,
            CONTROLID = 0,
            SEMPARAR,
            UHFImpinJ = SEMPARAR
        }

        public enum MarcasCatraca
        {
            CONTROLID,
            HIKVISION,
            FLEXIBLE_P
        }

        public enum MarcasDVR
        {
            Intelbras
        }

        public enum MarcasCameraIP
        {
            DAHUA
        }

        public enum MarcasCamera
        {
            DAHUA
        }

        public enum MarcasLeitorPlaca
        {
            INTELBRAS
        }

        /// <summary>
        /// Tipo de equipamento de um acionador. frmAcionador, AcionadorNegocios, frmReferenciaPanico and
        /// ReferenciaPanicoNegocios each name the same sixteen kinds in their own spelling; the spellings of
        /// one kind share its value, so each screen's choice reaches its presenter's branch.
        /// </summary>
        public enum TipoAcionador
        {
            LinearEthernet,
            LinearModuloGuarita,
            AnvizTerminal,
            VirdiTerminal,
            ControlIdTerminal,
            PRO_ControlIdCatraca,
            ZkTerminal,
            Idemia,
            PRO_ControlIdLeitorFacial,
            IntelbrasLeitorFacial,
            HiksivionLeitorFacial,
            DahuaCameraIP,
            ZkTecoLeitorFacial,
            ControlIdAntenaUHF,
            IntelbrasLPR,
            PlacaBravas,

            // frmAcionador
            CONTROLADORA = LinearEthernet,
            MODULO = LinearModuloGuarita,
            ANVIZ = AnvizTerminal,
            VIRDI = VirdiTerminal,
            CONTROLID = ControlIdTerminal,
            CONTROLID_CATRACA = PRO_ControlIdCatraca,
            ZK = ZkTerminal,
            MORPHOACCESS = Idemia,
            CONTROLID_FACIAL = PRO_ControlIdLeitorFacial,
            INTELBRAS = IntelbrasLeitorFacial,
            HIKVISION = HiksivionLeitorFacial,
            DAHUA = DahuaCameraIP,
            ZKTECO = ZkTecoLeitorFacial,
            CONTROLID_UHF = ControlIdAntenaUHF,
            INTELBRAS_LPR = IntelbrasLPR,
            Bravas_LPRPlaca = PlacaBravas,

            // frmReferenciaPanico
            LINEARCONTROLADORA_ELITEGESTA = LinearEthernet,
            LINEARMODULO = LinearModuloGuarita,
            CONTROLIDBIOMETRIA = ControlIdTerminal,
            CONTROLIDCATRACAHUB = PRO_ControlIdCatraca,
            ZKCONTROL = ZkTerminal,
            IDEMIAMORPHO = Idemia,
            CONTROLIDFACIAL = PRO_ControlIdLeitorFacial,
            INTELBRASFACIAL = IntelbrasLeitorFacial,
            HIKVISIONFACIAL = HiksivionLeitorFacial,
            DAHUACAMERA = DahuaCameraIP,
            ZKTECOFACE = ZkTecoLeitorFacial,
            UHFCONTROLID = ControlIdAntenaUHF,
            INTELBRASLPR = IntelbrasLPR,
            BRAVAS = PlacaBravas,

            // ReferenciaPanicoNegocios (ANVIZ, VIRDI, CONTROLID_UHF and INTELBRAS_LPR as above)
            LINEAR_ETHERNET = LinearEthernet,
            LINEAR_MODULO_GUARITA = LinearModuloGuarita,
            CONTROLID_BIOMETRICO = ControlIdTerminal,
            CONTROLID_PROX = PRO_ControlIdCatraca,
            ZKTECO_BIOMETRICO = ZkTerminal,
            MORPHO = Idemia,
            CONTROLID_FACIAL_LEITOR = PRO_ControlIdLeitorFacial,
            INTELBRAS_LEITOR_FACIAL = IntelbrasLeitorFacial,
            HIKVISION_LEITOR_FACIAL = HiksivionLeitorFacial,
            DAHUA_CAMERA_IP = DahuaCameraIP,
            ZKTE_CO = ZkTecoLeitorFacial,
            PLACA_BRAVAS = PlacaBravas
        }

        /// <summary>
        /// Perfil da pessoa na integração Fenmeto (APL_PessoaDTO.PerfilFenmeto): 1 titular, 2 dependente,
        /// 3 funcionário, 4 autorizado (ExportarNegocios, frmUnidade).
        /// </summary>
        public enum PerfilFenmeto
        {
            Titular = 1,
            Dependente = 2,
            Funcionario = 3,
            Autorizado = 4
        }

        #endregion

        /// <summary>
        /// Comando trocado em JSON pelo barramento UDP (porta 7550) entre as telas, a API e o Processador.
        /// </summary>
        public class Comando
        {
            public Comando() { }

            public string TipoEquipamento { get; set; }
            public int CodigoCliente { get; set; } //id condominio Hardware
            public int CodigoEquipamento { get; set; } //id equipamento Hardware
            public string TipoComando { get; set; }
            public string[] Parametros { get; set; } //Array de Parâmetros que sejam necessários para a operação do comando.
        }

        /// <summary>
        /// Data usada no lugar de uma data não informada (a mesma de UtilClasses.DataHoraMinima).
        /// </summary>
        public static DateTime DataZero = new DateTime(1800, 1, 1, 0, 0, 0);

        #region Rennerio.bwd

        /// <summary>
        /// Lê uma linha do Rennerio.bwd: os bytes do texto Base64, em ordem inversa, cada um em decimal
        /// seguido de '&amp;' (a mesma leitura de Startup.Traduz na API).
        /// </summary>
        public static string Traduz(string pString)
        {
            string retorno = "";
            try
            {
                string[] array = pString.Split('&');
                int i = array.Length - 2;
                List<byte> bytes = new List<byte>();
                for (int y = i; y >= 0; y--)
                {
                    bytes.Add(Convert.ToByte(array[y]));
                }
                retorno = Base64Decode(new UTF8Encoding().GetString(bytes.ToArray()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Escreve uma linha do Rennerio.bwd: o inverso de Traduz.
        /// </summary>
        public static string Base64Encode(string pString)
        {
            byte[] base64 = new UTF8Encoding().GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(pString)));
            StringBuilder retorno = new StringBuilder();
            for (int y = base64.Length - 1; y >= 0; y--)
            {
                retorno.Append(base64[y]).Append('&');
            }
            return retorno.ToString();
        }

        private static string Base64Decode(string pString)
        {
            var base64EncodedBytes = Convert.FromBase64String(pString);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }

        #endregion

        #region Hash

        /// <summary>
        /// SHA-256 da senha em hexadecimal minúsculo, como UtilClasses.GetHash (001).
        /// </summary>
        public static string GetHash(string input)
        {
            using (SHA256 sha256Hash = SHA256.Create())
            {
                byte[] data = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(input));
                StringBuilder sBuilder = new StringBuilder();
                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }
                return sBuilder.ToString();
            }
        }

        public static bool VerifyHash(string input, string hash)
        {
            return 0 == StringComparer.OrdinalIgnoreCase.Compare(GetHash(input), hash);
        }

        /// <summary>
        /// Confere a chave de validação (hash PBKDF2 em Base64: 0x00, sal de 16 bytes, subchave de 32 bytes)
        /// com o código da máquina, como frmValidaSerial.VerifyHashedPassword.
        /// </summary>
        public static bool VerifyHashedPassword(string hashedPassword, string password)
        {
            if (hashedPassword == null)
                return false;
            if (password == null)
                throw new ArgumentNullException("password");

            byte[] hashedPasswordBytes;
            try
            {
                hashedPasswordBytes = Convert.FromBase64String(hashedPassword);
            }
            catch (FormatException)
            {
                return false;
            }

            if ((hashedPasswordBytes.Length != 0x31) || (hashedPasswordBytes[0] != 0x00)) return false;

            var salt = new byte[16];
            Buffer.BlockCopy(hashedPasswordBytes, 1, salt, 0, 16);
            var storedSubkey = new byte[32];
            Buffer.BlockCopy(hashedPasswordBytes, 17, storedSubkey, 0, 32);

            byte[] generatedSubkey;
            using (var deriveBytes = new Rfc2898DeriveBytes(password, salt, 1000))
            {
                generatedSubkey = deriveBytes.GetBytes(0x20);
            }
            for (var i = 0; i < storedSubkey.Length; i++)
            {
                if (storedSubkey[i] != generatedSubkey[i]) return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Número de uma TAG Mifare (decimal, como o leitor USB a lê) no CardNo que o leitor Intelbras
        /// guarda: os bytes do número em hexadecimal, na ordem inversa.
        /// </summary>
        public static string ConverterIntelbrasTAGMIFIRE(long pCode)
        {
            byte[] bytes = BitConverter.GetBytes((uint)pCode);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            StringBuilder retorno = new StringBuilder();
            foreach (byte b in bytes)
            {
                retorno.Append(b.ToString("X2"));
            }
            return retorno.ToString();
        }
    }
}
