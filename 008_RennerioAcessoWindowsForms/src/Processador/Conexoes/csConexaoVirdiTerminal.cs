/*
 * Drives fingerprint terminals through the UCSAPI and UCBioBSP COM objects and records the results
 * through a ConexaoVirdiTerminalNegocios that receives this object as its view. Coleta asks a
 * terminal for two fingerprint captures and blocks on the static ManualResetEvent mre after each
 * request. The handler ucsAPI_EventGetFpMinutiaeFromTerminal stores each capture in fingerA and
 * sets mre, and Coleta then checks that the two captures match before saving a status and the
 * templates on the terminal record. AddUserToTerminal fills serveruserData with a person's cards,
 * face image and finger templates and sends them in one call. ucsAPI_EventRealTimeAccessLog turns
 * each access log read from accessLogData into a stored access row, and also into a panic event
 * when the result code is 33. The public COM and interface fields must be assigned before these
 * methods run.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UCBioBSPCOMLib;
using UCSAPICOMLib;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public partial class csConexaoVirdiTerminal : IConexaoVirdiTerminalView
    {
        private const string fileFaceData = "C:\\FaceCS.dat";
        /// <summary>
        /// These command labels are used here only by InitCommandList, which groups them under
        /// titles; each string is display text and is not parsed anywhere in this code.
        /// </summary>
        private const string cmdServerStart = "Server Start";
        private const string cmdServerStop = "Server Stop";
        private const string cmdLoadFastSearchDB = "Load fast search DB";
        private const string cmdAddUser = "Add user to terminal";
        private const string cmdDelUser = "Delete user on terminal";
        private const string cmdClearUser = "Delete all user on terminal";
        private const string cmdGetUserCount = "Get user count from terminal";
        private const string cmdGetUserInfo = "Get user info list from terminal";
        private const string cmdGetUserData = "Get user data from terminal";
        private const string cmdRegistFaceStart = "Regist face start";
        private const string cmdRegistFaceCancel = "Regist face cancel";
        private const string cmdTerminalOption = "Terminal Option Dialog";
        private const string cmdTerminalLock = "Terminal Lock";
        private const string cmdTerminalUnlock = "Terminal Unlock";
        private const string cmdDoorOpen = "Door Open";
        private const string cmdSetSiren = "Set Siren";
        private const string cmdGetSiren = "Get Siren";
        private const string cmdSetSmartCardLayout = "Set Smart Card Layout";
        private const string cmdGetFpMinutiaeFromTerminal = "Get FpMinutiae From Terminal";
        private const string cmdGetVoipInfo = "GetVoipInfoFromTerminal ";
        private const string cmdSetVoipInfo = "SetVoipInfoToTerminal";
        private const string cmdGetAccessLogCount = "Get access log count from terminal";
        private const string cmdGetAccessLogData = "Get access log data from terminal";
        private const string cmdGetFirmwareVersion = "Get firmware version from terminal";
        private const string cmdUpgradeFirmware = "Upgrade firmware to Terminal";
        private const string cmdSetSkinResource = "Set Skin Resource";
        private const string cmdSetDoorStatus = "Set Door Status";
        private const string cmdSendUserFile = "Send User File";
        private const string cmdPublicMessage = "Send Public Message";
        private const string cmdSetACUOption = "Set ACU Option";
        private const string cmdGetACUOption = "Get ACU Option";
        private const string cmdSetLockSchedule = "Set Lock Schedule to ACU";
        private const string cmdGetLockSchedule = "Get Lock Schedule from ACU";
        private const string cmdSetDoorToACU = "Set Door To ACU";
        /// <summary>
        /// COM entry point for terminal calls: Coleta, OpenDoor and the connection handler call
        /// methods on it or read its ErrorCode, so it must be set before any of them runs.
        /// </summary>
        public UCSAPI ucsAPI;
        /// <summary>
        /// AddUserToTerminal calls InitUserData on this object first, then fills in the fields,
        /// cards, face and fingers for one person before sending.
        /// </summary>
        public IServerUserData serveruserData;
        public ITerminalUserData terminalUserData;
        public IServerAuthentication serverAuthentication;
        /// <summary>
        /// ucsAPI_EventRealTimeAccessLog reads UserID, AuthResult, IsAuthorized, RFID and DateTime
        /// from this object rather than from its own parameters.
        /// </summary>
        public IAccessLogData accessLogData;
        public ITerminalOption terminalOption;
        public ISmartCardLayout smartCardLayout;
        public UCBioBSP ucBioBSP;
        /// <summary>
        /// Coleta calls Import on this object and reads TextFIR right after each call, so each read
        /// must directly follow its own Import.
        /// </summary>
        public IFPData fpData;
        public ITemplateInfo templateInfo;
        public IDevice device;
        public IExtraction extraction;
        public IFastSearch fastSearch;
        /// <summary>
        /// VerifyMatch writes MatchingResult, which Coleta reads right after; a value of 0 is
        /// handled as a failed match.
        /// </summary>
        public IMatching matching;

        public String szTextEnrolledFIR;
        public Byte[] binaryEnrolledFIR;
        public String terminalID;
        public String userID;
        public String txtFilter;
        public String txtStartDate;
        public String txtEndDate;
        public String txtStartTime;
        public String txtEndTime;
        public String txtMessage;
        public Byte[] fpMinutiae;
        private ConexaoVirdiTerminalNegocios _negocios;
        /// <summary>
        /// Holds the latest capture delivered by the minutiae handler, or null when the terminal
        /// reported no data; Coleta copies it to a local variable before the second request
        /// replaces it.
        /// </summary>
        public Byte[] fingerA;
        /// <summary>
        /// 400 is the template type passed to Import and AddFingerData; Import also receives 400 as
        /// its next argument.
        /// </summary>
        public readonly long nTemplateType400 = 400;
        public readonly long nTemplateType800 = 800;
        public readonly long nTemplateType320 = 320;
        public readonly long nTemplateType256 = 256;
        /// <summary>
        /// Static, so every instance shares this one signal. Coleta resets it before each request
        /// and waits on it, and the minutiae handler sets it whether a capture arrived or not.
        /// </summary>
        private static ManualResetEvent mre = new ManualResetEvent(false);
        /// <summary>
        /// Static counter raised on every Coleta call; the value it has at that moment is passed as
        /// the first argument of every Import in that call.
        /// </summary>
        static int initialize = 0;

        public csConexaoVirdiTerminal()
        {
            // Business object gets this instance as its view, so its calls can reach this class's
            // members.
            _negocios = new ConexaoVirdiTerminalNegocios(this);
        }

        public void Coleta(Int32 pCodigoTerminal)
        {
            PRO_TerminalBiometricoDTO wDTO = null;
            try
            {
                // An unknown terminal code gives null, and then nothing is captured and no status
                // is written.
                wDTO = _negocios.RetornaTerminalPorCodigo(pCodigoTerminal);
                initialize++;
                Int32 wInicializacao = initialize;
                if (wDTO != null)
                {
                    // The status is saved before each capture so the stored record shows progress
                    // while this thread waits.
                    wDTO.StatusColeta = "COLETANDO 1/2";
                    _negocios.SalvarOuAtualizarTerminal(wDTO);
                    // Reset must come before the request; otherwise a signal left from an earlier
                    // capture would release the wait at once, with a stale fingerA.
                    mre.Reset();
                    ucsAPI.GetFpMinutiaeFromTerminal(1, pCodigoTerminal, 0, 1);
                    // Waits up to 10 seconds. Only a timeout on the first capture is saved as
                    // terminal off; a timeout on the second falls through to the general NÃO
                    // COLETADO write at the end.
                    if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                    {
                        // Checked after waking because the handler also sets the signal when
                        // minSize is 0, leaving fingerA null.
                        if (ucsAPI.ErrorCode != 0 || fingerA == null) { wDTO.StatusColeta = "NÃO COLETADO"; _negocios.SalvarOuAtualizarTerminal(wDTO); return; }
                        // Kept in a local because the next capture overwrites fingerA.
                        Byte[] first = fingerA;
                        wDTO.StatusColeta = "COLETANDO 2/2";
                        _negocios.SalvarOuAtualizarTerminal(wDTO);
                        mre.Reset();
                        ucsAPI.GetFpMinutiaeFromTerminal(1, pCodigoTerminal, 0, 1);
                        if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                        {
                            if (ucsAPI.ErrorCode != 0 || fingerA == null) { wDTO.StatusColeta = "NÃO COLETADO"; _negocios.SalvarOuAtualizarTerminal(wDTO); return; }
                            // Both captures are imported with the same arguments: result1 comes
                            // from the second capture and result2 from the first, and each TextFIR
                            // is read before the next Import replaces it.
                            fpData.Import(wInicializacao, 0, 1, (int)nTemplateType400, 400, fingerA, null);
                            String result1 = fpData.TextFIR;
                            fpData.Import(wInicializacao, 0, 1, (int)nTemplateType400, 400, first, null);
                            String result2 = fpData.TextFIR;
                            matching.VerifyMatch(result1, result2);
                            // MatchingResult 0 saves NÃO COLETADO and stores no template. The code
                            // then goes on past the block to the final NÃO COLETADO write.
                            if (matching.MatchingResult == 0)
                            {
                                wDTO.StatusColeta = "NÃO COLETADO";
                                _negocios.SalvarOuAtualizarTerminal(wDTO);
                            }
                            else
                            {
                                // Imports both captures together, with 3 as the third argument.
                                // The raw captures are stored base64-encoded: the second one in
                                // TemplateColetado1 and the first one in TemplateColetado2.
                                fpData.Import(wInicializacao, 0, 3, (int)nTemplateType400, 400, fingerA, first);
                                wDTO.StatusColeta = "COLETADO COM SUCESSO";
                                wDTO.TemplateColetado1 = Convert.ToBase64String(fingerA);
                                wDTO.TemplateColetado2 = Convert.ToBase64String(first);
                                _negocios.SalvarOuAtualizarTerminal(wDTO);
                                // The capture references are dropped after saving, and the return
                                // skips the final failure write.
                                fingerA = null;
                                first = null;
                                return;
                            }
                            fingerA = null;
                            first = null;
                        }
                    }
                    else
                    {
                        wDTO.StatusColeta = "NÃO COLETADO - TERMINAL OFF";
                        _negocios.SalvarOuAtualizarTerminal(wDTO);
                        return;
                    }
                    // Reached after a mismatch or a timeout on the second capture.
                    wDTO.StatusColeta = "NÃO COLETADO";
                    _negocios.SalvarOuAtualizarTerminal(wDTO);
                }
            }
            catch (Exception ex)
            {
                // Any exception saves NÃO COLETADO if the terminal record was loaded; if that save
                // fails too, its exception is only printed.
                Debug.Print(ex.Message);
                if (wDTO != null)
                {
                    try { wDTO.StatusColeta = "NÃO COLETADO"; _negocios.SalvarOuAtualizarTerminal(wDTO); }
                    catch (Exception exStatus) { Debug.Print(exStatus.Message); }
                }
            }
        }

        /// <summary>
        /// Each optional part (cards, face, each template) has its own try, so a failure there
        /// drops only that part. Any other failure skips the final send and is only printed.
        /// </summary>
        public void AddUserToTerminal(Int32 pCodigoTerminal, APL_PessoaDTO pPessoaDTO)
        {
            try
            {
                serveruserData.InitUserData();
                // Booleans become 1 or 0, and UniqueID is the person code as text.
                serveruserData.IsBlacklist = pPessoaDTO.Bloqueado ? 1 : 0;
                serveruserData.UserID = pPessoaDTO.CodigoPessoa;
                serveruserData.UniqueID = pPessoaDTO.CodigoPessoa.ToString("");
                serveruserData.UserName = pPessoaDTO.Nome;
                serveruserData.IsAdmin = pPessoaDTO.Administrador ? 1 : 0;
                serveruserData.SecurityLevel = 1;
                serveruserData.IsIdentify = 1;
                serveruserData.IsFace1toN = 0;
                // The converted booleans give the arguments 0, 1, 0, 0, 1, 0.
                serveruserData.SetAuthType(Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(false), Convert.ToInt32(false), Convert.ToInt32(true), Convert.ToInt32(false));
                serveruserData.SetAuthTypeEx(1, 0, 0, 0, 0, 0, 0, 0);

                try
                {
                    List<APL_DispositivoDTO> wRetorna = _negocios.RetornaDispositivosPorPessoa(pPessoaDTO.CodigoPessoa);
                    if (wRetorna != null && wRetorna.Count > 0)
                    {
                        // The first list entry gets 1 as the first argument of SetCardData and
                        // every later entry gets 0. A null entry is skipped but still uses its
                        // index, so when the first entry is null no card gets 1.
                        for (int i = 0; i < wRetorna.Count; i++)
                        {
                            APL_DispositivoDTO wDTO = wRetorna[i];
                            if (wDTO != null)
                            {
                                try
                                {
                                    // Facility and Code are joined as text into one card value.
                                    String wData = wDTO.Facility + wDTO.Code;
                                    serveruserData.SetCardData(i == 0 ? 1 : 0, wData);
                                }
                                catch (Exception ex) { Debug.Print(ex.Message); }
                            }
                        }
                    }
                }
                catch (Exception ex) { Debug.Print(ex.Message); }

                try
                {
                    // CodigoImagem of 0 or less sends no face.
                    if (pPessoaDTO.CodigoImagem > 0)
                    {
                        APL_ImagemDTO wImagemDTO = _negocios.RetornaImagemPorID(pPessoaDTO.CodigoImagem);
                        if (wImagemDTO != null)
                        {
                            // The face data sent is a 4-byte length header followed by the decoded
                            // image bytes.
                            byte[] imagemBytes = Convert.FromBase64String(wImagemDTO.Img); byte[] bytes = new byte[4];
                            // The length bytes are taken least significant first; for example,
                            // length 70000 = 0x00011170 gives 70 11 01 00.
                            bytes[0] = (byte)(imagemBytes.Length & 0xFF);
                            bytes[1] = (byte)((imagemBytes.Length >> 8) & 0xFF);
                            bytes[2] = (byte)((imagemBytes.Length >> 16) & 0xFF);
                            bytes[3] = (byte)((imagemBytes.Length >> 24) & 0xFF);
                            // On a little-endian host the reversal puts the most significant byte
                            // first, giving 00 01 11 70 for 70000. On a big-endian host the bytes
                            // stay least significant first.
                            if (BitConverter.IsLittleEndian) { Array.Reverse(bytes); }
                            int arraySize = imagemBytes.Length;
                            var arrays = new List<byte>(); arrays.AddRange(bytes); arrays.AddRange(imagemBytes);
                            serveruserData.FaceNumber = 1;
                            serveruserData.FaceData = arrays.ToArray();
                        }
                    }
                }
                catch (Exception ex) { Debug.Print(ex.Message); }

                // This lookup has no inner try, so an exception here skips the send of the whole
                // user.
                List<APL_TemplateDTO> wTemplates = _negocios.RetornaTemplatesPorPessoa(pPessoaDTO.CodigoCliente, pPessoaDTO.CodigoPessoa); 
                if (wTemplates != null && wTemplates.Count > 0)
                {
                    // Sorted by IDTemplate, which is also the finger index passed to AddFingerData
                    // and SetDuressFinger, so fingers are added in ascending index order.
                    wTemplates = wTemplates.OrderBy(o => o.IDTemplate).ToList();
                    foreach (APL_TemplateDTO retorno in wTemplates)
                    {
                        try
                        {
                            // Template and TemplateAux must both be base64; a null or malformed
                            // string throws and skips only this template.
                            serveruserData.AddFingerData((Int32)retorno.IDTemplate, (int)nTemplateType400, Convert.FromBase64String(retorno.Template), Convert.FromBase64String(retorno.TemplateAux));
                            // Panico true sets this finger as duress with 1; false sets 0.
                            serveruserData.SetDuressFinger((int) retorno.IDTemplate, retorno.Panico ? 1 : 0);
                        }
                        catch (Exception ex) { Debug.Print(ex.Message); }
                    }
                }

                // Sends everything collected above to the given terminal in a single call.
                serveruserData.AddUserToTerminal(0, pCodigoTerminal, 1);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void SendUserFileToTerminal(Int32 ClientID, Int32 TerminalID, Int32 FileType)
        {
        }

        /// <summary>
        /// Returns true whenever the call does not throw and false on any exception; this method
        /// does not wait for the terminal's own reply.
        /// </summary>
        public Boolean OpenDoor(Int32 pCodigoTerminal)
        {
            try
            {
                ucsAPI.OpenDoorToTerminal(0, pCodigoTerminal);
                return true;
            }
            catch (Exception ex) { Debug.Print(ex.Message); }
            return false;
        }

        public void DeletaUsuario(Int32 pCodigoTerminal, Int32 pCodigoUsuario)
        {
            // There is no try here, so exceptions from the deletion reach the caller.
            terminalUserData.DeleteUserFromTerminal(0, pCodigoTerminal, pCodigoUsuario);
        }

        public void DeletaTodosUsuario(Int32 pCodigoTerminal)
        {
            terminalUserData.DeleteAllUserFromTerminal(0, pCodigoTerminal);
        }

        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
        }

        private void InitCommandList()
        {
            // Each call pairs a group title with the command labels listed under it, in display
            // order.
            AddCommandList("Server initialize related API", new List<string>() { cmdServerStart, cmdServerStop, cmdLoadFastSearchDB });
            AddCommandList("User management related API", new List<string>() { cmdAddUser, cmdDelUser, cmdClearUser, cmdGetUserCount, cmdGetUserInfo, cmdGetUserData, cmdRegistFaceStart, cmdRegistFaceCancel });
            AddCommandList("Terminal control related API", new List<string>() { cmdTerminalOption, cmdTerminalLock, cmdTerminalUnlock, cmdDoorOpen, cmdSetSiren, cmdGetSiren, cmdSetSmartCardLayout, cmdGetFpMinutiaeFromTerminal, cmdGetVoipInfo, cmdSetVoipInfo });
            AddCommandList("Access log related API", new List<string>() { cmdGetAccessLogCount, cmdGetAccessLogData });
            AddCommandList("Update firmware related API", new List<string>() { cmdGetFirmwareVersion, cmdUpgradeFirmware });
            AddCommandList("Others Commands", new List<string>() { cmdSetSkinResource, cmdSetDoorStatus, cmdSendUserFile, cmdPublicMessage });
            AddCommandList("ACU Commands related API", new List<string>() { cmdGetACUOption, cmdSetACUOption, cmdGetLockSchedule, cmdSetLockSchedule, cmdSetDoorToACU });
        }

        private void InitListview()
        {
        }

        private void AddCommandList(String title, List<string> addList)
        {
        }

        private void lsvCommandList_DoubleClick(object sender, EventArgs e)
        {
            SendCommand();
        }

        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            SendCommand();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void SendCommand()
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Formats the value as uppercase hex, padded on the left with zeros to six characters. For
        /// example, 0xABC gives 000ABC, and 0x1234567 stays 1234567 because it already has seven
        /// digits.
        /// </summary>
        private string ConvertToHex(uint result)
        {
            String display = "";
            String tempResult = String.Format("{0:X}", result);
            if (6 > tempResult.Length)
            {
                for (int i = tempResult.Length; i < 6; i++)
                {
                    display += "0";
                }
            }
            display += tempResult;
            return display;
        }

        private void clearCToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void UCSCOMObj_EventTerminalConnected(int TerminalID, string TerminalIP)
        {
            // Only prints the connection details and the current ErrorCode to debug output.
            Debug.Print("<--EventTerminalConnected");
            Debug.Print(String.Format("   +TerminalID:{0}", TerminalID));
            Debug.Print(String.Format("   +TerminalIP:{0}", TerminalIP));
            Debug.Print(String.Format("   +ErrorCode:{0}", ucsAPI.ErrorCode));
        }

        private void UCSCOMObj_EventTerminalDisconnected(int TerminalID)
        {
        }

        private void UCSCOMObj_EventGetTerminalTime(int TerminalID)
        {
        }

        private void ucBioBSP_OnEnrollEvent(int EventID)
        {
        }

        private void ucBioBSP_OnCaptureEvent(int Quality)
        {
        }

        private void ucsAPI_EventVerifyPassword(int TerminalID, int UserID, int AuthMode, int AntipassbackLevel, string Password)
        {
        }

        private void ucsAPI_EventVerifyFinger1toN(int TerminalID, int AuthMode, int InputIDLength, int SecurityLevel, int AntipassbackLevel, object FingerData)
        {
        }

        private void ucsAPI_EventVerifyFinger1to1(int TerminalID, int UserID, int AuthMode, int SecurityLevel, int AntipassbackLevel, object FingerData)
         {

        }

        private void ucsAPI_EventVerifyCard(int TerminalID, int AuthMode, int AntipassbackLevel, string TextRFID)
        {
        }

        private void ucsAPI_EventTerminalStatus(int ClientID, int TerminalID, int TerminalStatus, int DoorStatus, int CoverStatus)
        {
        }

        private void ucsAPI_EventACUStatus(int ClientID, int TerminalID, int Notice, object binStatus, string strStatus)
        {
        }

        private void ucsAPI_EventSetTATime(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventSetTAFunction(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventSetAccessControlData(int ClientID, int TerminalID, int DataType)
        {
        }

        /// <summary>
        /// Builds and saves one access row per log reported by the terminal, plus an E130 panic
        /// event when AuthResult is 33. All failures are only printed.
        /// </summary>
        private void ucsAPI_EventRealTimeAccessLog(int TerminalID)  
        {
            // The terminal lookup runs before the try, so an exception from it leaves this handler
            // uncaught.
            PRO_TerminalBiometricoDTO wTerminalDTO = _negocios.RetornaTerminalPorCodigo(TerminalID);
            try
            {
                if (wTerminalDTO != null)
                {
                    // The local receive time is stored on the DTO and reused as DataHora for the
                    // access and for any panic event; this handler does not save the terminal
                    // record.
                    wTerminalDTO.UltimoEvento = DateTime.Now;
                    try
                    {
                        APL_PessoaDTO wPessoaDTO = null;
                        // UserID 0 or less skips the lookup, and an empty APL_PessoaDTO then
                        // supplies default name, unit, block and image values.
                        if (accessLogData.UserID > 0)
                        {
                            wPessoaDTO = _negocios.RetornaPessoaPorIDCliente(accessLogData.UserID, wTerminalDTO.CodigoCliente);
                        }
                        if (wPessoaDTO == null) { wPessoaDTO = new APL_PessoaDTO(); }
                        PRO_AcessosDTO wAcessosDTO = new PRO_AcessosDTO();
                        wAcessosDTO.CodigoCliente = wTerminalDTO.CodigoCliente;
                        wAcessosDTO.Unidade = wPessoaDTO.Unidade;
                        wAcessosDTO.TipoEquipamento = "Virdi - Terminal Biométrico";
                        wAcessosDTO.CodigoEquipamento = wTerminalDTO.CodigoTerminal;
                        wAcessosDTO.DescricaoEquipamento = wTerminalDTO.Descricao;
                        wAcessosDTO.CodigoPessoa = accessLogData.UserID > 0 ? accessLogData.UserID : 0;
                        wAcessosDTO.NomePessoa = wPessoaDTO.Nome;
                        wAcessosDTO.DataHora = wTerminalDTO.UltimoEvento;
                        // Set to Não identificado only when AuthResult is not 33 and IsAuthorized
                        // is 0. For example, AuthResult 33 with IsAuthorized 0 leaves the text
                        // empty.
                        wAcessosDTO.Observacao = accessLogData.AuthResult != 33 && accessLogData.IsAuthorized == 0 ? "Não identificado" : "";
                        wAcessosDTO.CodigoImagem = wPessoaDTO.CodigoImagem;
                        wAcessosDTO.Card = accessLogData.RFID;
                        // The terminal's own timestamp goes through Convert.ToDateTime; if it
                        // fails, the exception is thrown before anything is saved and is only
                        // printed.
                        wAcessosDTO.DataHoraGerou = Convert.ToDateTime(accessLogData.DateTime);
                        wAcessosDTO.Bloco = wPessoaDTO.Bloco;
                        wAcessosDTO.IDBloco = wPessoaDTO.IDScondBloco;
                        wAcessosDTO.IDUnidade = wPessoaDTO.IDScondUnidade;
                        _negocios.SalvarOuAtualizarAcesso(wAcessosDTO);

                        // This Windows log write has its own try, so a logging failure does not
                        // prevent the panic check below.
                        if (_negocios.ParametroDTO.HabilitaLogWindows)
                        {
                            using (EventLog applicationLog = new EventLog("Application"))
                            {
                                applicationLog.Source = "RENNERIO";
                                try { applicationLog.WriteEntry(JsonConvert.SerializeObject(wAcessosDTO), EventLogEntryType.Information); }
                                catch (Exception exLog) { Debug.Print(exLog.Message); }
                            }
                        }

                        // The same AuthResult 33 that clears the Não identificado text also
                        // creates the panic event.
                        if (accessLogData.AuthResult == 33)
                        {
                            APL_EventoDTO wEventoDTO = new APL_EventoDTO();
                            wEventoDTO.CodigoCliente = wTerminalDTO.CodigoCliente;
                            wEventoDTO.Unidade = wPessoaDTO.Unidade;
                            wEventoDTO.TipoEquipamento = "Virdi - Terminal Biométrico";
                            wEventoDTO.CodigoEquipamento = wTerminalDTO.CodigoTerminal;
                            wEventoDTO.DescricaoEquipamento = wTerminalDTO.Descricao;
                            wEventoDTO.CodigoPessoa = accessLogData.UserID > 0 ? accessLogData.UserID : 0;
                            wEventoDTO.NomePessoa = wPessoaDTO.Nome;
                            wEventoDTO.DataHora = wTerminalDTO.UltimoEvento;
                            wEventoDTO.Observacao = accessLogData.RFID;
                            wEventoDTO.CodigoImagem = wPessoaDTO.CodigoImagem;
                            wEventoDTO.TipoEvento = "E130";
                            wEventoDTO.Observacao = "Dedo de pânico";
                            _negocios.SalvarOuAtualizarEvento(wEventoDTO); 
                            if (_negocios.ParametroDTO.HabilitaLogWindows)
                            {
                                using (EventLog applicationLog = new EventLog("Application"))
                                {
                                    applicationLog.Source = "RENNERIO";
                                    // This write has no try of its own; if it fails, the event is
                                    // already saved and the surrounding catch prints the error.
                                    applicationLog.WriteEntry(JsonConvert.SerializeObject(wEventoDTO), EventLogEntryType.Information);
                                }
                            }
                        }
                    }
                    catch (Exception ex) { Debug.Print(ex.Message); }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void ucsAPI_EventPictureLog(int TerminalID)
        {
        }

        private void ucsAPI_EventOpenDoor(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventGetUserInfoList(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventGetUserData(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventGetUserCount(int ClientID, int TerminalID, int AdminCount, int UserCount)
        {
        }

        private void ucsAPI_EventGetTAFunction(int ClientID, int TerminalID, int TAMode)
        {
        }

        private void ucsAPI_EventGetAccessLogCount(int ClientID, int TerminalID, int LogCount)
        {
        }

        private void ucsAPI_EventGetAccessLog(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventFirmwareVersion(int ClientID, int TerminalID, string Version)
        {
        }

        private void ucsAPI_EventFirmwareUpgrading(int ClientID, int TerminalID, int CurrentIndex, int TotalNumber)
        {
        }

        private void ucsAPI_EventFirmwareUpgraded(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventFingerImageData(int TerminalID)
        {
        }

        private void ucsAPI_EventDeleteUser(int ClientID, int TerminalID, int UserID)
        {
        }

        private void ucsAPI_EventDeleteAllUser(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventControlPeripheralDevice(int Handle, int TerminalID, int PeripheralDeviceID, int ControlCommand)
        {
        }

        private void ucsAPI_EventAuthTypeWithUserID(int TerminalID, int UserID)
        {
        }

        private void ucsAPI_EventAuthTypeWithUniqueID(int TerminalID, string UniqueID)
        {
        }

        private void ucsAPI_EventAntipassback(int TerminalID, int UserID)
        {
        }

        private void ucsAPI_EventAddUser(int ClientID, int TerminalID, int UserID)
        {
        }

        private void ucsAPI_EventUserFileUpgrading(int ClientID, int TerminalID, int CurrentIndex, int TotalNumber)
        {
        }

        private void ucsAPI_EventUserFileUpgraded(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventPrivateMessage(int TerminalID, int Reserved)
        {
        }

        private void ucsAPI_EventPublicMessage(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventEmergency(int TerminalID, int SignalType, int SignalValue, int Reserved1, int Reserved2)
        {
        }

        private void ucsAPI_EventSetEmergency(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventTerminalControl(int ClientID, int TerminalID, int lockStatus, int lockType)
        {
        }

        private void ucsAPI_EventRegistFace(int ClientID, int TerminalID, int CurrentIndex, int TotalNumber, object EventData)
        {
            // EventData is cast before the branch. When both indexes are 0 the registration was
            // canceled; otherwise the progress and the received data length are printed.
            byte[] arr = (byte[])EventData;

            if (CurrentIndex == 0 && TotalNumber == 0)
            {
                Debug.Print("<--EventRegistFace");
                Debug.Print(String.Format("   +CID, TID : {0}, {1}", ClientID, TerminalID));
                Debug.Print(String.Format("   Process Canceled.({0})", EventData.GetType()));
            }
            else
            {
                Debug.Print("<--EventRegistFace");
                Debug.Print(String.Format("   +CID, TID : {0}, {1}", ClientID, TerminalID));
                Debug.Print(String.Format("   +Process(Current, Total) : {0}, {1}", CurrentIndex, TotalNumber));
                Debug.Print(String.Format("   +RegFace Length : {0}", arr.Length));
            }
        }

        private void ucsAPI_EventGetOptionFromACU(int ClientID, int TerminalID, int lenOption, object binOption, string strOption)
        {
        }

        private void ucsAPI_EventSetOptionToACU(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventGetLockScheduleFromACU(int ClientID, int TerminalID, int LockIndex)
        {
        }

        private void ucsAPI_EventSetLockScheduleToACU(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventAlarmFromACU(int TerminalID, int Account, int Qualifier, int Event, int Partition, int TargetID)
        {
        }
        private void ucsAPI_EventSetSirenToTerminal(int ClientID, int TerminalID)
        {
        }

        private void ucsAPI_EventGetSirenFromTerminal(int ClientID, int TerminalID, Byte cntSiren)
        {
        }

        private void ucsAPI_EventSetSmartCardLayout(int ClientID, int TerminalID)
        {
        }

        /// <summary>
        /// Wakes Coleta's wait: a minSize above 0 stores binMin as the capture, and otherwise
        /// fingerA becomes null. mre is set in both cases, so Coleta tells success from failure by
        /// fingerA and ErrorCode.
        /// </summary>
        private void ucsAPI_EventGetFpMinutiaeFromTerminal(int ClientID, int TerminalID, Byte minType, Byte minCount, Byte matching, Int32 minSize, Object binMin, String strMin)
        {
            if (minSize > 0)
            {
                fingerA = (Byte[])binMin;
                mre.Set();
            }
            else { fingerA = null; mre.Set(); }
        }

        private void ucsAPI_EventGetVoipInfoFromTerminal(int ClientID, int TerminalID, string ProxyAddr, string LogonID, string LogoinPwd)
        {
        }

        private void ucsAPI_EventSetVoipInfoToTerminal(int ClientID, int TerminalID)
        {
        }

        private void CallSetAuthTypeAndSendAuthInfoToTerminal()
        {
        }
    }
}
