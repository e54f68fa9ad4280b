/*
 * Wraps a biometric/card access terminal, reached through the SDK object _sdk, behind the
 * IConexaoZKTerminalView contract, and hands passage and panic events to
 * ConexaoZKTerminalNegocios, which receives this instance as its view. Callers can push users,
 * cards and fingerprint templates to the device, set its clock, unlock the door or start
 * enrollment. Device callbacks are funnelled into shared private methods that raise ColetaStatus
 * for progress and ColetaFinalizada once enrollment ends. A finished enrollment, or the 30-tick
 * timer started by ColetaTagZK, ends the session through Finalizar, which disconnects the device.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using _Timers = System.Timers;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;


namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public partial class csConexaoZKTerminal : IConexaoZKTerminalView, IDisposable
    {
        /// <summary>
        /// Rebuilt by ColetaTagZK after Terminal is assigned; the constructor's instance is
        /// replaced there.
        /// </summary>
        private ConexaoZKTerminalNegocios _negocios;
        public bool ColetaTag = false;
        public event EventHandler ColetaStatus;
        public event EventHandler<ColetaFinalizadaEventArgs> ColetaFinalizada;
        /// <summary>
        /// Static, so one countdown is shared by every instance; starting a new tag collection
        /// stops and disposes the previous timer.
        /// </summary>
        private static System.Timers.Timer timer;
        private static int timerCount;

        private bool _coleta = false;
        public zkemkeeper.CZKEM _sdk = new zkemkeeper.CZKEM();
        private int NumeroMaquina = 1;
        private SupportBiometricType tiposSuportadosPelaBiometria = new SupportBiometricType();
        private PRO_TerminalBiometricoDTO _terminal;
        /// <summary>
        /// Sequence number reported by ZkConexao_OnFinger; ColetaBiometria resets it to 2 when
        /// enrollment starts.
        /// </summary>
        private int _posicaoColeta = 0;

        public DateTime dtUltimaPassagem = DateTime.MinValue;
        public csConexaoZKTerminal(int pNumeroMaquina = 1, bool pColeta = false)
        {
            _negocios = new ConexaoZKTerminalNegocios(this);
            NumeroMaquina = pNumeroMaquina;
            _coleta = pColeta;
        }

        public void Inicializa()
        {
            // Delegates to InicializaComRetorno and discards its result.
            InicializaComRetorno();
        }

        public bool Acionar(int pSegundos = 5)
        {
            // Unlocks the door of machine NumeroMaquina for pSegundos seconds, 5 by default.
            return _sdk.ACUnlock(NumeroMaquina, pSegundos);
        }

        public void ColetaTagZK(PRO_TerminalBiometricoDTO pTerminal)
        {
            Terminal = pTerminal;
            _negocios = new ConexaoZKTerminalNegocios(this);
            ColetaTag = true;
            // The connection is opened before the countdown starts, so the 30 seconds begin once
            // initialization returns.
            InicializaComRetorno();
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
            }
            // 1000 ms interval with timerCount = 30 gives about 30 seconds before Finalizar runs.
            timer = new System.Timers.Timer(1000);
            timerCount = 30;
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Start();
        }
        /// <summary>
        /// Runs on a thread-pool thread; each tick decrements the shared count, and on reaching 0
        /// it disconnects and releases the timer.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerCount--;
            if (timerCount == 0)
            {
                Finalizar();
                timer.Close();
                timer.Dispose();
            }
            GC.Collect();
        }

        public void Finalizar()
        {
            System.Diagnostics.Debug.Print("Desconectado");
            _sdk.Disconnect();
            // Dispose calls _sdk.Disconnect, so the device receives a second disconnect after the
            // one above.
            this.Dispose();
        }

        private void ZkConexao_OnWriteCard(int EnrollNumber, int ActionResult, int Length)
        {

        }

        private void ZkConexao_OnVerify(int UserID)
        {

        }

        private void ZkConexao_OnNewUser(int EnrollNumber)
        {

        }

        private void ZkConexao_OnKeyPress(int Key)
        {

        }

        private void ZkConexao_OnHIDNum(int CardNumber)
        {
            // Card reads are reported only during a tag collection; the card number is passed as
            // the event's sender.
            if (ColetaTag)
            {
                if (ColetaStatus != null)
                    ColetaStatus(CardNumber, null);
            }
        }

        private void ZkConexao_OnGeneralEvent(string DataStr)
        {

        }

        private void ZkConexao_OnFingerFeature(int Score)
        {

        }

        private void ZkConexao_OnFinger()
        {
            // Reports the current position before incrementing, so three finger presses after
            // ColetaBiometria report 2, 3 and 4.
            if (ColetaStatus != null)
                ColetaStatus(_posicaoColeta, null);
            _posicaoColeta++;
        }

        private void ZkConexao_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {

            // The three enrollment callbacks converge on OnEnrollFinger with the enroll number as
            // a string.
            OnEnrollFinger(EnrollNumber, FingerIndex, ActionResult, TemplateLength);

        }

        private void ZkConexao_OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            OnEnrollFinger(EnrollNumber.ToString(), FingerIndex, ActionResult, TemplateLength);

        }
        private void OnEnrollFinger(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            // Template retrieval runs only when someone listens for ColetaFinalizada; without
            // listeners the session still ends below.
            if (ColetaFinalizada != null)
            {
                string _template = "";
                int _Length = 0;
                int _Flag = 0;
                _sdk.RefreshData(NumeroMaquina);
                if (ActionResult == 0)
                {
                    // On success, the template just captured is read back as a string and, when
                    // that read succeeds, deleted from the device so it exists only in the event
                    // args.
                    if (_sdk.GetUserTmpExStr(NumeroMaquina, EnrollNumber, FingerIndex, out _Flag, out _template, out _Length))
                    {
                        _sdk.DeleteEnrollData(NumeroMaquina, Convert.ToInt32(EnrollNumber), NumeroMaquina, FingerIndex);
                    }
                }
                // Template stays "" when the result is nonzero or the read fails; Sucesso reflects
                // only ActionResult.
                ColetaFinalizada(null, new ColetaFinalizadaEventArgs() { Index = FingerIndex, Sucesso = (ActionResult == 0 ? true : false), Template = _template });
            }

            _sdk.StartIdentify();
            // Every enrollment result, success or failure, closes the connection.
            Finalizar();

        }
        /// <summary>
        /// Cancels any running operation and clears index pIndex for pID before enrolling;
        /// StartEnrollEx receives flag 3 when pPanico is set, otherwise 0. Returns the SDK's
        /// result.
        /// </summary>
        public bool ColetaBiometria(int pID, int pIndex, bool pPanico)
        {
            _sdk.CancelOperation();
            _sdk.DeleteEnrollData(NumeroMaquina, pID, NumeroMaquina, pIndex);

            if (_sdk.StartEnrollEx(pID.ToString(), pIndex, (pPanico ? 3 : 0)))
            {
                _posicaoColeta = 2;
                return true;
            }
            return false;
        }

        private void ZkConexao_OnEmptyCard(int ActionResult)
        {

        }

        private void ZkConexao_OnEMData(int DataType, int DataLen, ref sbyte DataBuffer)
        {

        }

        private void ZkConexao_OnDoor(int EventType)
        {

        }

        private void ZkConexao_OnDisConnected()
        {


        }

        private void ZkConexao_OnDeleteTemplate(int EnrollNumber, int FingerIndex)
        {

        }

        private void ZkConexao_OnConnected()
        {
            System.Diagnostics.Debug.Print("Conectado");
        }

        private void ZkConexao_OnAttTransactionEx_New(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, string WorkCode)
        {
            // The three transaction callbacks differ only in signature; all forward to
            // EventosDePassagem, and WorkCode is dropped.
            EventosDePassagem(EnrollNumber, IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second);
        }

        private void ZkConexao_OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        {
            EventosDePassagem(EnrollNumber, IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second);
        }

        private void ZkConexao_OnAttTransaction(int EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second)
        {
            EventosDePassagem(EnrollNumber.ToString(), IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second);
        }

        /// <summary>
        /// Interface members whose getters return fixed values (null, false, 2000-01-01); assigned
        /// values are discarded.
        /// </summary>
        public System.Threading.Timer TimerConexao { get { return null; } set { } }
        public bool Conectado { get { return false; } set { } }
        public DateTime UltimaMensagem { get { return Convert.ToDateTime("2000-01-01"); } set { } }
        public PRO_TerminalBiometricoDTO Terminal { get => _terminal; set => _terminal = value; }

        /// <summary>
        /// Instance-wide debug counter, incremented on every EnviarUsuario call, including
        /// deletions.
        /// </summary>
        int count = 1;
        /// <summary>
        /// Returns true when the device calls finish without an exception; a failing SDK call that
        /// returns false does not change the result.
        /// </summary>
        public bool EnviarUsuario(APL_PessoaDTO pPessoa, List<APL_DispositivoDTO> pDispositivos, bool pExclusao = false)
        {
            try
            {
                System.Diagnostics.Debug.Print(count + "-" + pPessoa.Nome);
                count += 1;
                if (!pExclusao)
                {
                    if (pDispositivos != null && pDispositivos.Count > 0)
                    {
                        foreach (APL_DispositivoDTO _dispositivo in pDispositivos)
                        {
                            try
                            {
                                // Only devices whose Tipo contains "TAG" set a card number; each
                                // one is sent before SetUserInfo, in list order.
                                if (_dispositivo.Tipo.Contains("TAG"))
                                {
                                    long _numeroTag = Convert.ToInt64(_dispositivo.Code);
                                    // The number goes to hex and back: Code "255" gives "FF",
                                    // which parses to 255, so the decimal value of Code is sent.
                                    string hex = _numeroTag.ToString("X");
                                    long _numeroFormatado = long.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                                    _sdk.SetStrCardNumber(_numeroFormatado.ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                // A non-numeric Code throws here and is logged; the loop continues
                                // with the remaining devices.
                                System.Diagnostics.Debug.Print(ex.Message);
                            }

                        }
                    }

                    // Privilege 2 is sent for administrators and 0 otherwise; the user is saved as
                    // enabled.
                    _sdk.SetUserInfo(NumeroMaquina, pPessoa.CodigoPessoa, pPessoa.Nome, pPessoa.Senha, (pPessoa.Administrador ? 2 : 0), true);
                }
                else
                {
                    // Deletion passes index 12 to DeleteEnrollData and then removes the user
                    // record.
                    _sdk.DeleteEnrollData(NumeroMaquina, pPessoa.CodigoPessoa, NumeroMaquina, 12);
                    _sdk.DeleteUserInfoEx(NumeroMaquina, pPessoa.CodigoPessoa);
                }
                // Runs after both the save and the delete path so the device reloads its data.
                _sdk.RefreshData(NumeroMaquina);
                return true;

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public bool EnviarTemplate(APL_TemplateDTO pTemplates)
        {

            try
            {
                // Returns true only when Template is not null and the SDK accepts it; a
                // non-numeric IDTemplate throws and yields false.
                if (pTemplates.Template != null)
                {
                    // Flag 3 is sent for panic templates and 0 otherwise, matching
                    // ColetaBiometria.
                    if (_sdk.SetUserTmpExStr(NumeroMaquina, pTemplates.IDBiometria.ToString(), Convert.ToInt32(pTemplates.IDTemplate), pTemplates.Panico ? 3 : 0, pTemplates.Template))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;
        }

        private void EventosDePassagem(string pEnrollNumber, int pIsInValid, int pAttState, int pVerifyMethod, int pYear, int pMonth, int pDay, int pHour, int pMinute, int pSecond)
        {
            string _messagem = "PASSAGEM[ UserID: " + pEnrollNumber + ", Valido: " + pIsInValid + ", Status: " + pAttState + ", Stilo verificação: " + pVerifyMethod + ", DataHora: " + pDay + "/" + pMonth + "/" + pYear + " " + pHour + ":" + pMinute + ":" + pSecond;

            System.Diagnostics.Debug.Print(_messagem);

            // The business layer receives only the enroll number and the current terminal;
            // validity, status and time are logged only.
            _negocios.LancarEventoPassagem(pEnrollNumber, _terminal);
        }
        private void ZkConexao_OnAlarm(int AlarmType, int EnrollNumber, int Verified)
        {
            // The {0} placeholder is filled by the case below; unknown alarm types leave it
            // unformatted.
            string _Messagem = "ALARME[ UserID: " + EnrollNumber + ", Tipo alarme: {0}" + ", Verficado: " + Verified;

            switch (AlarmType)
            {
                case 55:
                    _Messagem = String.Format(_Messagem, "TAMPER");
                    break;
                case 58:
                    _Messagem = String.Format(_Messagem, "TENTATIVA DE INVASÃO");
                    break;
                case 32:
                    _Messagem = String.Format(_Messagem, "PÂNICO");
                    APL_BiometriaDTO _pessoa = _negocios.RetornaBiometria(EnrollNumber);
                    // The panic event is saved only when the enroll number maps to a biometric
                    // record and this instance is machine 1.
                    if (_pessoa != null && NumeroMaquina == 1)
                    {
                        _negocios.SalvarEventoPanico(_pessoa, _terminal);
                    }
                    break;
                case 34:
                    _Messagem = String.Format(_Messagem, "PASSABACK");
                    break;
                default:
                    break;
            }

        }

        private string GetSystemOptions(string option)
        {
            string tmp = string.Empty;
            // Returns whatever the SDK writes to the out parameter, starting from string.Empty.
            _sdk.GetSysOption(NumeroMaquina, option, out tmp);
            return tmp;
        }

        public bool DefineDataHora(DateTime pData)
        {
            bool retorno = _sdk.SetDeviceTime2(NumeroMaquina, pData.Year, pData.Month, pData.Day, pData.Hour, pData.Minute, pData.Second);
            if (retorno)
            {
                // Refreshes only after the device accepted the new time; the SDK result is
                // returned either way.
                _sdk.RefreshData(NumeroMaquina);
            }
            return retorno;
        }

        public void Dispose()
        {
            // Finalizar also calls this, so disconnect can run twice for one session.
            _sdk.Disconnect();
        }
    }
    /// <summary>
    /// Four flag properties; the class holds no logic.
    /// </summary>
    public class SupportBiometricType
    {
        public bool digital { get; set; }
        public bool face { get; set; }
        public bool veiasDigital { get; set; }
        public bool palma { get; set; }
    }

    /// <summary>
    /// Payload of ColetaFinalizada: finger index, success flag and the template string read from
    /// the device.
    /// </summary>
    public class ColetaFinalizadaEventArgs : EventArgs
    {
        public bool Sucesso { get; set; }
        public int Index { get; set; }
        public string Template { get; set; }
    }
}
