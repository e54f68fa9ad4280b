// Stand-in for the Idemia MorphoAccess SDK (Morpho.MorphoAccess.Maci): only the members the project calls.
// Terminal.Connect opens TCP to a terminal stand-in; each call is one request line and its answer (tab-separated, UTF-8):
//   ADDUSER id firstname lastname bio  -> OK | ERR id status      (bio = id:format:base64 joined by ';')
//   DELUSER id                         -> OK | ERR id status
//   ACQUIRE bioids                     -> RECORD bio | FAIL status  (bioids = BioDataIdentifier names joined by ';')
//   LOGS startid endid                 -> LOG id yyyyMMddTHHmmss action status userid ... then END
//   GRANT milliseconds                 -> OK
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace Morpho.MorphoAccess.Maci
{
    public enum ApplicationProtocol { MORPHO_MAPPLI_PROTOCOL }
    public enum TerminalPeripheral { NONE, SIGMA_MULTIFINGER_SENSOR }
    public enum StatusValue { OK, ERROR, USERS_NOT_AUTHORIZED, USERS_ALREADY_EXISTS, USERS_DUPLICATED, USERS_NOT_FOUND }
    public enum BioDataType { UNKNOWN, FINGERPRINT }
    public enum BioDataFormat { UNKNOWN, MORPHO_PK_COMP, MORPHO_ENCRYPTED_PK_FP, ISO_19794_2 }
    public enum BioDataIdentifier { UNKNOWN, RIGHT_THUMB, RIGHT_INDEX, RIGHT_MIDDLE, RIGHT_RING, RIGHT_LITTLE, LEFT_THUMB, LEFT_INDEX, LEFT_MIDDLE, LEFT_RING, LEFT_LITTLE }
    public enum BiometricStatus { OK, FRAUD_NO_MATCH, TIMEOUT, ERROR }
    public enum EnrollmentType { FULL_DUPLEX_ENROLLMENT }
    public enum FFDSecurityLevel { DISABLE, LEVEL5 }
    public enum FVPSecurityLevel { DISABLED }
    public enum AdvancedSecurityLevelsCompatibility { SECURITY_LEVELS_COMPATIBILITY_DISABLE }
    public enum BiometricCoder { MORPHO_ENCRYPTED_PK_FP }
    public enum FingerprintLatentDetection { DISABLE }
    public enum OperationLogFilter { ALL_LOGS }
    public enum LogAction { ALL_ACTION_LOGS }
    public enum OperationLogStatus { ALL_STATUS }
    public enum ReadStatus { ALL }
    public enum EntryType { DATE_MARKER, OPERATION }
    public enum AccessAuthorization { SLAVE_AUTH_ACK }

    public class MaciException : Exception { public MaciException(string message) : base(message) { } }
    public class ConnectionFailedException : MaciException { public ConnectionFailedException(string message) : base(message) { } }
    public class LicenceException : MaciException { public LicenceException(string message) : base(message) { } }

    public abstract class ConnectionParameters { }

    public class TcpConnectionParameters : ConnectionParameters
    {
        public TcpConnectionParameters(string host, ushort port) { Host = host; Port = port; }
        public string Host { get; }
        public ushort Port { get; }
    }

    public class ByteVector : List<byte>
    {
        public ByteVector() { }
        public ByteVector(IEnumerable<byte> bytes) : base(bytes) { }
    }

    public class BioData
    {
        public BioData(ByteVector data, BioDataType type, BioDataFormat format, BioDataIdentifier identifier)
        {
            Data = data; Type = type; Format = format; Identifier = identifier;
        }
        public ByteVector Data { get; set; }
        public BioDataType Type { get; }
        public BioDataFormat Format { get; }
        public BioDataIdentifier Identifier { get; }
    }

    public class Record : IDisposable
    {
        private readonly List<BioData> _bioData = new List<BioData>();
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Dictionary<string, string> Fields { get; } = new Dictionary<string, string>();
        public bool DuplicateDetection { get; set; }
        public void AddBioData(BioData data) { _bioData.Add(data); }
        public BioData[] GetBioData() { return _bioData.ToArray(); }
        public void ClearBioData() { _bioData.Clear(); }
        public void Dispose() { }
    }

    public class RecordSet : List<Record> { }

    public interface IStatus
    {
        StatusValue GetValue();
        string GetIdentifier();
    }

    public interface IStatusSetIterator
    {
        bool HasNext();
        IStatus Next();
    }

    public interface IStatusSet
    {
        StatusValue GetGlobalStatus();
        IStatusSetIterator WarningsIterator();
        IStatusSetIterator ErrorsIterator();
    }

    public interface ICriteria : IDisposable { }

    public class Criteria : ICriteria
    {
        public ulong StartLogId { get; set; }
        public ulong EndLogId { get; set; }
        public string UserId { get; set; }
        public void Dispose() { }
    }

    public interface ILogEntry : IDisposable
    {
        EntryType GetLogEntryType();
        string GetField(string name);
    }

    public interface ILogIterator : IDisposable
    {
        bool HasNext();
        ILogEntry Next();
    }

    public interface ILogInterpreter : IDisposable
    {
        ILogIterator Iterator();
    }

    public interface IConfigProxy : IDisposable { }
    public interface IUserInterface : IDisposable { }

    public interface IDatabaseProxy : IDisposable
    {
        IStatusSet AddUsers(RecordSet records);
        IStatusSet RemoveUsers(string[] ids);
    }

    public interface IBioManager : IDisposable
    {
        void Reset();
        void SetAcquisitionQualityThreshold(int threshold);
        void SetSecurityLevelCompatibility(AdvancedSecurityLevelsCompatibility value);
        void SetFFDSecurityLevel(FFDSecurityLevel level);
        void SetFVPSecurityLevel(FVPSecurityLevel level);
        void SetBiometricCoder(BiometricCoder coder);
        void SetFingerprintLatentDetection(FingerprintLatentDetection value);
        void SetAcquireDuressFinger(bool value);
        BiometricStatus AcquireRecord(Record record, BioDataFormat format, int quality, EnrollmentType type, int timeoutSeconds);
    }

    public interface ILogProxy : IDisposable
    {
        string[] GetAvailableLogFields();
        ILogInterpreter RetrieveLogs(Criteria criteria, string[] fields);
    }

    public interface IExternalLinks : IDisposable
    {
        void GrantAccess(AccessAuthorization authorization, uint durationMs);
    }

    public interface ITerminal : IDisposable
    {
        void Connect(ConnectionParameters parameters, ApplicationProtocol protocol);
        void SetTimeoutInMs(int timeout);
        TerminalPeripheral[] GetPeripherals();
        IDatabaseProxy CreateDatabaseProxy(int databaseId);
        IConfigProxy CreateConfigProxy();
        IBioManager CreateBioManager();
        ILogProxy CreateLogProxy();
        IExternalLinks CreateExternalLinks();
        IUserInterface CreateUserInterface();
    }

    public static class LogFields
    {
        public const string Id = "LOG_ID";
        public const string Date = "LOG_DATE";
        public const string Action = "LOG_ACTION";
        public const string Status = "LOG_STATUS";
        public const string UserId = "USER_ID";
        internal static readonly string[] Todos = { Id, Date, Action, Status, UserId };
    }

    public static class BioDataCodec
    {
        public static string Encode(IEnumerable<BioData> bio)
        {
            return string.Join(";", bio.Select(b => b.Identifier + ":" + b.Format + ":" + Convert.ToBase64String(b.Data.ToArray())));
        }

        public static IEnumerable<BioData> Decode(string text)
        {
            foreach (string item in (text ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = item.Split(':');
                yield return new BioData(new ByteVector(Convert.FromBase64String(p[2])), BioDataType.FINGERPRINT,
                    (BioDataFormat)Enum.Parse(typeof(BioDataFormat), p[1]), (BioDataIdentifier)Enum.Parse(typeof(BioDataIdentifier), p[0]));
            }
        }
    }

    public class Terminal : ITerminal, IDatabaseProxy, IConfigProxy, IBioManager, ILogProxy, IExternalLinks, IUserInterface
    {
        private TcpClient _cliente;
        private StreamReader _leitura;
        private StreamWriter _escrita;
        private readonly object _trava = new object();

        public void Connect(ConnectionParameters parameters, ApplicationProtocol protocol)
        {
            TcpConnectionParameters tcp = parameters as TcpConnectionParameters;
            if (tcp == null) throw new MaciException("Unsupported connection parameters");
            try
            {
                _cliente = new TcpClient();
                _cliente.Connect(tcp.Host, tcp.Port);
                _leitura = new StreamReader(_cliente.GetStream(), Encoding.UTF8);
                _escrita = new StreamWriter(_cliente.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            }
            catch (SocketException e)
            {
                throw new ConnectionFailedException(e.Message);
            }
        }

        public void SetTimeoutInMs(int timeout)
        {
            if (_cliente != null) _cliente.ReceiveTimeout = timeout;
        }

        /// <summary>
        /// Always empty in this stub, unlike the SDK, which lists the sensors attached to the
        /// terminal.
        /// </summary>
        public TerminalPeripheral[] GetPeripherals() { return new TerminalPeripheral[0]; }

        public IDatabaseProxy CreateDatabaseProxy(int databaseId) { return this; }
        public IConfigProxy CreateConfigProxy() { return this; }
        public IBioManager CreateBioManager() { return this; }
        public ILogProxy CreateLogProxy() { return this; }
        public IExternalLinks CreateExternalLinks() { return this; }
        public IUserInterface CreateUserInterface() { return this; }

        private string[] Pedir(params string[] campos)
        {
            if (_cliente == null) throw new MaciException("Terminal not connected");
            lock (_trava)
            {
                _escrita.WriteLine(string.Join("\t", campos));
                string linha = _leitura.ReadLine();
                if (linha == null) throw new MaciException("Connection closed by terminal");
                return linha.Split('\t');
            }
        }

        public IStatusSet AddUsers(RecordSet records)
        {
            StatusSet resultado = new StatusSet();
            foreach (Record r in records)
                resultado.Registrar(r.Id, Pedir("ADDUSER", r.Id, r.FirstName, r.LastName, BioDataCodec.Encode(r.GetBioData())));
            return resultado;
        }

        public IStatusSet RemoveUsers(string[] ids)
        {
            StatusSet resultado = new StatusSet();
            foreach (string id in ids)
                resultado.Registrar(id, Pedir("DELUSER", id));
            return resultado;
        }

        /// <summary>
        /// Every setter from here through SetAcquireDuressFinger discards its argument in this
        /// stub, unlike the SDK, which applies it to the terminal's biometric settings.
        /// </summary>
        public void Reset() { }
        public void SetAcquisitionQualityThreshold(int threshold) { }
        public void SetSecurityLevelCompatibility(AdvancedSecurityLevelsCompatibility value) { }
        public void SetFFDSecurityLevel(FFDSecurityLevel level) { }
        public void SetFVPSecurityLevel(FVPSecurityLevel level) { }
        public void SetBiometricCoder(BiometricCoder coder) { }
        public void SetFingerprintLatentDetection(FingerprintLatentDetection value) { }
        public void SetAcquireDuressFinger(bool value) { }

        public BiometricStatus AcquireRecord(Record record, BioDataFormat format, int quality, EnrollmentType type, int timeoutSeconds)
        {
            string[] resposta = Pedir("ACQUIRE", string.Join(";", record.GetBioData().Select(b => b.Identifier.ToString())));
            if (resposta[0] != "RECORD")
                return resposta.Length > 1 ? (BiometricStatus)Enum.Parse(typeof(BiometricStatus), resposta[1]) : BiometricStatus.ERROR;
            record.ClearBioData();
            foreach (BioData b in BioDataCodec.Decode(resposta.Length > 1 ? resposta[1] : "")) record.AddBioData(b);
            return BiometricStatus.OK;
        }

        public string[] GetAvailableLogFields() { return LogFields.Todos; }

        /// <summary>
        /// Only StartLogId and EndLogId are sent, and UserId and the requested fields are ignored
        /// in this stub, unlike the SDK, which filters and selects by them.
        /// </summary>
        public ILogInterpreter RetrieveLogs(Criteria criteria, string[] fields)
        {
            List<string[]> linhas = new List<string[]>();
            lock (_trava)
            {
                string[] resposta = Pedir("LOGS", criteria.StartLogId.ToString(), criteria.EndLogId.ToString());
                while (resposta[0] == "LOG")
                {
                    linhas.Add(resposta);
                    string linha = _leitura.ReadLine();
                    if (linha == null) break;
                    resposta = linha.Split('\t');
                }
            }
            return new LogInterpreter(linhas);
        }

        public void GrantAccess(AccessAuthorization authorization, uint durationMs) { Pedir("GRANT", durationMs.ToString()); }

        public void Dispose()
        {
            if (_cliente != null) _cliente.Close();
            _cliente = null;
        }

        private class StatusSet : IStatusSet
        {
            private readonly List<IStatus> _erros = new List<IStatus>();
            public void Registrar(string id, string[] resposta)
            {
                if (resposta[0] != "OK")
                    _erros.Add(new Status(id, resposta.Length > 2 ? (StatusValue)Enum.Parse(typeof(StatusValue), resposta[2]) : StatusValue.ERROR));
            }
            public StatusValue GetGlobalStatus() { return _erros.Count == 0 ? StatusValue.OK : StatusValue.ERROR; }
            public IStatusSetIterator WarningsIterator() { return new Iterador(_erros.Where(w => w.GetValue() != StatusValue.ERROR)); }
            public IStatusSetIterator ErrorsIterator() { return new Iterador(_erros.Where(w => w.GetValue() == StatusValue.ERROR)); }
        }

        private class Status : IStatus
        {
            private readonly string _id; private readonly StatusValue _valor;
            public Status(string id, StatusValue valor) { _id = id; _valor = valor; }
            public StatusValue GetValue() { return _valor; }
            public string GetIdentifier() { return _id; }
        }

        private class Iterador : IStatusSetIterator
        {
            private readonly Queue<IStatus> _fila;
            public Iterador(IEnumerable<IStatus> itens) { _fila = new Queue<IStatus>(itens); }
            public bool HasNext() { return _fila.Count > 0; }
            public IStatus Next() { return _fila.Dequeue(); }
        }

        private class LogInterpreter : ILogInterpreter, ILogIterator
        {
            private readonly Queue<string[]> _linhas;
            public LogInterpreter(IEnumerable<string[]> linhas) { _linhas = new Queue<string[]>(linhas); }
            public ILogIterator Iterator() { return this; }
            public bool HasNext() { return _linhas.Count > 0; }
            public ILogEntry Next() { return new LogEntry(_linhas.Dequeue()); }
            public void Dispose() { }
        }

        private class LogEntry : ILogEntry
        {
            private readonly string[] _campos;
            public LogEntry(string[] campos) { _campos = campos; }
            public EntryType GetLogEntryType() { return _campos.Length > 2 && _campos[2] == "DATE_MARKER" ? EntryType.DATE_MARKER : EntryType.OPERATION; }
            public string GetField(string name)
            {
                int i = Array.IndexOf(LogFields.Todos, name);
                return i >= 0 && i + 1 < _campos.Length ? _campos[i + 1] : "";
            }
            public void Dispose() { }
        }
    }
}

namespace Morpho.MorphoAccess.Maci.MidLevelFacade
{
    // The project imports this namespace; it uses no member of it today.
    public static class MidLevelFacadeNamespace { }
}
