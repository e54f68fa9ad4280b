/*
 * Exposes the native dhnetsdk functions through static wrappers that forward their arguments to
 * the extern imports. Every wrapper that can fail records the native error code in the shared
 * static _ultimoErro. For bool results this goes through Resultado; for handle results it happens
 * when the handle is zero. GetLastError later formats that code. Callback delegates and struct
 * types come from the companion types file. Login, picture, listen, face-database and live-video
 * calls all take the IntPtr handle returned by LoginWithHighLevelSecurity.
 */
using System;
using System.Runtime.InteropServices;

namespace Rennerio.Acesso.Framework.Intelbras
{
    /// <summary>
    /// Ligação (P/Invoke) com a biblioteca nativa dhnetsdk do NetSDK Intelbras/Dahua: login, escuta de alarmes,
    /// eventos inteligentes (face/placa), base de faces, vídeo ao vivo e captura de imagem.
    /// </summary>
    public static class NETClient
    {
        /// <summary>
        /// Resolved by the runtime's native loader, so dhnetsdk.dll (plus its dependencies) must
        /// sit where the process can find it.
        /// </summary>
        private const string Biblioteca = "dhnetsdk";

        /// <summary>
        /// No CallingConvention or CharSet is given, so the DllImport defaults apply: Winapi calls
        /// and ANSI marshalling for the string parameters of CLIENT_LoginEx2. Delegates passed here
        /// are stored by native code, so the caller must keep them referenced; this class keeps
        /// none.
        /// </summary>
        [DllImport(Biblioteca)] private static extern bool CLIENT_InitEx(fDisConnectCallBack cbDisConnect, IntPtr dwUser, IntPtr lpInitParam);
        [DllImport(Biblioteca)] private static extern void CLIENT_Cleanup();
        [DllImport(Biblioteca)] private static extern uint CLIENT_GetLastError();
        [DllImport(Biblioteca)] private static extern void CLIENT_SetAutoReconnect(fHaveReConnectCallBack cbAutoConnect, IntPtr dwUser);
        [DllImport(Biblioteca)] private static extern void CLIENT_SetDVRMessCallBack(fMessCallBackEx cbMessage, IntPtr dwUser);
        [DllImport(Biblioteca)] private static extern IntPtr CLIENT_LoginEx2(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword, EM_LOGIN_SPAC_CAP_TYPE emSpecCap, IntPtr pCapParam, ref NET_DEVICEINFO_Ex lpDeviceInfo, ref int error);
        [DllImport(Biblioteca)] private static extern bool CLIENT_Logout(IntPtr lLoginID);
        [DllImport(Biblioteca)] private static extern bool CLIENT_StartListenEx(IntPtr lLoginID);
        [DllImport(Biblioteca)] private static extern bool CLIENT_StopListen(IntPtr lLoginID);
        [DllImport(Biblioteca)] private static extern IntPtr CLIENT_RealLoadPictureEx(IntPtr lLoginID, int nChannelID, uint dwAlarmType, bool bNeedPicFile, fAnalyzerDataCallBack cbAnalyzerData, IntPtr dwUser, IntPtr reserved);
        [DllImport(Biblioteca)] private static extern bool CLIENT_OperateFaceRecognitionDB(IntPtr lLoginID, ref NET_IN_OPERATE_FACERECONGNITIONDB pstInParam, ref NET_OUT_OPERATE_FACERECONGNITIONDB pstOutParam, int nWaitTime);
        [DllImport(Biblioteca)] private static extern bool CLIENT_StartFindFaceRecognition(IntPtr lLoginID, ref NET_IN_STARTFIND_FACERECONGNITION pstInParam, ref NET_OUT_STARTFIND_FACERECONGNITION pstOutParam, int nWaitTime);
        [DllImport(Biblioteca)] private static extern bool CLIENT_StopFindFaceRecognition(IntPtr lFindHandle);
        [DllImport(Biblioteca)] private static extern void CLIENT_SetSnapRevCallBack(fSnapRevCallBack OnSnapRevMessage, IntPtr dwUser);
        [DllImport(Biblioteca)] private static extern bool CLIENT_SnapPictureEx(IntPtr lLoginID, ref NET_SNAP_PARAMS par, IntPtr reserved);
        [DllImport(Biblioteca)] private static extern IntPtr CLIENT_RealPlayEx(IntPtr lLoginID, int nChannelID, IntPtr hWnd, EM_RealPlayType rType);
        [DllImport(Biblioteca)] private static extern bool CLIENT_StopRealPlayEx(IntPtr lRealHandle);
        [DllImport(Biblioteca)] private static extern bool CLIENT_SetRealDataCallBackEx2(IntPtr lRealHandle, fRealDataCallBackEx2 cbRealData, IntPtr dwUser, EM_REALDATA_FLAG dwFlag);

        /// <summary>
        /// Static and shared by all callers on all threads: the most recent failure anywhere
        /// overwrites it. It is set only on failure and never reset, so after a success
        /// GetLastError still reports an older code.
        /// </summary>
        private static uint _ultimoErro;

