/*
 * Rennerio.Acesso.Framework.SDK.ControlDAntenaUHF: the REST client of the Control iD UHF vehicle
 * antenna. It speaks the same JSON object API as the Control iD terminals (login.fcgi, then
 * load/create/modify/destroy_objects.fcgi with session=... in the query string); vehicles are its
 * users and the UHF tags its cards.
 */
using RestSharp;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.Framework.SDK
{
    public static class ControlDAntenaUHF
    {
        /// <summary>
        /// The antenna takes the terminals' requests: both overloads are the terminal client's.
        /// </summary>
        public static IRestResponse RetornaWSControlID(string pURL, RestSharp.Method pTipoMetodo, object pObjetoBody = null)
            => ControlIDTerminalBiometrico.RetornaWSControlID(pURL, pTipoMetodo, pObjetoBody);

        public static IRestResponse RetornaWSControlID(string pURL, RestSharp.Method pTipoMetodo, string pObjetoBody = null)
            => ControlIDTerminalBiometrico.RetornaWSControlID(pURL, pTipoMetodo, pObjetoBody);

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

        public class User
        {
            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            /// <summary>
            /// begin_time and end_time hold whole numbers exactly as the JSON carries them; no
            /// conversion is done here.
            /// </summary>
            public int begin_time { get; set; }
            public int end_time { get; set; } 
            public string salt { get; set; }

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

        /// <summary>
        /// Links a user id to a group id.
        /// </summary>
        public class UserGroup
        {
            public long user_id { get; set; }

            public long group_id { get; set; }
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

        public class Template
        {
            public long id { get; set; }
            public int finger_position { get; set; }
            public int finger_type { get; set; }
            public string template { get; set; }
            public long user_id { get; set; }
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

        public class RetornoIDs
        {
            public long[] ids { get; set; }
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

        public class WebServices
        {
            public class ObjectsWS
            {
                /// <summary>
                /// The terminal client's JSON bodies, which the antenna reads the same way.
                /// </summary>
                public class Metodos
                {
                    public static string RetornaObjeto(string pObjeto)
                        => ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.RetornaObjeto(pObjeto);

                    public static string GravarObjeto(string pObjeto, string pValores)
                        => ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto(pObjeto, pValores);

                    public static string ModificarObjeto(string pObjeto, string pValores, string pPropriedade, string pID)
                        => ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.ModificarObjeto(pObjeto, pValores, pPropriedade, pID);

                    public static string DestruirObjeto(string pObjeto, string pPropriedade, string pID)
                        => ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjeto(pObjeto, pPropriedade, pID);
                }
            }
        }
    }
}
