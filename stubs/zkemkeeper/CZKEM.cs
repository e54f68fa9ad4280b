// Stand-in for the ZKTeco zkemkeeper COM object (zkemkeeper.CZKEM): only the members the project calls.
// It talks to a terminal stand-in over TCP with a line protocol (UTF-8, one command per line, tab-separated):
//   client -> terminal: USER id name password privilege enabled | CARD number | TMP id finger flag template
//                       DELUSER id | DELTMP id finger | UNLOCK seconds | TIME yyyy-MM-dd HH:mm:ss | ENROLL id finger flag
//   terminal -> client: ATT enroll invalid state verify yyyy-MM-dd HH:mm:ss workcode | ALARM type enroll verified
//                       HID card | FINGER | ENROLLED id finger result template
// Users, cards and templates sent are also kept here, so the Get* calls answer from what was set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace zkemkeeper
{
    public delegate void _IZKEMEvents_OnAttTransactionEventHandler(int EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second);
    public delegate void _IZKEMEvents_OnAttTransactionEx_NewEventHandler(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, string WorkCode);
    public delegate void _IZKEMEvents_OnAlarmEventHandler(int AlarmType, int EnrollNumber, int Verified);
    public delegate void _IZKEMEvents_OnConnectedEventHandler();
    public delegate void _IZKEMEvents_OnDisConnectedEventHandler();
    public delegate void _IZKEMEvents_OnDeleteTemplateEventHandler(int EnrollNumber, int FingerIndex);
    public delegate void _IZKEMEvents_OnDoorEventHandler(int EventType);
    public delegate void _IZKEMEvents_OnEMDataEventHandler(int DataType, int DataLen, ref sbyte DataBuffer);
    public delegate void _IZKEMEvents_OnEmptyCardEventHandler(int ActionResult);
    public delegate void _IZKEMEvents_OnEnrollFingerEventHandler(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength);
    public delegate void _IZKEMEvents_OnEnrollFingerExEventHandler(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength);
    public delegate void _IZKEMEvents_OnFingerEventHandler();
    public delegate void _IZKEMEvents_OnFingerFeatureEventHandler(int Score);
    public delegate void _IZKEMEvents_OnGeneralEventEventHandler(string DataStr);
    public delegate void _IZKEMEvents_OnHIDNumEventHandler(int CardNumber);
    public delegate void _IZKEMEvents_OnKeyPressEventHandler(int Key);
    public delegate void _IZKEMEvents_OnNewUserEventHandler(int EnrollNumber);
    public delegate void _IZKEMEvents_OnVerifyEventHandler(int UserID);
    public delegate void _IZKEMEvents_OnWriteCardEventHandler(int EnrollNumber, int ActionResult, int Length);

    public class CZKEM
    {
        private TcpClient _cliente;
        private StreamWriter _escrita;
        private Thread _leitura;
        private bool _eventosRegistrados;
        private string _cartao = "";
        private readonly object _trava = new object();
        private readonly Dictionary<string, string[]> _usuarios = new Dictionary<string, string[]>();
        private readonly Dictionary<string, string> _templates = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _opcoes = new Dictionary<string, string>();

        public event _IZKEMEvents_OnAttTransactionEventHandler OnAttTransaction;
        public event _IZKEMEvents_OnAttTransactionEx_NewEventHandler OnAttTransactionEx;
        public event _IZKEMEvents_OnAlarmEventHandler OnAlarm;
        public event _IZKEMEvents_OnConnectedEventHandler OnConnected;
        public event _IZKEMEvents_OnDisConnectedEventHandler OnDisConnected;
        /// <summary>
        /// OnDeleteTemplate, OnDoor, OnEMData, OnEmptyCard, OnEnrollFinger, OnFingerFeature,
        /// OnGeneralEvent, OnKeyPress, OnNewUser, OnVerify and OnWriteCard are never raised by this
        /// stub, although the real COM object raises them from the terminal.
        /// </summary>
        public event _IZKEMEvents_OnDeleteTemplateEventHandler OnDeleteTemplate;
        public event _IZKEMEvents_OnDoorEventHandler OnDoor;
        public event _IZKEMEvents_OnEMDataEventHandler OnEMData;
        public event _IZKEMEvents_OnEmptyCardEventHandler OnEmptyCard;
        public event _IZKEMEvents_OnEnrollFingerEventHandler OnEnrollFinger;
        public event _IZKEMEvents_OnEnrollFingerExEventHandler OnEnrollFingerEx;
        public event _IZKEMEvents_OnFingerEventHandler OnFinger;
        public event _IZKEMEvents_OnFingerFeatureEventHandler OnFingerFeature;
        public event _IZKEMEvents_OnGeneralEventEventHandler OnGeneralEvent;
        public event _IZKEMEvents_OnHIDNumEventHandler OnHIDNum;
        public event _IZKEMEvents_OnKeyPressEventHandler OnKeyPress;
        public event _IZKEMEvents_OnNewUserEventHandler OnNewUser;
        public event _IZKEMEvents_OnVerifyEventHandler OnVerify;
        public event _IZKEMEvents_OnWriteCardEventHandler OnWriteCard;

        public bool Connect_Net(string IPAdd, int Portl)
        {
            // Only a SocketException turns into false; other errors, such as a null address,
            // propagate, while the COM object reports failure through its return value.
            try
            {
                _cliente = new TcpClient();
                _cliente.Connect(IPAdd, Portl);
                _escrita = new StreamWriter(_cliente.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                _leitura = new Thread(Ler) { IsBackground = true };
                _leitura.Start();
                OnConnected?.Invoke();
                return true;
            }
            catch (SocketException)
            {
                _cliente = null;
                return false;
            }
        }

        public void Disconnect()
        {
            TcpClient cliente = _cliente;
            _cliente = null;
            if (cliente != null)
            {
                cliente.Close();
                OnDisConnected?.Invoke();
            }
        }

        /// <summary>
        /// EventMask is ignored, so once connected every event this stub knows is raised, unlike
        /// the real object, which raises only the kinds the mask selects.
        /// </summary>
        public bool RegEvent(int dwMachineNumber, int EventMask)
        {
            _eventosRegistrados = _cliente != null;
            return _eventosRegistrados;
        }

        /// <summary>
        /// This does not lock or unlock the terminal as the real call does; bFlag is ignored and
        /// the result only says whether a connection exists.
        /// </summary>
        public bool EnableDevice(int dwMachineNumber, bool bFlag) { return _cliente != null; }

        public bool RefreshData(int dwMachineNumber) { return Enviar("REFRESH"); }

        public bool ACUnlock(int dwMachineNumber, int Delay) { return Enviar("UNLOCK", Delay.ToString()); }

        public bool SetStrCardNumber(string ACardNumber)
        {
            _cartao = ACardNumber ?? "";
            return true;
        }

        public bool SetUserInfo(int dwMachineNumber, int dwEnrollNumber, string Name, string Password, int Privilege, bool Enabled)
        {
            string id = dwEnrollNumber.ToString();
            lock (_trava) _usuarios[id] = new[] { Name, Password, Privilege.ToString(), Enabled ? "1" : "0", _cartao };
            bool ok = Enviar("USER", id, Name, Password, Privilege.ToString(), Enabled ? "1" : "0") && (_cartao == "" || Enviar("CARD", id, _cartao));
            _cartao = "";
            return ok;
        }

        public bool DeleteUserInfoEx(int dwMachineNumber, int dwEnrollNumber)
        {
            lock (_trava) _usuarios.Remove(dwEnrollNumber.ToString());
            return Enviar("DELUSER", dwEnrollNumber.ToString());
        }

        public bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber)
        {
            lock (_trava)
            {
                if (dwBackupNumber >= 10)
                    foreach (string chave in new List<string>(_templates.Keys)) { if (chave.StartsWith(dwEnrollNumber + "/")) _templates.Remove(chave); }
                else
                    _templates.Remove(dwEnrollNumber + "/" + dwBackupNumber);
            }
            return Enviar("DELTMP", dwEnrollNumber.ToString(), dwBackupNumber.ToString());
        }

        public bool SetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, int Flag, string TmpData)
        {
            lock (_trava) _templates[dwEnrollNumber + "/" + dwFingerIndex] = Flag + "\t" + TmpData;
            return Enviar("TMP", dwEnrollNumber, dwFingerIndex.ToString(), Flag.ToString(), TmpData);
        }

        /// <summary>
        /// This answers from the local cache, not the terminal, so only templates set through
        /// SetUserTmpExStr or reported by a successful ENROLLED line are found.
        /// </summary>
        public bool GetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, out int Flag, out string TmpData, out int TmpLength)
        {
            string valor;
            lock (_trava) _templates.TryGetValue(dwEnrollNumber + "/" + dwFingerIndex, out valor);
            Flag = 0; TmpData = ""; TmpLength = 0;
            if (valor == null) return false;
            string[] partes = valor.Split('\t');
            Flag = Convert.ToInt32(partes[0]);
            TmpData = partes[1];
            TmpLength = TmpData.Length;
            return true;
        }

        public bool StartEnrollEx(string UserID, int FingerID, int Flag) { return Enviar("ENROLL", UserID, FingerID.ToString(), Flag.ToString()); }

        public bool StartIdentify() { return Enviar("IDENTIFY"); }

        public bool CancelOperation() { return Enviar("CANCEL"); }

        /// <summary>
        /// This never queries the terminal, unlike the real call; the value is the last OPTION line
        /// received, which is dropped like every line before RegEvent, and an unknown option gives
        /// an empty string with true while connected.
        /// </summary>
        public bool GetSysOption(int dwMachineNumber, string Option, out string Value)
        {
            lock (_trava) _opcoes.TryGetValue(Option, out Value);
            Value = Value ?? "";
            return _cliente != null;
        }

        public bool SetDeviceTime2(int dwMachineNumber, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond)
        {
            return Enviar("TIME", new DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond).ToString("yyyy-MM-dd HH:mm:ss"));
        }

        private bool Enviar(params string[] campos)
        {
            try
            {
                if (_cliente == null) return false;
                lock (_trava) _escrita.WriteLine(string.Join("\t", campos));
                return true;
            }
            catch (IOException) { return false; }
            catch (ObjectDisposedException) { return false; }
        }

        private void Ler()
        {
            try
            {
                using (StreamReader leitor = new StreamReader(_cliente.GetStream(), Encoding.UTF8))
                {
                    string linha;
                    while ((linha = leitor.ReadLine()) != null)
                        if (_eventosRegistrados) Tratar(linha.Split('\t'));
                }
            }
            catch (Exception) { }
            if (_cliente != null) Disconnect();
        }

        private void Tratar(string[] c)
        {
            switch (c[0])
            {
                case "ATT":
                    DateTime dh = DateTime.ParseExact(c[5], "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    if (OnAttTransactionEx != null)
                        OnAttTransactionEx(c[1], Convert.ToInt32(c[2]), Convert.ToInt32(c[3]), Convert.ToInt32(c[4]), dh.Year, dh.Month, dh.Day, dh.Hour, dh.Minute, dh.Second, c.Length > 6 ? c[6] : "0");
                    else
                        OnAttTransaction?.Invoke(Convert.ToInt32(c[1]), Convert.ToInt32(c[2]), Convert.ToInt32(c[3]), Convert.ToInt32(c[4]), dh.Year, dh.Month, dh.Day, dh.Hour, dh.Minute, dh.Second);
                    break;
                case "ALARM":
                    OnAlarm?.Invoke(Convert.ToInt32(c[1]), Convert.ToInt32(c[2]), Convert.ToInt32(c[3]));
                    break;
                case "HID":
                    OnHIDNum?.Invoke(Convert.ToInt32(c[1]));
                    break;
                case "FINGER":
                    OnFinger?.Invoke();
                    break;
                case "ENROLLED":
                    if (c.Length > 4 && c[3] == "0")
                        lock (_trava) _templates[c[1] + "/" + c[2]] = "0\t" + c[4];
                    OnEnrollFingerEx?.Invoke(c[1], Convert.ToInt32(c[2]), Convert.ToInt32(c[3]), c.Length > 4 ? c[4].Length : 0);
                    break;
                case "OPTION":
                    lock (_trava) _opcoes[c[1]] = c[2];
                    break;
            }
        }
    }
}
