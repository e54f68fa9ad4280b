/*
 * What an LPR camera posts to /HeartBeatLPR: a heartbeat, or the answer to a white-list command
 * taken from PRO_FilaExecAlphaLPR.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.LPR
{
    public class RootHeartBeat
    {
        public HeartBeat Heartbeat { get; set; }
        public ResponseWhiteList Response_AddWhiteList { get; set; }
        public ResponseWhiteList Response_whiteList { get; set; }
    }

    public class HeartBeat
    {
        public int countid { get; set; }
        public int timeStamp { get; set; }
        public string serialno { get; set; }
    }

    public class ResponseWhiteList
    {
        public string serialno { get; set; }
        public string reponse { get; set; }
    }
}
