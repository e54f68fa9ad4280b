/*
 * Rennerio.Acesso.Framework.SDK.BravasPlaca: the JSON bodies of the Bravas board's HTTPS API
 * (portaria/v1/bravas/config/user, config/group and biometric; JWT in the Authorization header).
 * Users go as {"config":{"action":"addUser",...}}, groups (the routes) as
 * {"config":{"action":"addGroup"|"editGroup"|"getGroupList",...}} and the biometric capture state
 * is asked with {"biometric":{"action":"status"}}.
 */
namespace Rennerio.Acesso.Framework.SDK
{
    /// <summary>
    /// Data-only types whose property names are used as the JSON field names as they stand. Each
    /// nested class is one object level of a request or answer body, and the Get* and config*
    /// wrappers supply the top-level key.
    /// </summary>
    public static class BravasPlaca
    {
        #region Usuários

        public class picture
        {
            public string type { get; set; }
            public string data { get; set; }
        }

        /// <summary>
        /// The user body that configUsuario places under config. action carries the operation, and
        /// groups ties the user to route groups by the strings given.
        /// </summary>
        public class usuario
        {
            public string action { get; set; }
            public string name { get; set; }
            public string uuid { get; set; }
            public bool enable { get; set; }
            public string[] groups { get; set; }
            public string[] readers { get; set; }
            public picture picture { get; set; }
        }

        public class configUsuario
        {
            /// <summary>
            /// Wraps the user so that it serializes as {"config":{...}}.
            /// </summary>
            public usuario config { get; set; }
        }

        public class target
        {
            public string uuid { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// A deletion: target names the user by uuid and name, and readers is passed as given. The
        /// constructor sets all three values.
        /// </summary>
        public class configDeleteUser
        {
            public configDeleteUser(string pAction, target pTarget, string[] pReaders)
            {
                action = pAction;
                target = pTarget;
                readers = pReaders;
            }

            public string action { get; set; }
            public target target { get; set; }
            public string[] readers { get; set; }
        }

        /// <summary>
        /// Either a plain action (the biometric status request) or a user deletion under config.
        /// </summary>
        public class BodyConfig
        {
            /// <summary>
            /// Used for the biometric status request, where config stays null.
            /// </summary>
            public BodyConfig(string pAction)
            {
                action = pAction;
            }

            /// <summary>
            /// Used for a deletion, where action stays null. Whether a null field is written
            /// depends on the serializer settings.
            /// </summary>
            public BodyConfig(configDeleteUser pConfig)
            {
                config = pConfig;
            }

            public string action { get; set; }
            public configDeleteUser config { get; set; }
        }

        #endregion

        #region Biometria

        /// <summary>
        /// Wraps a BodyConfig under biometric, so BodyConfig("status") yields
        /// {"biometric":{"action":"status"}}.
        /// </summary>
        public class GetStatus
        {
            public GetStatus(BodyConfig pBiometric)
            {
                biometric = pBiometric;
            }

            public BodyConfig biometric { get; set; }
        }

        public class StatusInfo
        {
            public string status { get; set; }
        }

        public class StatusBiometric
        {
            public StatusInfo info { get; set; }
        }

        /// <summary>
        /// The status answer, read as biometric.info.status; each level is its own class so the
        /// nesting matches the JSON.
        /// </summary>
        public class Status
        {
            public StatusBiometric biometric { get; set; }
        }

        #endregion

        #region Grupos (rotas)

        /// <summary>
        /// The int fields mode, start and size cannot be null, so they serialize as 0 when the
        /// caller does not set them.
        /// </summary>
        public class config
        {
            public string action { get; set; }
            public int mode { get; set; }
            public int start { get; set; }
            public int size { get; set; }
            public string[] groups { get; set; }
        }

        public class configBravas
        {
            public config config { get; set; }
        }

        public class details
        {
            public details(string pName)
            {
                name = pName;
            }

            public string name { get; set; }
        }

        /// <summary>
        /// A new route group with every field supplied through the constructor. Dates, times and
        /// holiday are strings in whatever format the caller gives, and weekDays and equipments are
        /// string arrays.
        /// </summary>
        public class configNovoGrupo
        {
            public configNovoGrupo(string pAction, string pName, string pStartDate, string pEndDate, string pStartTime, string pEndTime,
                                   string[] pWeekDays, string pHoliday, string[] pEquipments, string pUuid)
            {
                action = pAction;
                name = pName;
                startDate = pStartDate;
                endDate = pEndDate;
                startTime = pStartTime;
                endTime = pEndTime;
                weekDays = pWeekDays;
                holiday = pHoliday;
                equipments = pEquipments;
                uuid = pUuid;
            }

            public string action { get; set; }
            public string name { get; set; }
            public string startDate { get; set; }
            public string endDate { get; set; }
            public string startTime { get; set; }
            public string endTime { get; set; }
            public string[] weekDays { get; set; }
            public string holiday { get; set; }
            public string[] equipments { get; set; }
            public string uuid { get; set; }
        }

        /// <summary>
        /// Same fields as a new group, plus details naming the group to change.
        /// </summary>
        public class configEditGrupo : configNovoGrupo
        {
            /// <summary>
            /// Passes the shared fields to configNovoGrupo and adds details, so the edit body
            /// carries details.name next to the new values.
            /// </summary>
            public configEditGrupo(string pAction, details pDetails, string pName, string pStartDate, string pEndDate, string pStartTime, string pEndTime,
                                   string[] pWeekDays, string pHoliday, string[] pEquipments, string pUuid)
                : base(pAction, pName, pStartDate, pEndDate, pStartTime, pEndTime, pWeekDays, pHoliday, pEquipments, pUuid)
            {
                details = pDetails;
            }

            public details details { get; set; }
        }

        /// <summary>
        /// GetNovoGrupo and GetEditGrupo each wrap their group under config, the top-level key of
        /// both bodies. They are separate classes because the type of their config property
        /// differs.
        /// </summary>
        public class GetNovoGrupo
        {
            public GetNovoGrupo(configNovoGrupo pConfig)
            {
                config = pConfig;
            }

            public configNovoGrupo config { get; set; }
        }

        public class GetEditGrupo
        {
            public GetEditGrupo(configEditGrupo pConfig)
            {
                config = pConfig;
            }

            public configEditGrupo config { get; set; }
        }

        #endregion
    }
}
