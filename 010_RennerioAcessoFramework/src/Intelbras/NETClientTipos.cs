/*
 * Declares the StdCall callback delegates, enums and sequential structs passed across the dhnetsdk
 * boundary, along with two plain classes for decoded alarm and vehicle events. Each struct's field
 * order, types and SizeConst values set its unmanaged byte layout. Reordering, adding or resizing
 * a field shifts every later offset and breaks exchange with the library. Nested structs are
 * embedded by value, so their sizes feed into the offsets of the structs that contain them.
 */
using System;
using System.Runtime.InteropServices;

namespace Rennerio.Acesso.Framework.Intelbras
{
    // Tipos da biblioteca nativa dhnetsdk (NetSDK Intelbras/Dahua) usados pelo projeto: callbacks, enums e estruturas.

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void fDisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void fHaveReConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser);

    /// <summary>
    /// The bool return marshals as a 4-byte Win32 BOOL by default.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate bool fMessCallBackEx(int lCommand, IntPtr lLoginID, IntPtr pBuf, uint dwBufLen, IntPtr pchDVRIP, int nDVRPort, bool bAlarmAckFlag, int nEventID, IntPtr dwUser);

    /// <summary>
    /// All pointer arguments refer to unmanaged memory. The handler has to read them with
    /// Marshal.PtrToStructure or Marshal.Copy, because they cannot be used directly as managed
    /// objects.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int fAnalyzerDataCallBack(IntPtr lAnalyzerHandle, uint dwEventType, IntPtr pEventInfo, IntPtr pBuffer, uint dwBufSize, IntPtr dwUser, int nSequence, IntPtr reserved);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void fSnapRevCallBack(IntPtr lLoginID, IntPtr pBuf, uint RevLen, uint EncodeType, uint CmdSerial, IntPtr dwUser);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void fRealDataCallBackEx2(IntPtr lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr param, IntPtr dwUser);

    public enum EM_LOGIN_SPAC_CAP_TYPE
    {
        TCP = 0
    }

    public enum EM_ALARM_TYPE
    {
        IO_ALARM = 1,
        MOTION_ALARM = 2,
        VIDEO_LOST_ALARM = 3,
        VIDEO_BLIND_ALARM = 4,
        STORAGE_FULL_ALARM = 5,
        STORAGE_FAILURE_ALARM = 6,
        PEOPLENOTICE_ALARM = 7,
        FACERECOGNITION_ALARM = 8,
        FP_PROCESS_ALARM = 9,
        CARD_SWIPING_ALARM = 10,
        ACCESS_SNAP = 11,
        SMART_CARD_PUSH = 12
    }

    /// <summary>
    /// Its uint base lets dwEventType from fAnalyzerDataCallBack be cast and compared without sign
    /// conversion.
    /// </summary>
    public enum EM_EVENT_IVS_TYPE : uint
    {
        FACEDETECT = 1,
        FACERECOGNITION = 2,
        TRAFFICJUNCTION = 3
    }

    public enum EM_OPERATE_FACERECONGNITIONDB_TYPE
    {
        ADD = 1,
        DELETE = 2
    }

    public enum EM_RealPlayType
    {
        Realplay = 0,
        Realplay_1 = 1
    }

    /// <summary>
    /// Each member is a separate bit, so flags combine with |. For example, RAW_DATA | YUV_DATA is
    /// 0x5.
    /// </summary>
    [Flags]
    public enum EM_REALDATA_FLAG : uint
    {
        RAW_DATA = 0x1,
        DATA_WITH_FRAME_INFO = 0x2,
        YUV_DATA = 0x4,
        PCM_AUDIO_DATA = 0x8
    }

    /// <summary>
    /// Copied into unmanaged memory by NETClient.Init and freed right after the call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NETSDK_INIT_PARAM
    {
        public int nThreadNum;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DEVICEINFO_Ex
    {
        /// <summary>
        /// ByValTStr embeds a fixed 48-byte ANSI buffer. Longer strings are cut to 47 characters
        /// plus the terminator when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
        public string sSerialNumber;
        public int nChanNum;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_SNAP_PARAMS
    {
        public uint Channel;
        public uint Quality;
        public uint CmdSerial;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_PIC_INFO
    {
        public uint dwOffSet;
        public uint dwFileLenth;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_RECT
    {
        public int nLeft;
        public int nTop;
        public int nRight;
        public int nBottom;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_FACERECOGNITION_PERSON_INFO
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szPersonNameEx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szID;
        public byte bySex;
        public byte byIDType;
        public byte byMonth;
        public byte byDay;
        public ushort wYear;
        public ushort wFacePicNum;
        /// <summary>
        /// Raw pointers are copied as they are. The caller must allocate and free any memory they
        /// point to, because the marshaller does not.
        /// </summary>
        public IntPtr pszGroupID;
        public int bGroupIdLen;
        public IntPtr pszGroupName;
        /// <summary>
        /// Embeds 48 NET_PIC_INFO entries of 8 bytes each, 384 bytes in all. A managed array of a
        /// different length cannot be marshalled, so allocate exactly 48.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public NET_PIC_INFO[] szFacePicInfo;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_IN_OPERATE_FACERECONGNITIONDB
    {
        public uint dwSize;
        public EM_OPERATE_FACERECONGNITIONDB_TYPE emOperateType;
        public NET_FACERECOGNITION_PERSON_INFO stPersonInfo;
        public IntPtr pBuffer;
        public int nBufferLen;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_OUT_OPERATE_FACERECONGNITIONDB
    {
        public uint dwSize;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_GROUP_ID
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string szGroupId;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_FACE_FILTER_CONDTION
    {
        public uint dwSize;
        public int nGroupIdNum;
        /// <summary>
        /// Embeds 8 NET_GROUP_ID entries of 64 bytes each, 512 bytes in all. As with other
        /// ByValArray fields, the managed array must have exactly 8 elements.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public NET_GROUP_ID[] szGroupId;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_FACE_MATCH_OPTIONS
    {
        public uint dwSize;
        public uint nMatchImportant;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_IN_STARTFIND_FACERECONGNITION
    {
        public uint dwSize;
        /// <summary>
        /// Explicitly a 4-byte BOOL, which matches the default marshalling for bool fields.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool bPersonEnable;
        public NET_FACERECOGNITION_PERSON_INFO stPerson;
        public NET_FACE_MATCH_OPTIONS stMatchOptions;
        public NET_FACE_FILTER_CONDTION stFilterInfo;
        public int nChannelID;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_OUT_STARTFIND_FACERECONGNITION
    {
        public uint dwSize;
        public int nTotalCount;
        /// <summary>
        /// This handle is what StopFindFaceRecognition takes to end the search.
        /// </summary>
        public IntPtr lFindHandle;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_MSG_OBJECT
    {
        public int nObjectID;
        public int nRelativeID;
        public NET_RECT BoundingBox;
        public NET_PIC_INFO stPicInfo;
        /// <summary>
        /// Kept as 64 raw bytes rather than a string, so any text has to be decoded by the reader.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] szObjectSubType;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_CANDIDATE_INFO
    {
        public NET_FACERECOGNITION_PERSON_INFO stPersonInfo;
        public byte bySimilarity;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DEV_EVENT_FACERECOGNITION_INFO
    {
        public NET_MSG_OBJECT stuObject;
        public int nCandidateNum;
        /// <summary>
        /// Always 50 inline candidate slots, whatever the count in nCandidateNum.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public NET_CANDIDATE_INFO[] stuCandidates;
        [MarshalAs(UnmanagedType.Bool)]
        public bool bGlobalScenePic;
        public NET_PIC_INFO stuGlobalScenePicInfo;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DEV_EVENT_FACEDETECT_INFO
    {
        public NET_MSG_OBJECT stuObject;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_TIME_EX
    {
        public uint dwYear;
        public uint dwMonth;
        public uint dwDay;
        public uint dwHour;
        public uint dwMinute;
        public uint dwSecond;

        public override string ToString()
        {
            // Pads the year to 4 digits and the other fields to 2. Larger values are not cut, so a
            // month of 123 prints as "123".
            return string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond);
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_EVENT_FILE_INFO
    {
        public byte bCount;
        public byte bIndex;
        /// <summary>
        /// Sequential layout pads 2 bytes after bIndex so that this uint starts at offset 4. That
        /// makes the struct 8 bytes.
        /// </summary>
        public uint nGroupId;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_TRAFFIC_CAR_INFO
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPlateNumber;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPlateType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPlateColor;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szVehicleColor;
        public int nLane;
        /// <summary>
        /// Despite its prefix this is a pointer, not an inline string. Read it with
        /// Marshal.PtrToStringAnsi only when it is non-zero.
        /// </summary>
        public IntPtr szDeviceAddress;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DEV_EVENT_TRAFFICJUNCTION_INFO
    {
        /// <summary>
        /// Every field here is an embedded struct, so this struct's size is the sum of theirs plus
        /// padding.
        /// </summary>
        public NET_TIME_EX UTC;
        public NET_EVENT_FILE_INFO stuFileInfo;
        public NET_TRAFFIC_CAR_INFO stTrafficCar;
        public NET_MSG_OBJECT stuObject;
        public NET_MSG_OBJECT stuVehicle;
    }

    /// <summary>Alarme recebido do dispositivo (canal, tipo, início/fim).</summary>
    public class AlarmInfo
    {
        /// <summary>
        /// AlarmInfo and EventInfo have no layout attributes, so they are filled in managed code
        /// rather than marshalled.
        /// </summary>
        public long ID { get; set; }
        public string Time { get; set; }
        public int Channel { get; set; }
        public EM_ALARM_TYPE AlarmType { get; set; }
        public int Status { get; set; }
        public string Message { get; set; }
    }

    /// <summary>Evento de veículo (LPR) recebido do dispositivo.</summary>
    public class EventInfo
    {
        public string ID { get; set; }
        public string Time { get; set; }
        public string Type { get; set; }
        public string GroupID { get; set; }
        /// <summary>
        /// Index, Count and LaneNumber hold numbers as text, so callers must parse them before
        /// doing any arithmetic.
        /// </summary>
        public string Index { get; set; }
        public string Count { get; set; }
        public string PlateNumber { get; set; }
        public string PlateColor { get; set; }
        public string PlateType { get; set; }
        public string VehicleColor { get; set; }
        public string VehicleType { get; set; }
        public string LaneNumber { get; set; }
        public string Address { get; set; }
        public uint FileLenth { get; set; }
        public uint OffSet { get; set; }
        public NET_RECT BoundingBox { get; set; }
        public string SerialDevice { get; set; }
        /// <summary>
        /// Holds a managed copy of image bytes. The native buffer it came from is not referenced
        /// here.
        /// </summary>
        public byte[] Buffer { get; set; }
    }
}
