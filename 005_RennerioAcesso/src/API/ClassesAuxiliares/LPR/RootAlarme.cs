/*
 * Plate-recognition push (CgiAlarmInfoPlate) sent by the LPR cameras to /LPR and /DahuaLPR, and the
 * answer that tells the camera to stop retransmitting. Same shapes as the Processador's copy in
 * ConexaoDahuaCameraIPNegocios (009), which the API cannot reference.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.LPR
{
    /// <summary>
    /// Property names match the camera's JSON field names, so renaming any of them changes what
    /// binds.
    /// </summary>
    public class RootAlarme
    {
        public AlarmInfoPlate AlarmInfoPlate { get; set; }
    }

    /// <summary>
    /// Identifies the sending device by name, IP, serial number and channel, then nests the
    /// recognition result.
    /// </summary>
    public class AlarmInfoPlate
    {
        public int channel { get; set; }
        public string deviceName { get; set; }
        public string ipaddr { get; set; }
        public Result result { get; set; }
        public string serialno { get; set; }
    }

    public class Result
    {
        public Plateresult PlateResult { get; set; }
    }

    /// <summary>
    /// license holds the recognized plate text; the integer codes for colour, direction, trigger
    /// and type are kept exactly as the camera sends them.
    /// </summary>
    public class Plateresult
    {
        public int bright { get; set; }
        public int carBright { get; set; }
        public int carColor { get; set; }
        public int colorType { get; set; }
        public int colorValue { get; set; }
        public int confidence { get; set; }
        public int direction { get; set; }
        public string license { get; set; }
        public Location location { get; set; }
        public Timestamp timeStamp { get; set; }
        public int timeUsed { get; set; }
        public int triggerType { get; set; }
        public int type { get; set; }
    }

    public class Location
    {
        public RECT RECT { get; set; }
    }

    /// <summary>
    /// The plate box is given by its four edges, not by a position plus a size.
    /// </summary>
    public class RECT
    {
        public int left { get; set; }
        public int top { get; set; }
        public int right { get; set; }
        public int bottom { get; set; }
    }

    public class Timestamp
    {
        public Timeval Timeval { get; set; }
    }

    /// <summary>
    /// Capture time split into whole seconds and microseconds, in the manner of a POSIX timeval.
    /// </summary>
    public class Timeval
    {
        public int sec { get; set; }
        public int usec { get; set; }
    }

    /// <summary>
    /// Reply body returned to the camera; each Serialdata entry pairs a serial channel with a data
    /// string and its declared length.
    /// </summary>
    public class Response_Alarminfoplate
    {
        public string info { get; set; }
        public string content { get; set; }
        public string is_pay { get; set; }
        public Serialdata[] serialData { get; set; }
    }

    public class Serialdata
    {
        public int serialChannel { get; set; }
        public string data { get; set; }
        public int dataLen { get; set; }
    }
}