        public static bool Init(fDisConnectCallBack cbDisConnect, IntPtr dwUser, NETSDK_INIT_PARAM? stInitParam = null)
        {
            // Stays IntPtr.Zero when no init parameter is given, and CLIENT_InitEx then receives a
            // null pointer.
            IntPtr param = IntPtr.Zero;
            try
            {
                if (stInitParam.HasValue)
                {
                    // The struct is copied into unmanaged memory sized by Marshal.SizeOf. The
                    // false flag skips freeing old contents, since the block is new.
                    param = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NETSDK_INIT_PARAM)));
                    Marshal.StructureToPtr(stInitParam.Value, param, false);
                }
                return Resultado(CLIENT_InitEx(cbDisConnect, dwUser, param));
            }
            finally
            {
                // Runs even if CLIENT_InitEx throws, so the unmanaged block never outlives this
                // call.
                if (param != IntPtr.Zero) Marshal.FreeHGlobal(param);
            }
        }

        public static void Cleanup() { CLIENT_Cleanup(); }

        public static void SetAutoReconnect(fHaveReConnectCallBack cbAutoConnect, IntPtr dwUser) { CLIENT_SetAutoReconnect(cbAutoConnect, dwUser); }

        public static void SetDVRMessCallBack(fMessCallBackEx cbMessage, IntPtr dwUser) { CLIENT_SetDVRMessCallBack(cbMessage, dwUser); }

        public static IntPtr LoginWithHighLevelSecurity(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword, EM_LOGIN_SPAC_CAP_TYPE emSpecCap, IntPtr pCapParam, ref NET_DEVICEINFO_Ex deviceInfo)
        {
            // The error out-value filled by CLIENT_LoginEx2 is not returned. On failure the code
            // from CLIENT_GetLastError is recorded instead.
            int erro = 0;
            IntPtr login = CLIENT_LoginEx2(pchDVRIP, wDVRPort, pchUserName, pchPassword, emSpecCap, pCapParam, ref deviceInfo, ref erro);
            // A zero handle is the failure signal for the handle-returning calls, which is why
            // they check it themselves instead of using Resultado.
            if (login == IntPtr.Zero) _ultimoErro = CLIENT_GetLastError();
            return login;
        }

        public static bool Logout(IntPtr lLoginID) { return Resultado(CLIENT_Logout(lLoginID)); }

        public static bool StartListen(IntPtr lLoginID) { return Resultado(CLIENT_StartListenEx(lLoginID)); }

        public static bool StopListen(IntPtr lLoginID) { return Resultado(CLIENT_StopListen(lLoginID)); }

        public static IntPtr RealLoadPicture(IntPtr lLoginID, int nChannelID, uint dwAlarmType, bool bNeedPicFile, fAnalyzerDataCallBack cbAnalyzerData, IntPtr dwUser, IntPtr reserved)
        {
            IntPtr handle = CLIENT_RealLoadPictureEx(lLoginID, nChannelID, dwAlarmType, bNeedPicFile, cbAnalyzerData, dwUser, reserved);
            if (handle == IntPtr.Zero) _ultimoErro = CLIENT_GetLastError();
            return handle;
        }

        public static bool OperateFaceRecognitionDB(IntPtr lLoginID, ref NET_IN_OPERATE_FACERECONGNITIONDB stIn, ref NET_OUT_OPERATE_FACERECONGNITIONDB stOut, int nWaitTime)
        {
            return Resultado(CLIENT_OperateFaceRecognitionDB(lLoginID, ref stIn, ref stOut, nWaitTime));
        }

        public static bool StartFindFaceRecognition(IntPtr lLoginID, ref NET_IN_STARTFIND_FACERECONGNITION stIn, ref NET_OUT_STARTFIND_FACERECONGNITION stOut, int nWaitTime)
        {
            return Resultado(CLIENT_StartFindFaceRecognition(lLoginID, ref stIn, ref stOut, nWaitTime));
        }

        public static bool StopFindFaceRecognition(IntPtr lFindHandle) { return Resultado(CLIENT_StopFindFaceRecognition(lFindHandle)); }

        public static void SetSnapRevCallBack(fSnapRevCallBack OnSnapRevMessage, IntPtr dwUser) { CLIENT_SetSnapRevCallBack(OnSnapRevMessage, dwUser); }

        /// <summary>
        /// par arrives by value and is handed to native code by ref. Any change the library makes
        /// to it lands on this local copy, and the caller does not see it.
        /// </summary>
        public static bool SnapPictureEx(IntPtr lLoginID, NET_SNAP_PARAMS par, IntPtr reserved) { return Resultado(CLIENT_SnapPictureEx(lLoginID, ref par, reserved)); }

        public static IntPtr RealPlay(IntPtr lLoginID, int nChannelID, IntPtr hWnd, EM_RealPlayType rType)
        {
            IntPtr handle = CLIENT_RealPlayEx(lLoginID, nChannelID, hWnd, rType);
            if (handle == IntPtr.Zero) _ultimoErro = CLIENT_GetLastError();
            return handle;
        }

        public static bool StopRealPlay(IntPtr lRealHandle) { return Resultado(CLIENT_StopRealPlayEx(lRealHandle)); }

        public static bool SetRealDataCallBack(IntPtr lRealHandle, fRealDataCallBackEx2 cbRealData, IntPtr dwUser, EM_REALDATA_FLAG dwFlag)
        {
            return Resultado(CLIENT_SetRealDataCallBackEx2(lRealHandle, cbRealData, dwUser, dwFlag));
        }

        public static string GetLastError()
        {
            // The mask clears the top bit before printing in upper-case hex without padding.
            // Example: 0x8000000A gives "Erro NetSDK 0xA". A zero code gives "Erro NetSDK 0x0".
            return "Erro NetSDK 0x" + (_ultimoErro & 0x7fffffff).ToString("X");
        }

        private static bool Resultado(bool pOk)
        {
            // Queries the native error only on failure, so a successful call leaves _ultimoErro
            // unchanged.
            if (!pOk) _ultimoErro = CLIENT_GetLastError();
            return pOk;
        }
    }
}
