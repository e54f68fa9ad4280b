/*
 * Pushes route schedules to a UHF antenna controller over its HTTP object API, reads object lists
 * from antenna and biometric terminal devices, and sends people and their templates to a ZKTeco
 * terminal. ControlIDEnviaRotasAntena first loads the antenna's groups, access rules and time
 * zones through the antenna list readers. For each route it matches those objects by the name
 * "ROTA n (code)", creates missing ones with create_objects.fcgi, and then creates the link
 * objects between group, rule, time zone and portals. Every list reader POSTs to load_objects.fcgi
 * and returns an empty list when the reply is missing, not OK or deserializes to null, but returns
 * null when an exception is thrown. ZKTecoTermBiometrico opens one terminal connection, sends each
 * person with their devices, and also sends templates when not deleting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.SDK.ControlDAntenaUHF.WebServices;
using RestSharp;
using System.Net;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador;
using static Rennerio.Acesso.Framework.SDK.ControlDAntenaUHF;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        /// <summary>
        /// Returns true once every route has been processed without an exception, even if some HTTP
        /// replies were not OK; any exception stops the remaining routes and returns false. If a
        /// list reader returned null, the first Where call throws and the method returns false
        /// before any request is sent.
        /// </summary>
        public bool ControlIDEnviaRotasAntena(string pHost, string pToken, List<APL_RotaDTO> pRotas)
        {
            try
            {
                // The lists are loaded once before the loop, and objects created inside the loop
                // are not added to them. A second route in pRotas with the same Numero and
                // CodigoRota is therefore not found here and causes another create request.
                var grupos = ControlIDAntenaRetornaListaGrupos(pHost, pToken);
                var regras = ControlIDAntenaRetornaListaAccessRules(pHost, pToken);
                var timeZones = ControlIDAntenaRetornaListaTimeZones(pHost, pToken);

                foreach (var rota in pRotas)
                {
                    // These flags record which objects were created for this route. They decide
                    // which link objects are posted further down, so an existing group, time zone
                    // and rule get no new links.
                    Boolean grupoNovo = false;
                    Boolean timeZoneNovo = false;
                    Boolean regraNovo = false;
                    // Objects are matched by exact name equality and the first match is taken. For
                    // example, Numero 5 with CodigoRota "A1" gives the name "ROTA 5 (A1)".
                    var acgrupo = grupos.Where(w => w.name == $"ROTA {rota.Numero} ({rota.CodigoRota})").FirstOrDefault();
                    IRestResponse response = null;

                    if (acgrupo == null)
                    {
                        var cliente = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        cliente.Timeout = -1;
                        var request = new RestRequest(Method.POST);
                        request.AddHeader("Content-Type", "application/json");
                        // The body is a hand-built JSON string with doubled braces for the
                        // interpolation, creating one object in the "groups" table with the route
                        // name.
                        request.AddParameter("application/json", $"{{\r\n\t\"object\": \"groups\",\r\n\t\"values\": [\r\n\t\t{{\r\n\t\t\t\"name\": \"{ $"ROTA {rota.Numero} ({rota.CodigoRota})" }\"\r\n\t\t}}\r\n\t]\r\n}}", ParameterType.RequestBody);
                        response = cliente.Execute(request);

                        // The group is recorded only on HTTP 200. Otherwise acgrupo stays null and
                        // grupoNovo stays false, so the group-to-rule link below is skipped.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            var objRetorno = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlDAntenaUHF.RetornoIDs>(response.Content);

                            ControlDAntenaUHF.Group novoGrupo = new();
                            // The new id is the first entry of the reply's ids array, cast to
                            // Int32 to fit the Group id.
                            novoGrupo.id = (Int32)objRetorno.ids.FirstOrDefault();
                            novoGrupo.name = $"ROTA {rota.Numero} ({rota.CodigoRota})";
                            acgrupo = novoGrupo;

                            grupoNovo = true;
                        }
                        Console.WriteLine(response.Content);
                    }

                    // The time zone uses the same name key as the group, so one route maps to one
                    // group, one time zone and one rule that share a name.
                    var timeZone = timeZones.Where(w => w.name == $"ROTA {rota.Numero} ({rota.CodigoRota})").FirstOrDefault();

                    if (timeZone == null)
                    {
                        var cliente2 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        cliente2.Timeout = -1;
                        var request2 = new RestRequest(Method.POST);
                        request2.AddHeader("Content-Type", "application/json");
                        // A new time zone is created with only its name; its schedule is added as
                        // a separate time_spans object further down, and only if this create
                        // returns OK.
                        request2.AddParameter("application/json", $"{{\r\n\t\"object\": \"time_zones\",\r\n\t\"values\": [\r\n\t\t{{\r\n\t\t\t\"name\": \"{ $"ROTA {rota.Numero} ({rota.CodigoRota})" }\"\r\n\t\t}}\r\n\t]\r\n}}", ParameterType.RequestBody);
                        IRestResponse response2 = cliente2.Execute(request2);
                        if (response2.StatusCode == HttpStatusCode.OK)
                        {

                            Console.WriteLine(response2.Content);
                            var objRetorno = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlDAntenaUHF.RetornoIDs>(response2.Content);

                            ControlDAntenaUHF.TimesZone novoTimeZone = new();
                            novoTimeZone.id = (Int32)objRetorno.ids.FirstOrDefault();
                            novoTimeZone.name = $"ROTA {rota.Numero} ({rota.CodigoRota})";
                            timeZone = novoTimeZone;

                            timeZoneNovo = true;

                            // Only the time of day is kept, placed on 1970-01-01 UTC, so the Unix
                            // seconds equal the seconds since midnight. For example, 08:30:00
                            // gives 30600 and 17:45:00 gives 63900; the date part of
                            // DataHoraInicialSemana is discarded.
                            DateTimeOffset dtInicial = new DateTime(1970, 1, 1, rota.DataHoraInicialSemana.Hour, rota.DataHoraInicialSemana.Minute, rota.DataHoraInicialSemana.Second, DateTimeKind.Utc);
                            DateTimeOffset dtFinal = new DateTime(1970, 1, 1, rota.DataHoraFinalSemana.Hour, rota.DataHoraFinalSemana.Minute, rota.DataHoraFinalSemana.Second, DateTimeKind.Utc);


                            // Each weekday flag becomes 1 or 0, and the single Feriado flag sets
                            // hol1, hol2 and hol3 together.
                            ControlDAntenaUHF.TimesSpan time_spans = new()
                            {
                                time_zone_id = timeZone.id,
                                start = (Int32)dtInicial.ToUnixTimeSeconds(),
                                end = (Int32)dtFinal.ToUnixTimeSeconds(),
                                sun = rota.Domingo ? 1 : 0,
                                mon = rota.Segunda ? 1 : 0,
                                tue = rota.Terca ? 1 : 0,
                                wed = rota.Quarta ? 1 : 0,
                                thu = rota.Quinta ? 1 : 0,
                                fri = rota.Sexta ? 1 : 0,
                                sat = rota.Sabado ? 1 : 0,
                                hol1 = rota.Feriado ? 1 : 0,
                                hol2 = rota.Feriado ? 1 : 0,
                                hol3 = rota.Feriado ? 1 : 0
                            };

                            // The span is sent as a one-element JSON array tied to the new zone
                            // through time_zone_id. The reply overwrites response2 and is only
                            // written to the console.
                            response2 = ControlDAntenaUHF.RetornaWSControlID(
                                  $"{pHost}create_objects.fcgi" + $"?{pToken}",
                                  Method.POST,
                                  ObjectsWS.Metodos.GravarObjeto("time_spans",
                                      Newtonsoft.Json.JsonConvert.SerializeObject(new[] { time_spans })));
                            Console.WriteLine(response2.Content);
                        }
                    }
                    else
                    {
                        // For an existing time zone the span is rebuilt with DateTimeOffset at
                        // zero offset. This gives the same seconds-since-midnight values as the
                        // DateTime UTC path above.
                        ControlDAntenaUHF.TimesSpan time_spans = new()
                        {
                            time_zone_id = timeZone.id,
                            start = (Int32)new DateTimeOffset(1970, 1, 1, rota.DataHoraInicialSemana.Hour, rota.DataHoraInicialSemana.Minute, rota.DataHoraInicialSemana.Second, TimeSpan.Zero).ToUnixTimeSeconds(),
                            end = (Int32)new DateTimeOffset(1970, 1, 1, rota.DataHoraFinalSemana.Hour, rota.DataHoraFinalSemana.Minute, rota.DataHoraFinalSemana.Second, TimeSpan.Zero).ToUnixTimeSeconds(),
                            sun = rota.Domingo ? 1 : 0,
                            mon = rota.Segunda ? 1 : 0,
                            tue = rota.Terca ? 1 : 0,
                            wed = rota.Quarta ? 1 : 0,
                            thu = rota.Quinta ? 1 : 0,
                            fri = rota.Sexta ? 1 : 0,
                            sat = rota.Sabado ? 1 : 0,
                            hol1 = rota.Feriado ? 1 : 0,
                            hol2 = rota.Feriado ? 1 : 0,
                            hol3 = rota.Feriado ? 1 : 0

                        };

                        // Updates the time_spans of the existing zone through modify_objects.fcgi,
                        // passing time_zone_id and this zone's id to the helper. No new span is
                        // created on this path.
                        response = ControlDAntenaUHF.RetornaWSControlID(
                                  $"{pHost}modify_objects.fcgi" + $"?{pToken}",
                                  Method.POST,
                                  ObjectsWS.Metodos.ModificarObjeto("time_spans",
                                      Newtonsoft.Json.JsonConvert.SerializeObject(time_spans), "time_zone_id", timeZone.id.ToString()));
                        Console.WriteLine(response.Content);

                    }

                    // A missing rule is created below; if that create is not OK, regra stays null
                    // and regraNovo stays false.
                    var regra = regras.Where(w => w.name == $"ROTA {rota.Numero} ({rota.CodigoRota})").FirstOrDefault();

                    if (regra == null)
                    {
                        var cliente3 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        cliente3.Timeout = -1;
                        var request3 = new RestRequest(Method.POST);
                        request3.AddHeader("Content-Type", "application/json");
                        // The rule is created with type 1 and priority 0, and the local AccessRule
                        // built on success mirrors those values.
                        request3.AddParameter("application/json", $"{{\r\n\t\"object\": \"access_rules\",\r\n\t\"values\": [\r\n\t\t{{\r\n\t\t\t\"name\": \"{$"ROTA {rota.Numero} ({rota.CodigoRota})"}\",\r\n\t\t\t\"type\": 1,\r\n\t\t\t\"priority\": 0\r\n\t\t}}\r\n\t]\r\n}}", ParameterType.RequestBody);
                        IRestResponse response3 = cliente3.Execute(request3);
                        if (response3.StatusCode == HttpStatusCode.OK)
                        {
                            Console.WriteLine(response3.Content);

                            var objRetorno = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlDAntenaUHF.RetornoIDs>(response3.Content);

                            ControlDAntenaUHF.AccessRule novaRegra = new();
                            novaRegra.id = objRetorno.ids.FirstOrDefault();
                            novaRegra.name = $"ROTA {rota.Numero} ({rota.CodigoRota})";
                            novaRegra.type = 1;
                            novaRegra.priority = 0;
                            regra = novaRegra;

                            regraNovo = true;
                        }
                    }




                    // A link is created only when the group or the rule is new and a group exists.
                    // If the group is new but the rule create failed, regra is null and regra.id
                    // throws, so the catch returns false for the whole call.
                    if ((grupoNovo || regraNovo) && acgrupo != null)
                    {
                        var cliente4 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        cliente4.Timeout = -1;
                        var request4 = new RestRequest(Method.POST);
                        request4.AddHeader("Content-Type", "application/json");
                        // The ids are concatenated into the JSON text as plain numbers, without
                        // quotes.
                        request4.AddParameter("application/json", "{\r\n\t\"object\": \"group_access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"group_id\": " + acgrupo.id.ToString() + " ,\r\n\t\t\t\"access_rule_id\": " + regra.id.ToString() + " \r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response4 = cliente4.Execute(request4);
                        Console.WriteLine(response4.Content);
                    }


                    // Links the rule to the time zone when either one is new. If the rule is new
                    // but the time zone create failed, timeZone is null, the id access throws and
                    // the call returns false.
                    if (timeZoneNovo || regraNovo)
                    {
                        var cliente5 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        cliente5.Timeout = -1;
                        var request5 = new RestRequest(Method.POST);
                        request5.AddHeader("Content-Type", "application/json");
                        request5.AddParameter("application/json", "{\r\n\t\"object\": \"access_rule_time_zones\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"access_rule_id\": " + regra.id.ToString() + ",\r\n\t\t\t\"time_zone_id\": " + timeZone.id.ToString() + "\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response5 = cliente5.Execute(request5);
                        Console.WriteLine(response5.Content);
                    }


                    // A new rule is attached to portal ids 1 and 2 through two separate create
                    // requests. An existing rule is not re-attached.
                    if (regraNovo)
                    {
                        var client7 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        client7.Timeout = -1;
                        var request7 = new RestRequest(Method.POST);
                        request7.AddHeader("Content-Type", "application/json");
                        request7.AddParameter("application/json", "{\r\n\t\"object\": \"portal_access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"portal_id\": 1,\r\n\t\t\t\"access_rule_id\": " + regra.id.ToString() + "\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response7 = client7.Execute(request7);
                        Console.WriteLine(response7.Content);

                        request7 = null;
                        response7 = null;

                        // The second request reuses client7 and differs from the first only in
                        // portal_id.
                        request7 = new RestRequest(Method.POST);
                        request7.AddHeader("Content-Type", "application/json");
                        request7.AddParameter("application/json", "{\r\n\t\"object\": \"portal_access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"portal_id\": 2,\r\n\t\t\t\"access_rule_id\": " + regra.id.ToString() + "\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        response7 = client7.Execute(request7);
                        Console.WriteLine(response7.Content);
                    }
                }

                // Reaching this point means only that no exception occurred. Non-OK replies for
                // links and spans are written to the console but do not change the result.
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message goes to debug output; the caller sees nothing but
                // false.
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the groups table of a biometric terminal. It returns an empty list for a null
        /// reply, a non-OK status or a null body, and null when an exception is thrown, so callers
        /// must handle both cases.
        /// </summary>
        public List<ControlIDTerminalBiometrico.Group> ControlIDRetornaListaGrupos(string pHost, string pToken)
        {
            try
            {
                List<ControlIDTerminalBiometrico.Group> grupos = null;

                var metodo = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.RetornaObjeto("groups");
                var response = ControlIDTerminalBiometrico.RetornaWSControlID(
                    $"{pHost}load_objects.fcgi" + $"?{pToken}",
                    Method.POST,
                    metodo);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var rzgrupos = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.ListaGroup>(response.Content);
                    if (rzgrupos != null)
                    {
                        // The groups field is taken as is and may be null; the check below
                        // replaces null with an empty list.
                        grupos = rzgrupos.groups;
                    }
                }

                if (grupos == null)
                {
                    grupos = new List<ControlIDTerminalBiometrico.Group>();
                }

                return grupos;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Same load pattern as the group reader, applied to the holidays table of a biometric
        /// terminal.
        /// </summary>
        public List<ControlIDTerminalBiometrico.ControlIdHolidays> ControlIDRetornaListaFeriados(string pHost, string pToken)
        {
            try
            {
                List<ControlIdHolidays> feriados = null;

                var metodo = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.RetornaObjeto("holidays");
                var response = ControlIDTerminalBiometrico.RetornaWSControlID(
                    $"{pHost}load_objects.fcgi" + $"?{pToken}",
                    Method.POST,
                    metodo);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    // If the body parses but has no holidays array, ToList throws on null and the
                    // method returns null instead of an empty list.
                    var rzFeriados = Newtonsoft.Json.JsonConvert.DeserializeObject<ListaHoliday>(response.Content);
                    if (rzFeriados != null)
                        feriados = rzFeriados.holidays.ToList();
                }

                if (feriados == null)
                {
                    feriados = new List<ControlIdHolidays>();
                }

                return feriados;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Reads the time_zones table of a biometric terminal with the same empty-list and null
        /// rules as the other readers.
        /// </summary>
        public List<ControlIDTerminalBiometrico.TimesZone> ControlIDRetornaListaTimeZones(string pHost, string pToken)
        {
            try
            {
                List<ControlIDTerminalBiometrico.TimesZone> timeZones = null;

                var metodo = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.RetornaObjeto("time_zones");
                var response = ControlIDTerminalBiometrico.RetornaWSControlID(
                    $"{pHost}load_objects.fcgi" + $"?{pToken}",
                    Method.POST,
                    metodo);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var rzTimeZones = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.TimesZones>(response.Content);
                    // A parsed body without a time_zones array makes ToList throw, so the method
                    // returns null.
                    if (rzTimeZones != null)
                        timeZones = rzTimeZones.time_zones.ToList();
                }

                if (timeZones == null)
                {
                    timeZones = new List<ControlIDTerminalBiometrico.TimesZone>();
                }

                return timeZones;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Reads the access_rules table of a biometric terminal; the result is empty on a failed
        /// reply and null on an exception.
        /// </summary>
        public List<ControlIDTerminalBiometrico.AccessRule> ControlIDRetornaListaAccessRules(string pHost, string pToken)
        {
            try
            {
                List<ControlIDTerminalBiometrico.AccessRule> accessRules = null;

                var metodo = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.RetornaObjeto("access_rules");
                var response = ControlIDTerminalBiometrico.RetornaWSControlID(
                    $"{pHost}load_objects.fcgi" + $"?{pToken}",
                    Method.POST,
                    metodo);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var rzAccessRules = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.AccessRules>(response.Content);
                    if (rzAccessRules != null)
                    {
                        // A parsed body without an access_rules array makes ToList throw, so the
                        // method returns null.
                        accessRules = rzAccessRules.access_rules.ToList();
                    }
                }

                if (accessRules == null)
                {
                    accessRules = new List<ControlIDTerminalBiometrico.AccessRule>();
                }


                return accessRules;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Antenna version of the group reader, using the ControlDAntenaUHF types and request
        /// helper; ControlIDEnviaRotasAntena uses it for name matching.
        /// </summary>
        public List<ControlDAntenaUHF.Group> ControlIDAntenaRetornaListaGrupos(string pHost, string pToken)
        {
            try
            {
                List<ControlDAntenaUHF.Group> grupos = null;

                var metodo = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.RetornaObjeto("groups");
                var response = ControlDAntenaUHF.RetornaWSControlID(
                    $"{pHost}load_objects.fcgi" + $"?{pToken}",
                    Method.POST,
                    metodo);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var rzgrupos = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlDAntenaUHF.ListaGroup>(response.Content);
                    if (rzgrupos != null)
                    {
                        // The list is used as deserialized and may be null until the check below.
                        grupos = rzgrupos.groups;
                    }
                }

                if (grupos == null)
                {
                    grupos = new List<ControlDAntenaUHF.Group>();
                }

                return grupos;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Antenna time zone reader. A null return from it makes ControlIDEnviaRotasAntena throw at
        /// its time zone lookup and return false.
        /// </summary>
        public List<ControlDAntenaUHF.TimesZone> ControlIDAntenaRetornaListaTimeZones(string pHost, string pToken)
        {
            try
            {
                List<ControlDAntenaUHF.TimesZone> timeZones = null;

                var metodo = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.RetornaObjeto("time_zones");
                var response = ControlDAntenaUHF.RetornaWSControlID(
                    $"{pHost}load_objects.fcgi" + $"?{pToken}",
                    Method.POST,
                    metodo);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var rzTimeZones = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlDAntenaUHF.TimesZones>(response.Content);
                    // A parsed body without a time_zones array makes ToList throw, so the method
                    // returns null.
                    if (rzTimeZones != null)
                        timeZones = rzTimeZones.time_zones.ToList();
                }

                if (timeZones == null)
                {
                    timeZones = new List<ControlDAntenaUHF.TimesZone>();
                }

                return timeZones;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Antenna access rule reader, feeding the rule lookup by name in
        /// ControlIDEnviaRotasAntena.
        /// </summary>
        public List<ControlDAntenaUHF.AccessRule> ControlIDAntenaRetornaListaAccessRules(string pHost, string pToken)
        {
            try
            {
                List<ControlDAntenaUHF.AccessRule> accessRules = null;

                var metodo = ControlDAntenaUHF.WebServices.ObjectsWS.Metodos.RetornaObjeto("access_rules");
                var response = ControlDAntenaUHF.RetornaWSControlID(
                    $"{pHost}load_objects.fcgi" + $"?{pToken}",
                    Method.POST,
                    metodo);

                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    var rzAccessRules = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlDAntenaUHF.AccessRules>(response.Content);
                    if (rzAccessRules != null)
                    {
                        // A parsed body without an access_rules array makes ToList throw, so the
                        // method returns null.
                        accessRules = rzAccessRules.access_rules.ToList();
                    }
                }

                if (accessRules == null)
                {
                    accessRules = new List<ControlDAntenaUHF.AccessRule>();
                }


                return accessRules;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Método para o envio de registro para o ZKTeco
        /// </summary>
        private void ZKTecoTermBiometrico(PRO_TerminalBiometricoDTO pTerminal,
            List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                // The using block disposes the connection after every person has been handled or
                // an exception has left the block.
                using (csConexaoZKTerminal processador = new(2, false))
                {
                    // The terminal must be assigned before InicializaComRetorno, since
                    // initialization comes after it.
                    processador.Terminal = pTerminal;

                    // If initialization returns false, nothing is sent and no error is raised or
                    // logged.
                    if (processador.InicializaComRetorno())
                    {
                        foreach (APL_PessoaDTO pessoa in pPessoas)
                        {
                            // Devices are fetched per person from the business layer and sent
                            // together with the user record.
                            List<APL_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorPessoa(pessoa.CodigoPessoa);

                            // Templates are sent only after the user is sent successfully. A
                            // person whose send fails is skipped, and the loop moves on to the
                            // next person.
                            if (processador.EnviarUsuario(pessoa, dispositivos, pExclusao))
                            {
                                if (pExclusao == false)
                                {
                                    // During a deletion no templates are sent. Otherwise only
                                    // templates tagged "ZKTECO" are fetched for the person.
                                    List<APL_TemplateDTO> templates = _negocios.RetornaTemplatesPorPessoa(pessoa.CodigoPessoa, "ZKTECO");

                                    // A null or empty template list sends nothing more for this
                                    // person.
                                    if (templates != null && templates.Count > 0)
                                    {
                                        foreach (APL_TemplateDTO template in templates)
                                        {
                                            processador.EnviarTemplate(template);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends processing of the remaining people, and only the message
                // reaches debug output; the caller gets no result.
                Debug.Print(ex.Message);
            }
        }

    }
}
