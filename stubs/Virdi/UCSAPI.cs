// Stand-in for the Virdi UCSAPI COM SDK (UCSAPICOMLib): the server the Virdi terminals connect to.
// ServerStart listens on TCP; a terminal stand-in connects and speaks tab-separated lines (UTF-8):
//   terminal -> server: TERMINAL id | LOG userid authresult isauthorized rfid yyyy-MM-dd HH:mm:ss | FPMIN base64
//                       USERCOUNT admins users | USERINFO id name uniqueid card | USERDATA id name [fingerid:b64:b64]...
//   server -> terminal: ADDUSER id uniqueid name isadmin isblacklist cards fingers | DELUSER id | DELALL | OPENDOOR
//                       GETFP | GETUSERCOUNT | GETUSERINFO | GETUSERDATA id
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UCSAPICOMLib
{
    public delegate void UCSEventTerminalConnected(int TerminalID, string TerminalIP);
    public delegate void UCSEventTerminal(int TerminalID);
    public delegate void UCSEventClientTerminal(int ClientID, int TerminalID);
    public delegate void UCSEventGetUserCount(int ClientID, int TerminalID, int AdminCount, int UserCount);
    public delegate void UCSEventGetFpMinutiae(int ClientID, int TerminalID, byte minType, byte minCount, byte matching, int minSize, object binMin, string strMin);

    public interface IServerUserData
    {
        int UserID { get; set; }
        string UniqueID { get; set; }
        string UserName { get; set; }
        int IsAdmin { get; set; }
        int IsBlacklist { get; set; }
        int SecurityLevel { get; set; }
        int IsIdentify { get; set; }
        int IsFace1toN { get; set; }
        int FaceNumber { get; set; }
        object FaceData { get; set; }
        void InitUserData();
        void SetAuthType(int AndOperation, int Finger, int FPCard, int Password, int Card, int CardID);
        void SetAuthTypeEx(int Face, int Reserved1, int Reserved2, int Reserved3, int Reserved4, int Reserved5, int Reserved6, int Reserved7);
        void SetCardData(int Reset, string RFID);
        void AddFingerData(int FingerID, int TemplateType, object Template1, object Template2);
        void SetDuressFinger(int FingerID, int IsDuress);
        void AddUserToTerminal(int ClientID, int TerminalID, int IsOverwrite);
    }

    public interface ITerminalUserData
    {
        int AccessDateType { get; }
        string AccessGroup { get; }
        int AuthType { get; }
        int CardNumber { get; }
        int CurrentIndex { get; }
        string EndAccessDate { get; }
        int ErrorCode { get; }
        object FaceData { get; }
        int FaceNumber { get; }
        int IsAdmin { get; }
        int IsAndOperation { get; }
        int IsBlacklist { get; }
        int IsCard { get; }
        int IsCardID { get; }
        int IsFinger { get; }
        int IsFPCard { get; }
        int IsIdentify { get; }
        int IsPassword { get; }
        uint MaxFaceNumber { get; }
        uint MaxFingerNumber { get; }
        uint MaxUserNumber { get; }
        string Password { get; }
        object PictureData { get; }
        int PictureDataLength { get; }
        uint RegFaceNumber { get; }
        uint RegFingerNumber { get; }
        int SampleNumber { get; }
        int SecurityLevel { get; }
        string StartAccessDate { get; }
        int TotalFingerCount { get; }
        int TotalNumber { get; }
        string UniqueID { get; }
        int UserID { get; }
        string UserName { get; }
        string[] RFID { get; }
        int get_FingerID(int Index);
        object get_FPSampleData(int FingerID, int SampleIndex);
        void GetUserCountFromTerminal(int ClientID, int TerminalID);
        void GetUserInfoListFromTerminal(int ClientID, int TerminalID);
        void GetUserDataFromTerminal(int ClientID, int TerminalID, int UserID);
        void DeleteUserFromTerminal(int ClientID, int TerminalID, int UserID);
        void DeleteAllUserFromTerminal(int ClientID, int TerminalID);
    }

    public interface IAccessLogData
    {
        int UserID { get; }
        int AuthResult { get; }
        int IsAuthorized { get; }
        string RFID { get; }
        string DateTime { get; }
    }

    public interface IServerAuthentication { }
    public interface ITerminalOption { }
    public interface ISmartCardLayout { }

    public class UCSAPI
    {
        private TcpListener _servidor;
        private readonly Dictionary<int, StreamWriter> _terminais = new Dictionary<int, StreamWriter>();
        private readonly DadosServidor _servidorUsuario;
        private readonly DadosTerminal _terminalUsuario;
        private readonly DadosLog _log = new DadosLog();
        private readonly Opcoes _opcoes = new Opcoes();

        public UCSAPI()
        {
            _servidorUsuario = new DadosServidor(this);
            _terminalUsuario = new DadosTerminal(this);
        }

        public int ErrorCode { get; private set; }
        public object ServerUserData { get { return _servidorUsuario; } }
        public object TerminalUserData { get { return _terminalUsuario; } }
        public object AccessLogData { get { return _log; } }
        public object ServerAuthentication { get { return _opcoes; } }
        public object TerminalOption { get { return _opcoes; } }
        public object SmartCardLayout { get { return _opcoes; } }

        public event UCSEventTerminalConnected EventTerminalConnected;
        public event UCSEventTerminal EventTerminalDisconnected;
        public event UCSEventTerminal EventRealTimeAccessLog;
        public event UCSEventGetFpMinutiae EventGetFpMinutiaeFromTerminal;
        public event UCSEventGetUserCount EventGetUserCount;
        public event UCSEventClientTerminal EventGetUserInfoList;
        public event UCSEventClientTerminal EventGetUserData;

        /// <summary>
        /// MaxTerminal is ignored and any number of terminals may connect in this stub, unlike the
        /// SDK, which caps the connections at that count.
        /// </summary>
        public void ServerStart(int MaxTerminal, int Port)
        {
            _servidor = new TcpListener(IPAddress.Any, Port);
            _servidor.Start();
            new Thread(Aceitar) { IsBackground = true }.Start();
            ErrorCode = 0;
        }

        public void ServerStop()
        {
            if (_servidor != null) _servidor.Stop();
            _servidor = null;
        }

        public void OpenDoorToTerminal(int ClientID, int TerminalID) { Enviar(TerminalID, "OPENDOOR"); }

        /// <summary>
        /// MinType and MinCount are not sent, and the reply event always reports type 1, count 1
        /// and matching 0, unlike the SDK, which reports the terminal's actual minutiae settings.
        /// </summary>
        public void GetFpMinutiaeFromTerminal(int ClientID, int TerminalID, int MinType, int MinCount) { Enviar(TerminalID, "GETFP"); }

        /// <summary>
        /// ClientID is ignored by every request here and each event passes 0, unlike the SDK, which
        /// carries the requesting client's id.
        /// </summary>
        internal void Enviar(int pTerminal, params string[] campos)
        {
            StreamWriter escrita;
            lock (_terminais) _terminais.TryGetValue(pTerminal, out escrita);
            ErrorCode = escrita == null ? 1 : 0;
            if (escrita == null) return;
            lock (escrita) escrita.WriteLine(string.Join("\t", campos));
        }

        private void Aceitar()
        {
            try
            {
                while (_servidor != null)
                {
                    TcpClient cliente = _servidor.AcceptTcpClient();
                    new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        private void Atender(TcpClient cliente)
        {
            int terminal = -1;
            try
            {
                StreamWriter escrita = new StreamWriter(cliente.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                StreamReader leitura = new StreamReader(cliente.GetStream(), Encoding.UTF8);
                string linha;
                while ((linha = leitura.ReadLine()) != null)
                {
                    string[] c = linha.Split('\t');
                    switch (c[0])
                    {
                        case "TERMINAL":
                            terminal = Convert.ToInt32(c[1]);
                            lock (_terminais) _terminais[terminal] = escrita;
                            EventTerminalConnected?.Invoke(terminal, ((IPEndPoint)cliente.Client.RemoteEndPoint).Address.ToString());
                            break;
                        case "LOG":
                            _log.Preencher(c);
                            EventRealTimeAccessLog?.Invoke(terminal);
                            break;
                        case "FPMIN":
                            byte[] min = c.Length > 1 && c[1] != "" ? Convert.FromBase64String(c[1]) : new byte[0];
                            ErrorCode = 0;
                            EventGetFpMinutiaeFromTerminal?.Invoke(0, terminal, 1, 1, 0, min.Length, min, c.Length > 1 ? c[1] : "");
                            break;
                        case "USERCOUNT":
                            EventGetUserCount?.Invoke(0, terminal, Convert.ToInt32(c[1]), Convert.ToInt32(c[2]));
                            break;
                        case "USERINFO":
                        case "USERDATA":
                            _terminalUsuario.Preencher(c);
                            if (c[0] == "USERINFO") EventGetUserInfoList?.Invoke(0, terminal); else EventGetUserData?.Invoke(0, terminal);
                            break;
                    }
                }
            }
            catch (Exception) { }
            if (terminal >= 0)
            {
                lock (_terminais) _terminais.Remove(terminal);
                EventTerminalDisconnected?.Invoke(terminal);
            }
        }
    }

    /// <summary>
    /// These three option objects have no members in this stub, unlike the SDK, where they
    /// configure server authentication, terminal options and the smart card layout.
    /// </summary>
    internal class Opcoes : IServerAuthentication, ITerminalOption, ISmartCardLayout { }

    internal class DadosLog : IAccessLogData
    {
        public int UserID { get; private set; }
        public int AuthResult { get; private set; }
        public int IsAuthorized { get; private set; }
        public string RFID { get; private set; }
        public string DateTime { get; private set; }

        internal void Preencher(string[] c)
        {
            UserID = Convert.ToInt32(c[1]);
            AuthResult = Convert.ToInt32(c[2]);
            IsAuthorized = Convert.ToInt32(c[3]);
            RFID = c[4];
            DateTime = c[5];
        }
    }

    internal class DadosServidor : IServerUserData
    {
        private readonly UCSAPI _api;
        private readonly List<string> _cartoes = new List<string>();
        private readonly List<string> _dedos = new List<string>();
        internal DadosServidor(UCSAPI api) { _api = api; }

        public int UserID { get; set; }
        public string UniqueID { get; set; }
        public string UserName { get; set; }
        public int IsAdmin { get; set; }
        public int IsBlacklist { get; set; }
        public int SecurityLevel { get; set; }
        public int IsIdentify { get; set; }
        public int IsFace1toN { get; set; }
        public int FaceNumber { get; set; }
        public object FaceData { get; set; }

        public void InitUserData()
        {
            UserID = 0; UniqueID = ""; UserName = ""; IsAdmin = 0; IsBlacklist = 0; FaceNumber = 0; FaceData = null;
            _cartoes.Clear(); _dedos.Clear();
        }

        /// <summary>
        /// Authentication types, duress fingers and, below, IsOverwrite are ignored, and
        /// SecurityLevel, IsIdentify and the face fields are never sent, unlike the SDK, which
        /// stores them with the user on the terminal.
        /// </summary>
        public void SetAuthType(int AndOperation, int Finger, int FPCard, int Password, int Card, int CardID) { }
        public void SetAuthTypeEx(int Face, int Reserved1, int Reserved2, int Reserved3, int Reserved4, int Reserved5, int Reserved6, int Reserved7) { }

        public void SetCardData(int Reset, string RFID)
        {
            if (Reset == 1) _cartoes.Clear();
            _cartoes.Add(RFID);
        }

        public void AddFingerData(int FingerID, int TemplateType, object Template1, object Template2)
        {
            _dedos.Add(FingerID + ":" + Convert.ToBase64String((byte[])Template1) + ":" + Convert.ToBase64String((byte[])Template2 ?? new byte[0]));
        }

        public void SetDuressFinger(int FingerID, int IsDuress) { }

        public void AddUserToTerminal(int ClientID, int TerminalID, int IsOverwrite)
        {
            _api.Enviar(TerminalID, "ADDUSER", UserID.ToString(), UniqueID, UserName, IsAdmin.ToString(), IsBlacklist.ToString(), string.Join(",", _cartoes), string.Join(";", _dedos));
        }
    }

    internal class DadosTerminal : ITerminalUserData
    {
        private readonly UCSAPI _api;
        private readonly List<KeyValuePair<int, byte[][]>> _dedos = new List<KeyValuePair<int, byte[][]>>();
        internal DadosTerminal(UCSAPI api) { _api = api; }

        /// <summary>
        /// Apart from UserID, UserName, UniqueID, RFID, CardNumber, RegFingerNumber and
        /// TotalFingerCount, every property keeps its default in this stub, unlike the SDK, which
        /// fills them from the terminal's user data.
        /// </summary>
        public int AccessDateType { get; private set; }
        public string AccessGroup { get; private set; }
        public int AuthType { get; private set; }
        public int CardNumber { get; private set; }
        public int CurrentIndex { get; private set; }
        public string EndAccessDate { get; private set; }
        public int ErrorCode { get; private set; }
        public object FaceData { get; private set; }
        public int FaceNumber { get; private set; }
        public int IsAdmin { get; private set; }
        public int IsAndOperation { get; private set; }
        public int IsBlacklist { get; private set; }
        public int IsCard { get; private set; }
        public int IsCardID { get; private set; }
        public int IsFinger { get; private set; }
        public int IsFPCard { get; private set; }
        public int IsIdentify { get; private set; }
        public int IsPassword { get; private set; }
        public uint MaxFaceNumber { get; private set; }
        public uint MaxFingerNumber { get; private set; }
        public uint MaxUserNumber { get; private set; }
        public string Password { get; private set; }
        public object PictureData { get; private set; }
        public int PictureDataLength { get; private set; }
        public uint RegFaceNumber { get; private set; }
        public uint RegFingerNumber { get; private set; }
        public int SampleNumber { get; private set; }
        public int SecurityLevel { get; private set; }
        public string StartAccessDate { get; private set; }
        public int TotalFingerCount { get { return _dedos.Count; } }
        public int TotalNumber { get; private set; }
        public string UniqueID { get; private set; }
        public int UserID { get; private set; }
        public string UserName { get; private set; }
        public string[] RFID { get; private set; } = new[] { "" };

        internal void Preencher(string[] c)
        {
            UserID = Convert.ToInt32(c[1]);
            UserName = c[2];
            _dedos.Clear();
            if (c[0] == "USERINFO")
            {
                UniqueID = c[3];
                RFID = new[] { c.Length > 4 ? c[4] : "" };
                CardNumber = RFID[0] == "" ? 0 : 1;
                return;
            }
            foreach (string dedo in c.Skip(3).Where(w => w != ""))
            {
                string[] p = dedo.Split(':');
                _dedos.Add(new KeyValuePair<int, byte[][]>(Convert.ToInt32(p[0]), new[] { Convert.FromBase64String(p[1]), Convert.FromBase64String(p[2]) }));
            }
            RegFingerNumber = (uint)_dedos.Count;
        }

        public int get_FingerID(int Index) { return _dedos[Index].Key; }

        public object get_FPSampleData(int FingerID, int SampleIndex) { return _dedos.First(f => f.Key == FingerID).Value[SampleIndex]; }

        public void GetUserCountFromTerminal(int ClientID, int TerminalID) { _api.Enviar(TerminalID, "GETUSERCOUNT"); }
        public void GetUserInfoListFromTerminal(int ClientID, int TerminalID) { _api.Enviar(TerminalID, "GETUSERINFO"); }
        public void GetUserDataFromTerminal(int ClientID, int TerminalID, int UserID) { _api.Enviar(TerminalID, "GETUSERDATA", UserID.ToString()); }
        public void DeleteUserFromTerminal(int ClientID, int TerminalID, int UserID) { _api.Enviar(TerminalID, "DELUSER", UserID.ToString()); }
        public void DeleteAllUserFromTerminal(int ClientID, int TerminalID) { _api.Enviar(TerminalID, "DELALL"); }
    }
}
