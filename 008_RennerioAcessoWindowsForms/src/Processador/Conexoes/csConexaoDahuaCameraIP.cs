/*
 * Connects to one IP camera through the NETClient SDK and logs in with the host, port and
 * credentials of a camera record. Depending on the record's function it then listens for device
 * alarms, subscribes to vehicle plate events or subscribes to face recognition events. The
 * constructor runs the whole setup. The SDK then calls back into AlarmCallBackEx,
 * AnalyzerDataCallBack or AnalyzerDataCallBack2, and these pass people-counting hits, plates and
 * recognised person codes to the ConexaoDahuaCameraIPNegocios object. EnviarPessoa uses the same
 * login handle to add a person with a face picture to the device's face database, after
 * PessoaNaoExiste has searched for that person. m_LoginID is the state that all device operations
 * share; while it is zero, both face-database methods return false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.Intelbras;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using CIDPrinter;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using EventInfo = Rennerio.Acesso.Framework.Intelbras.EventInfo;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    /// <summary>
    /// Holds one camera session: the connection settings, the login handle, the state of active
    /// alarms and the SDK callbacks that feed events to the business layer.
    /// </summary>
    public class csConexaoDahuaCameraIP : IDisposable, IConexaoDahuaCameraIPView
    {
        #region Atributos...

        /// <summary>
        /// Business object created with this instance as its view; it saves the device serial,
        /// loads face images and receives every recognised event.
        /// </summary>
        private ConexaoDahuaCameraIPNegocios _negocios;

        /// <summary>
        /// These delegate fields are static, so every instance shares them and an assignment made
        /// while one camera is built replaces the delegate for all of them; holding a delegate in a
        /// field keeps it reachable by the garbage collector while native code may still call it.
        /// </summary>
        private static fDisConnectCallBack m_DisConnectCallBack;
        private static fHaveReConnectCallBack m_ReConnectCallBack;
        private static fMessCallBackEx m_AlarmCallBack;
        private static fAnalyzerDataCallBack m_AnalyzerDataCallBack;
        /// <summary>
        /// Timeout in milliseconds passed to the face-database calls.
        /// </summary>
        private const int m_WaitTime = 3000;
        /// <summary>
        /// Handle returned by the plate-event subscription; it stays zero when that subscription
        /// fails or was never made.
        /// </summary>
        private IntPtr m_EventID = IntPtr.Zero;
        /// <summary>
        /// Zero means not logged in; Login sets it and InitOrLogoutUI clears it.
        /// </summary>
        private IntPtr m_LoginID = IntPtr.Zero;  //Device login
        /// <summary>
        /// Sequence number stamped on each alarm transition and each plate event; it is reset to 1
        /// whenever listening or the plate subscription starts.
        /// </summary>
        private Int64 m_ID = 1;
        /// <summary>
        /// Alarms currently in the started state, at most one per pair of alarm type and channel;
        /// used to suppress repeated starts and to find which alarm a stop belongs to.
        /// </summary>
        private List<AlarmInfo> m_ManageAlarmInfo = new List<AlarmInfo>();
        /// <summary>
        /// Per-channel byte value that marks an active alarm; AlarmCallBackEx treats any other byte
        /// value as inactive.
        /// </summary>
        private const int ALARM_START = 1;
        private const int ALARM_STOP = 0;
        /// <summary>
        /// StartListen reads this flag to decide whether to start or stop listening, and
        /// StopListenUI clears it.
        /// </summary>
        private bool m_IsListen = false;                         //Whether or not the listening event
        /// <summary>
        /// Filled by the login call; its serial number identifies this device to the business layer
        /// in every event passed on.
        /// </summary>
        NET_DEVICEINFO_Ex m_DeviceInfo;
        private byte[] data;

        public PRO_CameraIPDTO Camera { get; set; }

        private string Host = "";
        private string Usuario = "";
        private string Senha = "";
        private ushort Porta = 0;
        /// <summary>
        /// True when the camera record already had a serial; in that case the constructor does not
        /// replace it with the one the device reports.
        /// </summary>
        public bool SerialOk = false;
        #endregion

        #region Metodos...

        public void IniciarConexao()
        {
            try
            {

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        /// <summary>
        /// All setup happens here, in this order: read the connection settings, choose the alarm
        /// callback, initialise the SDK, log in, save the serial if needed, then start the
        /// subscription that matches the camera's function.
        /// </summary>
        public csConexaoDahuaCameraIP(PRO_CameraIPDTO pCamera)
        {
            _negocios = new ConexaoDahuaCameraIPNegocios(this);
            Host = pCamera.Host;
            // A port outside 0 to 65535 makes Convert throw here, before the try block, so that
            // error reaches the caller instead of ending the process.
            Porta = Convert.ToUInt16(pCamera.Porta);
            Usuario = pCamera.Usuario;
            Senha = pCamera.Senha;

            // The serial counts as known only when it is neither null nor empty.
            if (pCamera.Serial != null && pCamera.Serial != "")
            { SerialOk = true; }


            // Only the people-counting function installs the alarm callback; for other functions
            // m_AlarmCallBack keeps whatever the shared static field already holds.
            if (pCamera.Funcao == "CONTAGEM")
            {
                m_AlarmCallBack = AlarmCallBackEx;
            }

            try
            {
                // The SDK is initialised before the reconnect and message callbacks are registered
                // and before any login.
                NETClient.Init(m_DisConnectCallBack, IntPtr.Zero);
                NETClient.SetAutoReconnect(m_ReConnectCallBack, IntPtr.Zero);
                NETClient.SetDVRMessCallBack(m_AlarmCallBack, IntPtr.Zero);
                // Sets m_LoginID to zero so that the following Login call takes its login branch,
                // not its logout branch; it also clears the listening state so that StartListen
                // starts rather than stops.
                InitOrLogoutUI();
                // If login fails, m_LoginID stays zero and setup continues; m_DeviceInfo then
                // holds only what the SDK left in it.
                Login();


                // A camera without a stored serial takes the one reported at login and saves it;
                // if saving fails, no subscription is started for this camera.
                if (!SerialOk)
                {
                    pCamera.Serial = m_DeviceInfo.sSerialNumber;
                    if (!_negocios.AtualizarSerialCamera(pCamera))
                    {
                        return;
                    }
                }

                // The function string selects exactly one subscription; any other value leaves the
                // camera logged in with nothing started.
                switch (pCamera.Funcao)
                {
                    case "CONTAGEM":
                        // m_IsListen was cleared just before, so this call starts listening.
                        StartListen();
                        break;
                    case "LPR":
                        // The static delegate is assigned before subscribing, so the SDK receives
                        // a callback that stays referenced.
                        m_AnalyzerDataCallBack = AnalyzerDataCallBack;
                        IniciarEventoVeiculos();
                        break;
                    case "RECONHECIMENTO FACIAL":
                        m_AnalyzerDataCallBack = AnalyzerDataCallBack2;
                        // Subscribes channel 0 to intelligent events; the handle is stored so that
                        // AnalyzerDataCallBack2 can drop events from other subscriptions.
                        m_AnalyzerID = NETClient.RealLoadPicture(m_LoginID, 0, 1, true, m_AnalyzerDataCallBack, IntPtr.Zero, IntPtr.Zero);
                        break;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Any exception during SDK setup ends the whole process, not just this connection.
                Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// PessoaNaoExiste stops any search still open under this handle before it starts a new
        /// one.
        /// </summary>
        private IntPtr m_FindID = IntPtr.Zero; // Search for handle(查找句柄)
        int m_TotalCount; // Total number found(查找到的总数)
        int m_CurrentCount = 0; //  The number of has beenfound(已经查找到的数目)


        /// <summary>
        /// AnalyzerDataCallBack2 compares incoming handles with this value.
        /// </summary>
        IntPtr m_AnalyzerID = IntPtr.Zero;//Handle intelligent rules(智能规则操作句柄)


        int m_GroupID = 0;//Human group ID(查询人组ID)
        /// <summary>
        /// Returns the object to its logged-out state: no login handle, no active alarms, not
        /// listening. It does not log out of the SDK; Login does that first.
        /// </summary>
        private void InitOrLogoutUI()
        {

            m_ManageAlarmInfo.Clear();
            m_LoginID = IntPtr.Zero;

            StopListenUI();
        }
        public void StartListenUI()
        {
            m_IsListen = true;

        }
        private void StopListenUI()
        {
            m_IsListen = false;
            m_ManageAlarmInfo.Clear();
        }
        /// <summary>
        /// Toggles the session. With no handle it logs in over TCP and fills m_DeviceInfo; with a
        /// handle it logs out and resets state. A failed login or logout returns without reporting
        /// and leaves the handle as it was.
        /// </summary>
        private void Login()
        {
            if (IntPtr.Zero == m_LoginID)
            {
                m_DeviceInfo = new NET_DEVICEINFO_Ex();

                m_LoginID = NETClient.LoginWithHighLevelSecurity(Host, Porta,
                    Usuario, Senha,
                    EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DeviceInfo);

                if (IntPtr.Zero == m_LoginID)
                {
                    return;
                }
            }
            else
            {
                bool bRet = NETClient.Logout(m_LoginID);

                if (!bRet)
                {
                    return;
                }

                m_LoginID = IntPtr.Zero;

                InitOrLogoutUI();
            }
        }

        /// <summary>
        /// Toggles alarm listening according to m_IsListen. On start it resets m_ID to 1, so alarm
        /// IDs restart with each session. On an SDK failure it prints the error and leaves the flag
        /// unchanged, so the next call tries the same direction again.
        /// </summary>
        public void StartListen()
        {
            if (!m_IsListen)
            {
                bool bRet = NETClient.StartListen(m_LoginID);

                if (!bRet)
                {
                    Debug.Print(NETClient.GetLastError());
                    return;
                }

                m_ID = 1;
                StartListenUI();
            }
            else
            {
                bool bRet = NETClient.StopListen(m_LoginID);

                if (!bRet)
                {
                    Debug.Print(NETClient.GetLastError());
                    return;
                }

                StopListenUI();
            }
        }

        /// <summary>
        /// Called by the SDK for each device message. For the state-style alarms the buffer holds
        /// one byte per channel, and the method compares each byte with m_ManageAlarmInfo so that
        /// only transitions are emitted. Example: a first buffer {1,0,1} starts channels 0 and 2
        /// with IDs 1 and 2; a following buffer {0,0,1} stops channel 0 with ID 3 and emits nothing
        /// for channel 2, which is already active.
        /// </summary>
        bool AlarmCallBackEx(int lCommand, IntPtr lLoginID, IntPtr pBuf,
                          uint dwBufLen, IntPtr pchDVRIP, int nDVRPort,
                          bool bAlarmAckFlag, int nEventID, IntPtr dwUser)
        {
            EM_ALARM_TYPE type = (EM_ALARM_TYPE)(lCommand);


            switch (type)
            {
                case EM_ALARM_TYPE.IO_ALARM:
                case EM_ALARM_TYPE.MOTION_ALARM:
                case EM_ALARM_TYPE.VIDEO_LOST_ALARM:
                case EM_ALARM_TYPE.VIDEO_BLIND_ALARM:
                case EM_ALARM_TYPE.STORAGE_FULL_ALARM:
                case EM_ALARM_TYPE.STORAGE_FAILURE_ALARM:
                case EM_ALARM_TYPE.PEOPLENOTICE_ALARM:
                    // The native buffer is copied before it is read; index i is the channel
                    // number.
                    data = new byte[(int)dwBufLen];
                    Marshal.Copy(pBuf, data, 0, (int)dwBufLen);

                    for (int i = 0; i < dwBufLen; i++)
                    {
                        if (data[i] == ALARM_START)
                        {
                            AlarmInfo info = new AlarmInfo();
                            info.AlarmType = type;
                            info.ID = m_ID;
                            info.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            info.Channel = i;
                            info.Status = ALARM_START;
                            // Looking up by type and channel keeps a repeated start for the same
                            // channel from adding a second record.
                            AlarmInfo old = m_ManageAlarmInfo.Find(p => p.AlarmType == type && p.Channel == i);

                            if (old == null)
                            {
                                m_ManageAlarmInfo.Add(info);
                                m_ID++;
                                UpdateAlarmInfo(info);


                                // People-counting alarms notify the business layer once per start
                                // transition, not for every buffer that repeats the active state.
                                if (type == EM_ALARM_TYPE.PEOPLENOTICE_ALARM)
                                {
                                    var SerialNumber = this.m_DeviceInfo.sSerialNumber;
                                    _negocios.RetornoContagemPessoas(true);
                                }


                            }
                        }
                        else
                        {
                            // A non-start byte produces a stop only when that channel was recorded
                            // as active, so inactive channels produce nothing.
                            AlarmInfo info2 = m_ManageAlarmInfo.Find(p => p.AlarmType == type && p.Channel == i);

                            if (info2 != null)
                            {
                                AlarmInfo info = new AlarmInfo();
                                info.AlarmType = type;
                                info.ID = m_ID;
                                info.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                info.Channel = i;
                                info.Status = ALARM_STOP;
                                m_ManageAlarmInfo.Remove(info2);
                                m_ID++;
                                UpdateAlarmInfo(info);
                            }
                        }
                    }
                    break;

                case EM_ALARM_TYPE.FACERECOGNITION_ALARM:          //Face recognition
                case EM_ALARM_TYPE.FP_PROCESS_ALARM:               //Fingerprint and password information
                case EM_ALARM_TYPE.CARD_SWIPING_ALARM:             //Card information

                    Console.WriteLine(lCommand.ToString("X"));

                    break;
                case EM_ALARM_TYPE.ACCESS_SNAP:
                    Console.WriteLine(lCommand.ToString("X") + " ACCESS_SNAP");
                    break;
                case EM_ALARM_TYPE.SMART_CARD_PUSH:
                    Console.WriteLine(lCommand.ToString("X") + " ACCESS_SNAP");
                    break;
                default:
                    Console.WriteLine(lCommand.ToString("X"));

                    break;
            }

            // Returns true whatever the alarm type.
            return true;
        }

        /// <summary>
        /// Sets the message text from the alarm type and status. Types with no case here, including
        /// the people-counting alarm, leave Message unset.
        /// </summary>
        private void UpdateAlarmInfo(AlarmInfo info)
        {
            switch (info.AlarmType)
            {
                case EM_ALARM_TYPE.IO_ALARM:
                    if (ALARM_START == info.Status)
                    {
                        info.Message = "External alarm Start(外部报警开始)";
                    }
                    else
                    {
                        info.Message = "External alarm Stop(外部报警结束)";
                    }
                    break;
                case EM_ALARM_TYPE.MOTION_ALARM:
                    if (ALARM_START == info.Status)
                    {
                        info.Message = "Motion detection alarm Start(动态检测报警开始)";
                    }
                    else
                    {
                        info.Message = "Motion detection alarm Stop(动态检测报警结束)";
                    }
                    break;
                case EM_ALARM_TYPE.VIDEO_LOST_ALARM:
                    if (ALARM_START == info.Status)
                    {
                        info.Message = "Video loss alarm Start(视频丢失报警开始)";
                    }
                    else
                    {
                        info.Message = "Video loss alarm Stop(视频丢失报警结束)";
                    }
                    break;
                case EM_ALARM_TYPE.VIDEO_BLIND_ALARM:
                    if (ALARM_START == info.Status)
                    {
                        info.Message = "Camera masking alarm Start(视频遮挡报警开始)";
                    }
                    else
                    {
                        info.Message = "Camera masking alarm Stop(视频遮挡报警结束)";
                    }
                    break;
                case EM_ALARM_TYPE.STORAGE_FULL_ALARM:
                    if (ALARM_START == info.Status)
                    {
                        info.Message = "HDD full alarm Start(硬盘满报警开始)";
                    }
                    else
                    {
                        info.Message = "HDD full alarm Stop(硬盘满报警结束)";
                    }
                    break;
                case EM_ALARM_TYPE.STORAGE_FAILURE_ALARM:
                    if (ALARM_START == info.Status)
                    {
                        info.Message = "HDD error alarm Start(坏硬盘报警开始)";
                    }
                    else
                    {
                        info.Message = "HDD error alarm Stop(坏硬盘报警结束)";
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a person with one face picture to the device's face database. It needs an active
        /// login and goes on only when PessoaNaoExiste reports no match. A person already found, a
        /// missing image, a failed SDK call and any exception all return false, so false alone does
        /// not tell these cases apart.
        /// </summary>
        public bool EnviarPessoa(APL_PessoaDTO pPessoa, string pNumeroRota, List<APL_DispositivoDTO> pListaDispositivos)
        {
            if (IntPtr.Zero == m_LoginID)
            {
                return false;
            }

            bool bRet = false;
            DateTime Inicio = Convert.ToDateTime("2000-01-01");
            DateTime Fim = DateTime.Now.AddYears(12);

            if (pPessoa.ValidadeAcessoInicial != null)
            { Inicio = pPessoa.ValidadeAcessoInicial.Value; }

            if (pPessoa.ValidadeAcessoFinal != null)
            { Fim = pPessoa.ValidadeAcessoFinal.Value; }


            if (PessoaNaoExiste(pPessoa))
            {
                NET_IN_OPERATE_FACERECONGNITIONDB stInPerson = new NET_IN_OPERATE_FACERECONGNITIONDB();

                try
                {
                    // dwSize carries the struct's marshalled size so the SDK can read the struct.
                    stInPerson.dwSize = (uint)Marshal.SizeOf(typeof(NET_IN_OPERATE_FACERECONGNITIONDB));

                    // Person info (人员信息)
                    stInPerson.emOperateType = EM_OPERATE_FACERECONGNITIONDB_TYPE.ADD;
                    stInPerson.stPersonInfo.szPersonNameEx = pPessoa.Nome;              //Person name(姓名)
                    // The person code becomes the device's person ID; AnalyzerDataCallBack2 parses
                    // it back to an integer when a face is recognised.
                    stInPerson.stPersonInfo.szID = pPessoa.CodigoPessoa.ToString();                   //Person ID(人员ID)
                    stInPerson.stPersonInfo.bySex = 1;                                   //Sex (1-man 2-women)(性别(1-男,2-女))

                    // The group ID goes into unmanaged ANSI memory, which the finally block frees;
                    // PessoaNaoExiste searches the same group.
                    stInPerson.stPersonInfo.pszGroupID = Marshal.StringToHGlobalAnsi(4.ToString());                  //Group ID(人组ID)
                    // The length is 1 because the group string has one character.
                    stInPerson.stPersonInfo.bGroupIdLen = 1;

                    stInPerson.stPersonInfo.pszGroupName = Marshal.StringToHGlobalAnsi(pPessoa.Unidade);                 //Group name(人组名)

                    stInPerson.stPersonInfo.byIDType = 1;                                //Identification category(0-ID Card 1-Customer ID 2-Work ID 3-Passport ID 4-Driving license 256-Other ID)
                    //(证件类别(0-表示身份证,1-客户自定义ID,2-工号,3-护照编号,4-驾驶证,256-其他证件))
                    stInPerson.stPersonInfo.wYear = (UInt16)pPessoa.DataNascimento.Year;
                    stInPerson.stPersonInfo.byMonth = (Byte)pPessoa.DataNascimento.Month;
                    stInPerson.stPersonInfo.byDay = (Byte)pPessoa.DataNascimento.Day;



                    // The image comes from the business layer as base64 text; a malformed string
                    // throws inside the try, and the method returns false.
                    APL_ImagemDTO Img = _negocios.RetornarImagemPorCodigo(pPessoa.CodigoImagem);
                    if (Img != null)
                    {
                        stInPerson.stPersonInfo.wFacePicNum = 1;
                        byte[] ImgAsBytes = Convert.FromBase64String(Img.Img);
                        // All 48 picture slots are created, but only slot 0 is filled; it
                        // describes the whole picture buffer, starting at offset 0.
                        stInPerson.stPersonInfo.szFacePicInfo = new NET_PIC_INFO[48];
                        for (int i = 0; i < 48; i++)
                        {
                            stInPerson.stPersonInfo.szFacePicInfo[i] = new NET_PIC_INFO();
                        }
                        stInPerson.stPersonInfo.szFacePicInfo[0].dwFileLenth = (uint)ImgAsBytes.Length;
                        stInPerson.stPersonInfo.szFacePicInfo[0].dwOffSet = 0;

                        // Picture(图片)

                        stInPerson.nBufferLen = ImgAsBytes.Length;

                        if (stInPerson.nBufferLen == 0)
                            stInPerson.pBuffer = IntPtr.Zero;
                        else
                        {
                            // The picture bytes are copied into unmanaged memory, which the SDK
                            // reads through pBuffer.
                            stInPerson.pBuffer = Marshal.AllocHGlobal(stInPerson.nBufferLen);
                            Marshal.Copy(ImgAsBytes, 0, stInPerson.pBuffer, stInPerson.nBufferLen);
                        }
                    }
                    else
                    {
                        return false;
                    }
                    NET_OUT_OPERATE_FACERECONGNITIONDB stOutPersonList = new NET_OUT_OPERATE_FACERECONGNITIONDB();
                    stOutPersonList.dwSize = (uint)Marshal.SizeOf(typeof(NET_OUT_OPERATE_FACERECONGNITIONDB));
                    // Blocks for up to m_WaitTime milliseconds.
                    bRet = NETClient.OperateFaceRecognitionDB(m_LoginID, ref stInPerson, ref stOutPersonList, m_WaitTime);

                    if (!bRet)
                    {
                        Debug.Print("Erro: " + NETClient.GetLastError().ToString());
                        return false;
                    }

                    return true;
                }
                catch (Exception)
                {

                    return false;
                }
                finally
                {

                    // Runs on every exit path; FreeHGlobal ignores IntPtr.Zero, so a pBuffer that
                    // was never allocated passes through here without effect.
                    Marshal.FreeHGlobal(stInPerson.stPersonInfo.pszGroupID);
                    Marshal.FreeHGlobal(stInPerson.stPersonInfo.pszGroupName);
                    Marshal.FreeHGlobal(stInPerson.pBuffer);
                }


            }

            return false;

        }

        /// <summary>
        /// Returns true only when a search starts successfully and finds zero matches. No login, a
        /// failed search start and an exception all return false, just like finding the person.
        /// Only the total count is used, and the search handle is closed at once without fetching
        /// any results.
        /// </summary>
        public bool PessoaNaoExiste(APL_PessoaDTO pPessoa)
        {
            if (IntPtr.Zero == m_LoginID)
            {
                return false;
            }

            m_CurrentCount = 0;

            if (IntPtr.Zero != m_FindID)
            {
                NETClient.StopFindFaceRecognition(m_FindID);
                m_FindID = IntPtr.Zero;
            }

            NET_IN_STARTFIND_FACERECONGNITION stIn = new NET_IN_STARTFIND_FACERECONGNITION();
            var stInPtr = IntPtr.Zero;

            Boolean bRet = false;
            NET_OUT_STARTFIND_FACERECONGNITION stOut = new NET_OUT_STARTFIND_FACERECONGNITION();
            stOut.dwSize = (uint)Marshal.SizeOf(typeof(NET_OUT_STARTFIND_FACERECONGNITION));
            try
            {
                // Writes the default struct into a zero-filled unmanaged block and reads it back,
                // so that stIn is rebuilt by the marshaller from zeroed memory before its fields
                // are set below.
                stInPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NET_IN_STARTFIND_FACERECONGNITION)));
                Marshal.Copy(new byte[Marshal.SizeOf(typeof(NET_IN_STARTFIND_FACERECONGNITION))], 0, stInPtr, Marshal.SizeOf(typeof(NET_IN_STARTFIND_FACERECONGNITION)));
                Marshal.StructureToPtr(stIn, stInPtr, true);
                stIn = (NET_IN_STARTFIND_FACERECONGNITION)Marshal.PtrToStructure(stInPtr, typeof(NET_IN_STARTFIND_FACERECONGNITION));
                stIn.dwSize = (uint)Marshal.SizeOf(typeof(NET_IN_STARTFIND_FACERECONGNITION));
                stIn.bPersonEnable = true;
                // Each nested struct also carries its own size.
                stIn.stMatchOptions.dwSize = (uint)Marshal.SizeOf(typeof(NET_FACE_MATCH_OPTIONS));
                stIn.stFilterInfo.dwSize = (uint)Marshal.SizeOf(typeof(NET_FACE_FILTER_CONDTION));

                // The search covers only group 4, the same group EnviarPessoa writes to, and is
                // narrowed further by person ID and name.
                stIn.stFilterInfo.nGroupIdNum = 1;
                stIn.stFilterInfo.szGroupId[0].szGroupId = 4.ToString();
                stIn.nChannelID = 0;//Channel number (0 on behalf of global query)(通道号(0代表全局查询))


                stIn.stPerson.pszGroupID = Marshal.StringToHGlobalAnsi(4.ToString());           //Group ID(人组ID)
                stIn.stPerson.szID = pPessoa.CodigoPessoa.ToString();                                 //Person ID(人员ID)
                stIn.stPerson.szPersonNameEx = pPessoa.Nome;              //Person name(姓名)
                stIn.stPerson.bySex = 0;                                   //Women (sex: 0-all, 1-male, 2-female)(性别(0-全部，1-男，2-女性))
                stIn.stPerson.byIDType = 0;                                //ID Card (ID category: 0-all, 1-customer ID, 2-work ID, 3-passport ID, 4-driving license)
                                                                           //(证件类别(0-表示全部,1-客户自定义ID,2-工号,3-护照编号,4-驾驶证))



                bRet = NETClient.StartFindFaceRecognition(m_LoginID, ref stIn, ref stOut, m_WaitTime);
                if (!bRet)
                {
                    return false;
                }


            }
            catch (Exception e)
            {
                Debug.Print(
                 e.Message);
                return false;
            }
            finally
            {
                // Both unmanaged blocks are freed on every path, including when the search fails.
                Marshal.FreeHGlobal(stInPtr);

                Marshal.FreeHGlobal(stIn.stPerson.pszGroupID);

            }

            if (!bRet)
            {
                return false;
            }
            else
            {
                // The search is closed at once because only nTotalCount matters. Example: a count
                // of 1 means the person exists, and the method returns false.
                NETClient.StopFindFaceRecognition(stOut.lFindHandle);
                if (stOut.nTotalCount > 0)
                {
                    return false;
                }
            }


            return true;
        }


        public bool DeletarPessoa(APL_PessoaDTO pPessoa)
        {
            return false;
        }


        /// <summary>
        /// Checks that a slice of offset and length lies inside a buffer of dwBufSize bytes. It
        /// subtracts instead of adding, so a large uint offset cannot wrap past the check, and it
        /// caps both values at int.MaxValue for IntPtr.Add and Marshal.Copy. Example: offset 100,
        /// length 50, buffer 120 gives 100 &lt;= 120 but 50 &gt; 20, so the slice is rejected.
        /// </summary>
        private static bool DentroDoBuffer(uint dwOffSet, uint dwFileLenth, uint dwBufSize)
        {
            return dwOffSet <= dwBufSize && dwFileLenth <= dwBufSize - dwOffSet && dwOffSet <= int.MaxValue && dwFileLenth <= int.MaxValue;
        }

        /// <summary>
        /// Handles events from the face recognition subscription. For a recognition it reads the
        /// event struct, looks at the picture slices in the shared buffer, and reports the most
        /// similar candidate's person code, or a denial when there is no candidate. Returns 0
        /// whatever the event.
        /// </summary>
        private int AnalyzerDataCallBack2(IntPtr lAnalyzerHandle, uint dwEventType, IntPtr pEventInfo, IntPtr pBuffer, uint dwBufSize, IntPtr dwUser, int nSequence, IntPtr reserved)
        {

            // Events from other subscriptions are ignored.
            if (m_AnalyzerID == lAnalyzerHandle)
            {
                switch (dwEventType)
                {
                    case (uint)EM_EVENT_IVS_TYPE.FACERECOGNITION://Face recognition
                        NET_DEV_EVENT_FACERECOGNITION_INFO stuFaceRecognition = (NET_DEV_EVENT_FACERECOGNITION_INFO)Marshal.PtrToStructure(pEventInfo, typeof(NET_DEV_EVENT_FACERECOGNITION_INFO));
                        // Picture slices are read only when the event carries a non-empty buffer,
                        // so a recognition without one produces no call to the business layer.
                        if (IntPtr.Zero != pBuffer && dwBufSize > 0)
                        {
                            //
                            //Scene image(场景图片)
                            //
                            if (stuFaceRecognition.bGlobalScenePic)
                            {
                                // Each slice is copied only after DentroDoBuffer confirms it lies
                                // within the buffer; a bad offset or length is skipped instead of
                                // being read past the end.
                                if (stuFaceRecognition.stuGlobalScenePicInfo.dwFileLenth > 0 &&
                                    DentroDoBuffer(stuFaceRecognition.stuGlobalScenePicInfo.dwOffSet, stuFaceRecognition.stuGlobalScenePicInfo.dwFileLenth, dwBufSize))
                                {
                                    byte[] m_ScenePictureData2 = new byte[stuFaceRecognition.stuGlobalScenePicInfo.dwFileLenth];
                                    Marshal.Copy(IntPtr.Add(pBuffer,
                                        (int)stuFaceRecognition.stuGlobalScenePicInfo.dwOffSet),
                                        m_ScenePictureData2,
                                        0,
                                        (int)stuFaceRecognition.stuGlobalScenePicInfo.dwFileLenth);


                                    using (MemoryStream ms = new MemoryStream(m_ScenePictureData2))
                                    {
                                        try
                                        {
                                            Image CapturedFace = Image.FromStream(ms);


                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine(ex);
                                        }
                                    }

                                }
                            }
                            //
                            //Face picture(人脸图片)
                            //
                            if (stuFaceRecognition.stuObject.stPicInfo.dwFileLenth > 0 &&
                                DentroDoBuffer(stuFaceRecognition.stuObject.stPicInfo.dwOffSet, stuFaceRecognition.stuObject.stPicInfo.dwFileLenth, dwBufSize))
                            {
                                byte[] m_ScenePictureData3 = new byte[stuFaceRecognition.stuObject.stPicInfo.dwFileLenth];
                                Marshal.Copy(IntPtr.Add(pBuffer,
                                    (int)stuFaceRecognition.stuObject.stPicInfo.dwOffSet),
                                    m_ScenePictureData3,
                                    0,
                                    (int)stuFaceRecognition.stuObject.stPicInfo.dwFileLenth);
                                using (MemoryStream ms = new MemoryStream(m_ScenePictureData3))
                                {

                                    try
                                    {
                                        Image CapturedFace = Image.FromStream(ms);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex);
                                    }
                                }
                            }

                            if (stuFaceRecognition.nCandidateNum > 0)
                            {
                                // Candidates are ordered by similarity, highest first, and only
                                // the top one is used.
                                var Candidates = stuFaceRecognition.stuCandidates.ToList().OrderByDescending(p => p.bySimilarity).ToArray();
                                NET_CANDIDATE_INFO Candidata = Candidates[0];

                                // The business layer hears of the match only when the best
                                // candidate's first face picture is present and inside the buffer;
                                // otherwise this recognition produces no call at all.
                                if (Candidata.stPersonInfo.szFacePicInfo[0].dwFileLenth > 0 &&
                                    DentroDoBuffer(Candidata.stPersonInfo.szFacePicInfo[0].dwOffSet, Candidata.stPersonInfo.szFacePicInfo[0].dwFileLenth, dwBufSize))
                                {
                                    byte[] m_CandidatePictureData = new byte[Candidata.stPersonInfo.szFacePicInfo[0].dwFileLenth];
                                    Marshal.Copy(IntPtr.Add(pBuffer,
                                        (int)Candidata.stPersonInfo.szFacePicInfo[0].dwOffSet),
                                        m_CandidatePictureData,
                                        0,
                                        (int)Candidata.stPersonInfo.szFacePicInfo[0].dwFileLenth);

                                    using (MemoryStream ms = new MemoryStream(m_CandidatePictureData))
                                    {

                                        try
                                        {
                                            Image CapturedFace = Image.FromStream(ms);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine(ex);
                                        }
                                    }
                                    string druanumber = Marshal.PtrToStringAnsi(Candidata.stPersonInfo.pszGroupID);
                                    string name = Marshal.PtrToStringAnsi(Candidata.stPersonInfo.pszGroupName);

                                    // The device person ID is the person code that EnviarPessoa
                                    // wrote; Convert.ToInt32 throws if the ID is not numeric.
                                    int CodigoPessoa = Convert.ToInt32(Candidata.stPersonInfo.szID);
                                    IntPtr fl = Candidata.stPersonInfo.pszGroupName;
                                    string SerialDevice = this.m_DeviceInfo.sSerialNumber;
                                    _negocios.FaceRecognition(CodigoPessoa, SerialDevice);
                                }

                            }
                            else
                            {
                                // An event with no candidate at all is reported as a denied
                                // recognition.
                                _negocios.FaceRecognitionNegado();
                            }


                        }
                        break;
                    case (uint)EM_EVENT_IVS_TYPE.FACEDETECT:
                        NET_DEV_EVENT_FACEDETECT_INFO stuFaceDetect = (NET_DEV_EVENT_FACEDETECT_INFO)Marshal.PtrToStructure(pEventInfo, typeof(NET_DEV_EVENT_FACEDETECT_INFO));

                        if (m_GroupID != stuFaceDetect.stuObject.nRelativeID)
                        {
                            m_GroupID = stuFaceDetect.stuObject.nObjectID;
                            byte[] m_ScenePictureData = new byte[dwBufSize];
                            Marshal.Copy(pBuffer, m_ScenePictureData, 0, (int)dwBufSize);
                            using (MemoryStream ms = new MemoryStream(m_ScenePictureData))
                            {
                                try
                                {
                                    Image CapturedFace = Image.FromStream(ms);
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine(ex);
                                }
                            }
                        }
                        else
                        {
                            byte[] m_ScenePictureData = new byte[dwBufSize];
                            Marshal.Copy(pBuffer, m_ScenePictureData, 0, (int)dwBufSize);
                            using (MemoryStream ms = new MemoryStream(m_ScenePictureData))
                            {
                                try
                                {
                                    Image CapturedFace = Image.FromStream(ms);
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine(ex);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            return 0;  // The value equal to 0 returns for success

        }


        /// <summary>
        /// Starts the plate subscription on channel 0 with AnalyzerDataCallBack and passes the
        /// login handle as user data. On failure m_EventID stays zero and the error is only
        /// printed.
        /// </summary>
        private void IniciarEventoVeiculos()
        {
            m_ID = 1;
            m_EventID = NETClient.RealLoadPicture(m_LoginID, 0, 1, true, m_AnalyzerDataCallBack, m_LoginID, IntPtr.Zero);

            if (IntPtr.Zero == m_EventID)
            {
                Debug.Print(NETClient.GetLastError().ToString());
            }
        }


        /// <summary>
        /// Handles plate events; unlike AnalyzerDataCallBack2, it does not check the subscription
        /// handle. Each vehicle-detection event is gathered into an EventInfo, but only the plate
        /// number and the device serial go to the business layer. Returns 0 whatever the event.
        /// </summary>
        private int AnalyzerDataCallBack(IntPtr lAnalyzerHandle, uint dwEventType, IntPtr pEventInfo, IntPtr pBuffer, uint dwBufSize, IntPtr dwUser, int nSequence, IntPtr reserved)
        {


            EM_EVENT_IVS_TYPE type = (EM_EVENT_IVS_TYPE)dwEventType;



            switch (type)
            {
                case EM_EVENT_IVS_TYPE.TRAFFICJUNCTION://Vehicle detection(卡口)
                    NET_DEV_EVENT_TRAFFICJUNCTION_INFO stuJunction = (NET_DEV_EVENT_TRAFFICJUNCTION_INFO)Marshal.PtrToStructure(pEventInfo, typeof(NET_DEV_EVENT_TRAFFICJUNCTION_INFO));

                    EventInfo info = new EventInfo();

                    info.ID = m_ID.ToString();
                    info.Time = stuJunction.UTC.ToString();
                    info.Type = "junction(卡口)";
                    info.GroupID = stuJunction.stuFileInfo.nGroupId.ToString();
                    info.Index = stuJunction.stuFileInfo.bIndex.ToString();
                    info.Count = stuJunction.stuFileInfo.bCount.ToString();
                    info.PlateNumber = stuJunction.stTrafficCar.szPlateNumber;
                    info.PlateColor = stuJunction.stTrafficCar.szPlateColor;
                    info.PlateType = stuJunction.stTrafficCar.szPlateType;
                    info.VehicleColor = stuJunction.stTrafficCar.szVehicleColor;
                    info.VehicleType = System.Text.Encoding.Default.GetString(stuJunction.stuVehicle.szObjectSubType);
                    info.LaneNumber = stuJunction.stTrafficCar.nLane.ToString();
                    info.Address = Marshal.PtrToStringAnsi(stuJunction.stTrafficCar.szDeviceAddress);
                    info.FileLenth = stuJunction.stuObject.stPicInfo.dwFileLenth;
                    info.OffSet = stuJunction.stuObject.stPicInfo.dwOffSet;
                    info.BoundingBox = stuJunction.stuObject.BoundingBox;
                    info.SerialDevice = m_DeviceInfo.sSerialNumber;

                    // The buffer is copied only when one is present; otherwise info.Buffer stays
                    // null.
                    if (IntPtr.Zero != pBuffer && dwBufSize > 0)
                    {
                        info.Buffer = new byte[dwBufSize];
                        Marshal.Copy(pBuffer, info.Buffer, 0, (int)dwBufSize);
                    }

                    _negocios.RetornoVeiculos(info.PlateNumber, info.SerialDevice);
                    // Counts vehicle events processed since the subscription started, beginning at
                    // 1.
                    m_ID++;
                    break;
                default:
                    // Other event types are only logged as hex codes.
                    Console.WriteLine(dwEventType.ToString("X"));

                    break;
            }

            return 0;

        }
        #region implementaçãoDispose

        public void Dispose()
        {
        }
        

        #endregion

        #endregion
    }
}
