/*
 * Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico: the REST client of the Control iD
 * terminals (biometric terminal, facial reader, turnstile). Every endpoint takes and answers JSON;
 * the session text returned by login.fcgi goes in the query string as session=... The request
 * helper, the data shapes and the endpoint names follow the API's ClassesAuxiliares/UtilAcionamento.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Rennerio.Acesso.Framework.SDK
{
    public static class ControlIDTerminalBiometrico
    {
        /// <summary>
        /// Sends one synchronous request, using a new client built from the full URL, and
        /// returns the response as it is; the caller must read the status, content and any
        /// transport error from it. A null body sends the request with the header only.
        /// </summary>
        public static IRestResponse RetornaWSControlID(string pURL, RestSharp.Method pTipoMetodo, object pObjetoBody = null)
        {
            RestClient client = new RestClient(pURL);

            RestRequest request = new RestRequest(pTipoMetodo);
            if (pObjetoBody != null)
            {
                request.AddJsonBody(pObjetoBody);
            }
            request.AddHeader("Content-Type", "application/json");
            IRestResponse response = client.Execute(request);
            return response;
        }

        /// <summary>
        /// Works like the object overload but takes the body as text, which fits the JSON
        /// strings built by Metodos. Passing a string variable selects this overload, and any
        /// other type selects the one above.
        /// </summary>
        public static IRestResponse RetornaWSControlID(string pURL, RestSharp.Method pTipoMetodo, string pObjetoBody = null)
        {
            RestClient client = new RestClient(pURL);
            RestRequest request = new RestRequest(pTipoMetodo);
            if (pObjetoBody != null)
            {
                request.AddJsonBody(pObjetoBody);
            }
            request.AddHeader("content-type", "application/json");
            IRestResponse response = client.Execute(request);
            return response;
        }

        #region Autenticação
        /// <summary>
        /// Credentials sent to the login endpoint; the lowercase property names become the JSON
        /// field names.
        /// </summary>
        public class Login
        {
            public Login()
            {

            }
            public Login(string pLogin, string pPassword)
            {
                this.login = pLogin;
                this.password = pPassword;

            }
            public string login { get; set; }

            public string password { get; set; }
        }

        /// <summary>
        /// Holds the session text read from a login response.
        /// </summary>
        public class Session
        {
            public string session { get; set; }
        }
        #endregion
        /// <summary>
        /// Retorno após requisição de string de controle do WS pela api
        /// </summary>
        public class Objeto
        {
            public Objeto(string pObjeto)
            {
                this.objeto = pObjeto;
            }

            /// <summary>
            /// Mapped to "object" because that word is a C# keyword and cannot name the
            /// property.
            /// </summary>
            [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
            public string objeto { get; set; }
        }


        #region Users

        /// <summary>
        /// Wrapper whose users array binds to the JSON list under the key users.
        /// </summary>
        public class Users
        {
            public User[] users { get; set; }
        }

        public class User
        {
            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            /// <summary>
            /// begin_time and end_time hold the Unix seconds exactly as the JSON carries them; no
            /// conversion is done here.
            /// </summary>
            public long begin_time { get; set; }
            public long end_time { get; set; } 
            public string salt { get; set; }

        }

        /// <summary>
        /// Links a user id to a role number.
        /// </summary>
        public class UserRole
        {
            public long user_id { get; set; }
            public int role { get; set; }
        }

        public class UsersAccess
        {
            public UserAccess[] users { get; set; }
        }

        /// <summary>
        /// Has the same fields as User without begin_time and end_time, so serialising it never
        /// emits those two.
        /// </summary>
        public class UserAccess
        {
            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            public string salt { get; set; }
        }


        #endregion

        #region Templates
        public class Templates
        {
            public Template[] templates { get; set; }
        }
        public class Template
        {
            public long id { get; set; }
            public int finger_position { get; set; }
            public int finger_type { get; set; }
            public string template { get; set; }
            public long user_id { get; set; }
        }

        #endregion

        #region Cards
        public class Cards
        {
            public Card[] cards { get; set; }
        }
        /// <summary>
        /// value is a long, so card numbers beyond the int range fit.
        /// </summary>
        public class Card
        {
            public int id { get; set; }
            public long value { get; set; }
            public long user_id { get; set; }
        }
        #endregion

        #region Enroll
        /// <summary>
        /// Only fields marked DataMember are serialised by serializers that honour
        /// DataContract, such as Newtonsoft.Json. Fields with EmitDefaultValue false are left
        /// out while they hold their default value, so save and sync are sent only when true,
        /// and user_id and panic_finger only when non-zero. type has no such setting and is
        /// always written, even when null.
        /// </summary>
        [DataContract]
        public class RemoteEnrollRequest
        {
            [DataMember]
            public string type;

            [DataMember(EmitDefaultValue = false)]
            public string message;

            [DataMember(EmitDefaultValue = false)]
            public long user_id;

            [DataMember(EmitDefaultValue = false)]
            public bool save;

            [DataMember(EmitDefaultValue = false)]
            public int panic_finger;

            [DataMember(EmitDefaultValue = false)]
            public string registration;

            [DataMember(EmitDefaultValue = false)]
            public bool sync;
        }

        /// <summary>
        /// fingerprints starts as an array of three null entries; deserialising replaces it
        /// with whatever array the JSON holds, and a response without that field leaves the
        /// three nulls in place.
        /// </summary>
        public class RemoteEnrollSyncReturn
        {
            public long user_id;
            public long device_id;
            public string template;
            public long finger_type;
            public long card_value;
            public bool success;
            public string error;
            public ImageFingerprint[] fingerprints = new ImageFingerprint[3];
        }

        /// <summary>
        /// Properties bind by name, so renaming biometry_sate changes which JSON field fills
        /// it.
        /// </summary>
        public class RemoteEnrollStateReturn
        {
            public string enroller_state { get; set; }
            public string biometry_sate { get; set; }
            public bool last_enroll { get; set; }
            public string last_enroll_error { get; set; }
        }

        public class ImageFingerprint
        {
            public string image;
            public int width;
            public int height;
        }



        #endregion

        #region Objetos

        public class RetornoIDs
        {
            public long[] ids { get; set; }
        }

        /// <summary>
        /// Result of a session check, read from the session_is_valid field.
        /// </summary>
        public class ReturnSessionIsValid
        {
            public bool session_is_valid { get; set; }
        }

        public class UserAccessRules
        {
            public UserAccessRule[] user_access_rules { get; set; }
        }

        /// <summary>
        /// Links a user to an access rule through a pair of ids.
        /// </summary>
        public class UserAccessRule
        {
            public long user_id { get; set; }

            public long access_rule_id { get; set; }
        }

        public class UserGroups
        {
            public UserGroup[] user_groups { get; set; }
        }

        /// <summary>
        /// Links a user id to a group id.
        /// </summary>
        public class UserGroup
        {
            public long user_id { get; set; }

            public long group_id { get; set; }
        }

        public class AccessRules
        {
            public AccessRule[] access_rules { get; set; }
        }

        public class AccessRule
        {
            public long id { get; set; }

            public string name { get; set; }

            public long type { get; set; }

            public long priority { get; set; }

        }

        public class Group
        {
            public int id { get; set; }
            public string name { get; set; }

        }
        public class ListaGroup
        {
            public List<Group> groups { get; set; }
        }

        public class Device
        {
            public long id { get; set; }

            public string name { get; set; }

            public string ip { get; set; }
            public string public_key { get; set; }


        }

        public class Devices
        {
            public List<Device> devices { get; set; }
        }

        public class TimesZones
        {
            public TimesZone[] time_zones { get; set; }
        }

        /// <summary>
        /// A named time zone; its spans point to it through time_zone_id.
        /// </summary>
        public class TimesZone
        {
            public long id { get; set; }
            public string name { get; set; }
        }

        public class TimesSpans
        {
            public TimesSpan[] time_spans { get; set; }
        }

        /// <summary>
        /// One span inside a time zone: start and end, plus one int per weekday and per holiday
        /// set, stored as the JSON gives them.
        /// </summary>
        public class TimesSpan
        {
            public long time_zone_id { get; set; }

            public int start { get; set; }

            public int end { get; set; }

            public int sun { get; set; }

            public int mon { get; set; }

            public int tue { get; set; }

            public int wed { get; set; }

            public int thu { get; set; }

            public int fri { get; set; }

            public int sat { get; set; }
            public int hol1 { get; set; }

            public int hol2 { get; set; }

            public int hol3 { get; set; }
        }

        /// <summary>
        /// A holiday on the terminal: start and end in Unix seconds, the holiday sets it belongs
        /// to and whether it repeats every year.
        /// </summary>
        public class ControlIdHolidays
        {
            public long id { get; set; }
            public string name { get; set; }
            public int start { get; set; }
            public int end { get; set; }
            public int hol1 { get; set; }
            public int hol2 { get; set; }
            public int hol3 { get; set; }
            public int repeats { get; set; }
        }

        public class ListaHoliday
        {
            public List<ControlIdHolidays> holidays { get; set; }
        }

        /// <summary>
        /// One change entry: the JSON name "object" binds to Object, because object is a
        /// keyword, and values carries the access log fields.
        /// </summary>
        public class ControlIDAcessLogs
        {
            [Newtonsoft.Json.JsonProperty("object")]
            public string Object { get; set; }

            public string type { get; set; }
            public ControlIDAcessValues values { get; set; }
        }

        public class RetornoLOGAccess
        {
            public ControlIDAcessValues[] access_logs { get; set; }
        }

        /// <summary>
        /// Access log row whose text fields are all set to empty at construction, so a field
        /// missing from the JSON reads as empty rather than null.
        /// </summary>
        public class ControlIDAcessValues
        {
            public ControlIDAcessValues()
            {
                id = "";
                _Time = "";
                Event = "";
                this.device_id = "";
                this.user_id = "";
                this.portal_id = "";
                this.identification_rule_id = "";
                this.card_value = "";
            }
            public string id { get; set; }

            private string _time;

            [Newtonsoft.Json.JsonProperty("time")]
            public string _Time
            {
                get { return _time; }
                set { _time = value; }
            }

            public DateTime Time { get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(_Time)); } }
            [Newtonsoft.Json.JsonProperty("event")]
            public string Event { get; set; }
            public string device_id { get; set; }
            public string user_id { get; set; }
            public string portal_id { get; set; }
            public string identification_rule_id { get; set; }
            public string card_value { get; set; }
            /// <summary>
            /// cause is an int, so a missing value stays 0.
            /// </summary>
            public int cause { get; set; }

        }

        public class ControlIDOperationMode
        {
            public string mode { get; set; }
            public string mode_name { get; set; }
            /// <summary>
            /// Private, so the JSON serializer ignores it by default; the public _Time below
            /// carries the "time" field.
            /// </summary>
            private string _time { get; set; }

            [Newtonsoft.Json.JsonProperty("time")]
            public string _Time
            {
                get { return _time; }
                set { _time = value; }
            }
            public DateTime Time { get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(_Time)); } }

            public string last_offline { get; set; }




        }

        /// <summary>
        /// Response shape that holds the object_changes list, the operation mode and the device
        /// id as text.
        /// </summary>
        public class RetornoControlIDLogsCollection
        {
            [Newtonsoft.Json.JsonProperty("object_changes")]
            public IEnumerable<ControlIDAcessLogs> object_changes { get; set; }

            [Newtonsoft.Json.JsonProperty("operation_mode")]
            public ControlIDOperationMode operation_mode { get; set; }
            public string device_id { get; set; }
        }
        #endregion

        #region  Caminhos para os WS do equipamento

        /// <summary>
        /// These are bare file names with no host or path, so the complete URL that
        /// RetornaWSControlID expects must be formed from them first.
        /// </summary>
        public class WebServices
        {
            public const string UserHashPassword = "user_hash_password.fcgi";
            public const string ReportGenerate = "report_generate.fcgi";
            public class LoginWS
            {
                public const string Login = "login.fcgi";
                public const string SessionIsValid = "session_is_valid.fcgi";
                public const string ChangeLogin = "change_login.fcgi";
                public const string Logout = "logout.fcgi";
            }

            public class ObjectsWS
            {
                public const string CreateObjects = "create_objects.fcgi";
                public const string LoadObjects = "load_objects.fcgi";
                public const string ModifyObjects = "modify_objects.fcgi";
                public const string DestroyObjects = "destroy_objects.fcgi";
                #region metodos 
                public class Metodos
                {
                    /// <summary>
                    /// Builds a filter on user_id. pUserID goes inside square brackets exactly
                    /// as written, so it must be a number or a comma-separated list of numbers.
                    /// Example: ("templates", "5,7") gives
                    /// {"object":"templates","where":{"templates":{"user_id":[5,7]}}}. No value
                    /// is escaped, so none of them may contain a double quote.
                    /// </summary>
                    public static string RetornaObjetoPorUserID(string pObjeto, string pUserID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"user_id\":[" + pUserID + "]}}}";
                    }
                    /// <summary>
                    /// pValores is inserted as raw JSON and must already be a complete value,
                    /// such as an array of objects.
                    /// </summary>
                    public static string GravarObjeto(string pObjeto, string pValores)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + pValores + "}";
                    }
                    /// <summary>
                    /// pValores is wrapped in braces here, so it must hold only the members,
                    /// such as "name":"A"; ModificarObjeto, by contrast, takes a whole object.
                    /// </summary>
                    public static string ModificarObjetoPorUserID(string pObjeto, string pValores, string pUserID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":{" + pValores + "},\"where\":{\"" + pObjeto + "\":{\"user_id\":[" + pUserID + "]}}}";
                    }
                    /// <summary>
                    /// Same filter as RetornaObjetoPorUserID, with the property name taken from
                    /// pPropriedade.
                    /// </summary>
                    public static string RetornaObjetoPorParametro(string pObjeto, string pPropriedade, string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":[" + pID + "]}}}";

                    }
                    /// <summary>
                    /// Builds a body that names only the object, with no where clause.
                    /// </summary>
                    public static string RetornaObjeto(string pObjeto)
                    {
                        return "{ \"object\":\"" + pObjeto + "\" }";
                    }

                    /// <summary>
                    /// Modifica um objeto no equipamento
                    /// </summary>
                    /// <param name="pValores">Objeto json "{"valor":"teste"}"</param>
                    public static string ModificarObjeto(string pObjeto, string pValores, string pPropriedade, string pID)
                    {
                        // pID goes in without brackets, so it must be a single JSON value such
                        // as 12, or bring its own brackets for a list.
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + pValores + ",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + "}}}";
                    }
                    public static string DestruirObjeto(string pObjeto, string pPropriedade, string pID)
                    {
                        // pID is inserted without brackets, just as in ModificarObjeto.
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + "}}}";
                    }
                }
                #endregion
            }

            public class UserImageWS
            {
                public const string UserGetImage = "user_get_image.fcgi";
                public const string UserListImages = "user_list_images.fcgi";
                public const string UserSetImage = "user_set_image.fcgi";
                public const string UserSetImageList = "user_set_image_list.fcgi";
                public const string UserDestroyImage = "user_destroy_image.fcgi";

            }

            public class HardwareWS
            {
                public const string GPIOState = "gpio_state.fcgi";
                public const string LedRgbRefresh = "led_rgb_refresh.fcgi";
            }

            public class SistemaWS
            {

                public const string SystemInformation = "system_information.fcgi";
                public const string SetSystemNetwork = "set_system_network.fcgi";
                public const string SetSystemTime = "set_system_time.fcgi";
                public const string ResetToFactoryDefault = "reset_to_factory_default.fcgi";
                public const string DeleteAdmins = "delete_admins.fcgi";
                public const string RebootRecovery = "reboot_recovery.fcgi";
                public const string Reboot = "reboot.fcgi";

            }
            public class AcoesWS
            {
                public const string ExecuteActions = "execute_actions.fcgi";
                public const string RemoteEnroll = "remote_enroll.fcgi";
                public const string RemoteEnrollState = "enroller_state.fcgi";

            }

            public class ConfigurationWS
            {
                public const string GetConfiguration = "get_configuration.fcgi";
                public const string SetConfiguration = "set_configuration.fcgi";
                public const string IDFlexUpgradeEnterprise = "idflex_upgrade_enterprise.fcgi";
                public const string Monitor = "monitor.fcgi";

                public const string Logo = "logo.fcgi";
                public const string LogoChange = "logo_change.fcgi";
                public const string LogoDestroy = "logo_destroy.fcgi";
            }
        }
        #endregion
    }
}
