/*
 * Plain data classes whose lower-camel property names match the keys of a reader's access event
 * JSON, so Newtonsoft.Json can bind them by name. AccessLog holds the outer envelope: source
 * address, port, channel, time, event type and state. It nests one AccessControllerEvent with the
 * verification details such as employee number, verify mode and serial numbers. Neither class has
 * logic; a missing key leaves the property at its default, such as null or 0.
 */
using System;

namespace Rennerio.Acesso.WebAPI.Classes.Conexoes
{
    public class AccessLog
    {
        public string ipAddress { get; set; }

        public int portNo { get; set; }

        public int channelID { get; set; }

        public DateTime dateTime { get; set; }

        public int activePostCount { get; set; }

        public string eventType { get; set; }

        public string eventState { get; set; }

        public string eventDescription { get; set; }

        public AccessControllerEvent AccessControllerEvent { get; set; }
    }

    public class AccessControllerEvent
    {
        public string deviceName { get; set; }

        public int majorEventType { get; set; }

        public int subEventType { get; set; }

        public string name { get; set; }

        public int reportChannel { get; set; }

        public int cardReaderKind { get; set; }

        public int cardReaderNo { get; set; }

        public int verifyNo { get; set; }

        public string employeeNoString { get; set; }

        public int serialNo { get; set; }

        public string userType { get; set; }

        public string currentVerifyMode { get; set; }

        public bool currentEvent { get; set; }

        public int frontSerialNo { get; set; }

        public string attendanceStatus { get; set; }

        public int statusValue { get; set; }

        public string mask { get; set; }

        public int picturesNumber { get; set; }
    }
}
