/*
 * Pushes routes and holidays to a biometric access terminal through its HTTP object endpoints,
 * create_objects.fcgi and modify_objects.fcgi. For each route, ControlIDEnviaRotas looks up a
 * group, a time zone and an access rule by the name "ROTA n (code)" and creates the ones that are
 * missing. It then links them through group_access_rules, access_rule_time_zones and
 * portal_access_rules. A time zone's time span is created together with a new zone, or modified in
 * place when the zone already exists. ControlIdEnviaFeriado creates or modifies holiday objects
 * keyed by each holiday's code, taking them from the form's ListaFeriados.
 */
using ControlIDTerminalBiometrico = Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        /// <summary>
        /// Returns true once every route has been processed, and false when an exception is caught,
        /// with its message sent to debug output. A non-OK response does not throw. It only leaves
        /// that object null and skips the links that depend on it, so a true result does not mean
        /// every object was created.
        /// </summary>
        public bool ControlIDEnviaRotas(string pHost, string pToken, List<Acesso.Classes.APL_RotaDTO> pRotas)
        {
            #region GRUPO
            // These three flags record whether the group, time zone or access rule was created in
            // the current iteration. They decide which link requests are sent after the lookups.
            bool inserindoGrupo = false;
            #endregion GRUPO

            #region TimeZones
            bool inserindoTimeZones = false;
            #endregion TimeZones

            #region AccessRules
            bool inserindoAccessRules = false;
            #endregion AccessRules

            List<Group> mListaGruposControlId;
            List<AccessRule> mListaAccessRulesControlId;
            List<TimesZone> mListaTimesZone;
            try
            {
                // The terminal's existing objects are fetched once, before the loop. Objects
                // created inside the loop are not added to these lists, so two routes that build
                // the same name each go down the create path.
                mListaGruposControlId = ControlIDRetornaListaGrupos(pHost, pToken);
                mListaAccessRulesControlId = ControlIDRetornaListaAccessRules(pHost, pToken);
                mListaTimesZone = ControlIDRetornaListaTimeZones(pHost, pToken);

                foreach (Acesso.Classes.APL_RotaDTO item in pRotas)
                {
                    #region GRUPO
                    // The flags are reset for each route so that a creation from an earlier route
                    // does not trigger links for this one.
                    inserindoGrupo = false;
                    #endregion GRUPO

                    #region TimeZones
                    inserindoTimeZones = false;
                    #endregion TimeZones

                    #region AccessRules
                    inserindoAccessRules = false;
                    #endregion AccessRules

                    // The name match is exact string equality; for example, Numero 3 with
                    // CodigoRota "A1" matches only "ROTA 3 (A1)". The same composed name is used
                    // for all three object kinds.
                    Group mGrupo = mListaGruposControlId.Where(w => w.name == "ROTA " + item.Numero + " (" + item.CodigoRota + ")").FirstOrDefault();
                    if (mGrupo == null)
                    {
                        #region GRUPO
                        // pHost is concatenated directly before the endpoint name, so it must end
                        // with a path separator. pToken is appended verbatim after "?", so it must
                        // already be in query-string form.
                        var client = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        client.Timeout = -1;
                        var request = new RestRequest(Method.POST);
                        request.AddHeader("Content-Type", "application/json");
                        request.AddParameter("application/json", "{\r\n\t\"object\": \"groups\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"name\": \"" + "ROTA " + item.Numero + " (" + item.CodigoRota + ")" + "\"\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response = client.Execute(request);
                        // On any status other than OK, mGrupo stays null and inserindoGrupo stays
                        // false, which skips the group-to-rule link further down.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // The first id returned by the terminal becomes the local group's id,
                            // and that id is later used in group_access_rules.
                            var mRetornoIDs = JsonConvert.DeserializeObject<Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.RetornoIDs>(response.Content);
                            mGrupo = new Group()
                            {
                                id = (int)mRetornoIDs.ids.FirstOrDefault(),
                                name = "ROTA " + item.Numero + " (" + item.CodigoRota + ")"
                            };
                            inserindoGrupo = true;
                        }
                        // The response body is written to the console whether or not the request
                        // succeeded.
                        Console.WriteLine(response.Content);
                        #endregion GRUPO
                    }

                    TimesZone mTimesZone = mListaTimesZone.Where(w => w.name == "ROTA " + item.Numero + " (" + item.CodigoRota + ")").FirstOrDefault();
                    if (mTimesZone == null)
                    {
                        #region TimeZone

                        var client1 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        client1.Timeout = -1;
                        var request1 = new RestRequest(Method.POST);
                        request1.AddHeader("Content-Type", "application/json");
                        request1.AddParameter("application/json", "{\r\n\t\"object\": \"time_zones\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"name\": \"" + "ROTA " + item.Numero + " (" + item.CodigoRota + ")" + "\"\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response1 = client1.Execute(request1);

                        if (response1.StatusCode == HttpStatusCode.OK)
                        {
                            Console.WriteLine(response1.Content);
                            var mRetornoIDs = JsonConvert.DeserializeObject<Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.RetornoIDs>(response1.Content);
                            mTimesZone = new TimesZone()
                            {
                                id = (int)mRetornoIDs.ids.FirstOrDefault(),
                                name = "ROTA " + item.Numero + " (" + item.CodigoRota + ")"
                            };

                            // The flag is set before the time span request is sent, so a failed
                            // span creation still allows the rule-to-zone link.
                            inserindoTimeZones = true;

                            // The time of day is placed on 1970-01-01 UTC, so ToUnixTimeSeconds
                            // gives seconds since midnight. For example, 08:30:00 becomes 30600
                            // and 17:45:00 becomes 63900. The date part of DataHoraInicialSemana
                            // is discarded, and the hour is used as-is with zero offset.
                            var mHoraInicio = new DateTimeOffset(1970, 1, 1, item.DataHoraInicialSemana.Hour, item.DataHoraInicialSemana.Minute, item.DataHoraInicialSemana.Second, TimeSpan.Zero);
                            var mHoraFim = new DateTimeOffset(1970, 1, 1, item.DataHoraFinalSemana.Hour, item.DataHoraFinalSemana.Minute, item.DataHoraFinalSemana.Second, TimeSpan.Zero);
                            // Each weekday flag becomes 1 or 0. Feriado sets all three holiday
                            // flags, hol1 to hol3, to the same value.
                            var timespan = new TimesSpan()
                            {
                                time_zone_id = mTimesZone.id,
                                start = (int)mHoraInicio.ToUnixTimeSeconds(),
                                end = (int)mHoraFim.ToUnixTimeSeconds(),
                                sun = (item.Domingo) ? 1 : 0,
                                mon = (item.Segunda) ? 1 : 0,
                                tue = (item.Terca) ? 1 : 0,
                                wed = (item.Quarta) ? 1 : 0,
                                thu = (item.Quinta) ? 1 : 0,
                                fri = (item.Sexta) ? 1 : 0,
                                sat = (item.Sabado) ? 1 : 0,
                                hol1 = (item.Feriado) ? 1 : 0,
                                hol2 = (item.Feriado) ? 1 : 0,
                                hol3 = (item.Feriado) ? 1 : 0
                            };

                            // The span is sent as a one-element array through GravarObjeto. This
                            // only happens when the time zone itself was created successfully,
                            // because the span needs the new zone's id.
                            response1 = ControlIDTerminalBiometrico.RetornaWSControlID
                            (
                                pHost + "create_objects.fcgi" + "?" + pToken,
                                Method.POST,
                                Framework.SDK.ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("time_spans", JsonConvert.SerializeObject(new TimesSpan[] { timespan }))
                            );

                            Console.WriteLine(response1.Content);
                        }

                        #endregion TimeZone
                    }
                    else
                    {
                        #region TimeZone

                        // For an existing zone, the span is computed the same way as in the create
                        // branch. inserindoTimeZones stays false here, so no rule-to-zone link is
                        // sent unless the access rule is new.
                        var mHoraInicio = new DateTimeOffset(1970, 1, 1, item.DataHoraInicialSemana.Hour, item.DataHoraInicialSemana.Minute, item.DataHoraInicialSemana.Second, TimeSpan.Zero);
                        var mHoraFim = new DateTimeOffset(1970, 1, 1, item.DataHoraFinalSemana.Hour, item.DataHoraFinalSemana.Minute, item.DataHoraFinalSemana.Second, TimeSpan.Zero);
                        var timespan = new TimesSpan()
                        {
                            time_zone_id = mTimesZone.id,
                            start = (int)mHoraInicio.ToUnixTimeSeconds(),
                            end = (int)mHoraFim.ToUnixTimeSeconds(),
                            sun = (item.Domingo) ? 1 : 0,
                            mon = (item.Segunda) ? 1 : 0,
                            tue = (item.Terca) ? 1 : 0,
                            wed = (item.Quarta) ? 1 : 0,
                            thu = (item.Quinta) ? 1 : 0,
                            fri = (item.Sexta) ? 1 : 0,
                            sat = (item.Sabado) ? 1 : 0,
                            hol1 = (item.Feriado) ? 1 : 0,
                            hol2 = (item.Feriado) ? 1 : 0,
                            hol3 = (item.Feriado) ? 1 : 0
                        };

                        // ModificarObjeto receives time_zone_id and the zone's id as the field and
                        // value that select which spans are changed.
                        IRestResponse response1 = ControlIDTerminalBiometrico.RetornaWSControlID
                        (
                            pHost + "modify_objects.fcgi" + "?" + pToken,
                            Method.POST,
                            Framework.SDK.ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.ModificarObjeto("time_spans", JsonConvert.SerializeObject(timespan), "time_zone_id", mTimesZone.id.ToString())
                        );

                        Console.WriteLine(response1.Content);
                        #endregion TimeZone
                    }

                    // The access rule is looked up by the same composed name as the group and the
                    // time zone.
                    AccessRule mAccessRule = mListaAccessRulesControlId.Where(w => w.name == "ROTA " + item.Numero + " (" + item.CodigoRota + ")").FirstOrDefault();
                    if (mAccessRule == null)
                    {
                        #region AccessRule

                        var client2 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        client2.Timeout = -1;
                        var request2 = new RestRequest(Method.POST);
                        request2.AddHeader("Content-Type", "application/json");
                        // The rule is created with type 1 and priority 0, and the local AccessRule
                        // built on success carries the same values.
                        request2.AddParameter("application/json", "{\r\n\t\"object\": \"access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"name\": \"" + "ROTA " + item.Numero + " (" + item.CodigoRota + ")" + "\",\r\n\t\t\t\"type\": 1,\r\n\t\t\t\"priority\": 0\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response2 = client2.Execute(request2);
                        if (response2.StatusCode == HttpStatusCode.OK)
                        {
                            Console.WriteLine(response2.Content);
                            var mRetornoIDs = JsonConvert.DeserializeObject<Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.RetornoIDs>(response2.Content);
                            mAccessRule = new AccessRule()
                            {
                                id = mRetornoIDs.ids.FirstOrDefault(),
                                name = "ROTA " + item.Numero + " (" + item.CodigoRota + ")",
                                type = 1,
                                priority = 0
                            };

                            inserindoAccessRules = true;
                        }
                        #endregion AccessRule
                    }

                    // The group and the rule are linked only when at least one of them is new in
                    // this iteration and both exist. For example, an existing group with a newly
                    // created rule gets a link. When both were already in the terminal's lists, no
                    // link is sent.
                    if ((inserindoGrupo || inserindoAccessRules) && mGrupo != null && mAccessRule != null)
                    {
                        var client3 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        client3.Timeout = -1;
                        var request3 = new RestRequest(Method.POST);
                        request3.AddHeader("Content-Type", "application/json");
                        request3.AddParameter("application/json", "{\r\n\t\"object\": \"group_access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"group_id\": " + mGrupo.id.ToString() + " ,\r\n\t\t\t\"access_rule_id\": " + mAccessRule.id.ToString() + " \r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response3 = client3.Execute(request3);

                        Console.WriteLine(response3.Content);
                    }

                    // The same rule applies to the time zone and the rule: a link is sent when
                    // either is new and both are non-null.
                    if ((inserindoTimeZones || inserindoAccessRules) && mTimesZone != null && mAccessRule != null)
                    {
                        var client3 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        client3.Timeout = -1;
                        var request3 = new RestRequest(Method.POST);
                        request3.AddHeader("Content-Type", "application/json");
                        request3.AddParameter("application/json", "{\r\n\t\"object\": \"access_rule_time_zones\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"access_rule_id\": " + mAccessRule.id.ToString() + ",\r\n\t\t\t\"time_zone_id\": " + mTimesZone.id.ToString() + "\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        IRestResponse response3 = client3.Execute(request3);

                        Console.WriteLine(response3.Content);
                    }

                    // Portal links for portals 1 and 2 are sent only for a rule created in this
                    // iteration. Existing rules get no portal links from this method.
                    if (inserindoAccessRules)
                    {
                        var client3 = new RestClient(pHost + "create_objects.fcgi?" + pToken);
                        client3.Timeout = -1;
                        var request3 = new RestRequest(Method.POST);
                        request3.AddHeader("Content-Type", "application/json");
                        IRestResponse response3;
                        #region Portal
                        request3.AddParameter("application/json", "{\r\n\t\"object\": \"portal_access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"portal_id\": 1,\r\n\t\t\t\"access_rule_id\": " + mAccessRule.id.ToString() + "\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        response3 = client3.Execute(request3);

                        Console.WriteLine(response3.Content);
                        // A fresh RestRequest is built for portal 2 so that it does not carry the
                        // first request's body parameter. The same client is reused for both
                        // requests.
                        request3 = null;
                        response3 = null;

                        request3 = new RestRequest(Method.POST);
                        request3.AddHeader("Content-Type", "application/json");
                        request3.AddParameter("application/json", "{\r\n\t\"object\": \"portal_access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"portal_id\": 2,\r\n\t\t\t\"access_rule_id\": " + mAccessRule.id.ToString() + "\r\n\t\t}\r\n\t]\r\n}", ParameterType.RequestBody);
                        response3 = client3.Execute(request3);

                        Console.WriteLine(response3.Content);

                        #endregion Portal
                    }
                }
                // Reached only when no exception occurred, whatever the individual HTTP statuses
                // were.
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept, and the method falls through to return
                // false.
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// The holidays come from the form's ListaFeriados, not from a parameter. There is no
        /// try/catch here, so exceptions propagate to the caller. An empty list sends nothing and
        /// returns true.
        /// </summary>
        public bool ControlIdEnviaFeriado(string pHost, string pToken)
        {
            // The existing holidays are fetched once and compared by id against each local
            // holiday.
            List<ControlIdHolidays> mListaFeriados = ControlIDRetornaListaFeriados(pHost, pToken);

            foreach (Acesso.Classes.APL_FeriadoDTO feriado in ListaFeriados)
            {
                // The local Codigo is used as the terminal object id. A holiday whose code matches
                // an existing id is modified, and any other holiday is created with that id.
                ControlIdHolidays mFeriadoControlId = mListaFeriados.Where(w => w.id == feriado.Codigo).FirstOrDefault();

                // The holiday covers one full UTC day, from 00:00:00 to 23:59:59. For any date,
                // end equals start plus 86399 seconds.
                DateTimeOffset mDataInicio = new DateTimeOffset(feriado.Data.Year, feriado.Data.Month, feriado.Data.Day, 0, 0, 0, TimeSpan.Zero);
                DateTimeOffset mDataFim = new DateTimeOffset(feriado.Data.Year, feriado.Data.Month, feriado.Data.Day, 23, 59, 59, TimeSpan.Zero);

                // The same object is built for both create and modify. All three holiday flags are
                // 1, and repeats is 1 only when RepeteAnual is set.
                ControlIdHolidays mNovoFeriado = new ControlIdHolidays()
                {
                    id = feriado.Codigo,
                    name = feriado.Descricao,
                    start = (int)mDataInicio.ToUnixTimeSeconds(),
                    end = (int)mDataFim.ToUnixTimeSeconds(),
                    hol1 = 1,
                    hol2 = 1,
                    hol3 = 1,
                    repeats = (feriado.RepeteAnual) ? 1 : 0
                };

                // A new holiday is sent as a one-element array through GravarObjeto.
                if (mFeriadoControlId == null)
                {
                    IRestResponse response1 = ControlIDTerminalBiometrico.RetornaWSControlID
                    (
                        pHost + "create_objects.fcgi" + "?" + pToken,
                        Method.POST,
                        Framework.SDK.ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("holidays", JsonConvert.SerializeObject(new ControlIdHolidays[] { mNovoFeriado }))
                    );
                    Console.WriteLine(response1.Content);
                }
                else
                {
                    // An existing holiday is modified with "id" and its code as the field and
                    // value that select the record.
                    IRestResponse response1 = ControlIDTerminalBiometrico.RetornaWSControlID
                    (
                        pHost + "modify_objects.fcgi" + "?" + pToken,
                        Method.POST,
                        Framework.SDK.ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.ModificarObjeto("holidays", JsonConvert.SerializeObject(mNovoFeriado), "id", mNovoFeriado.id.ToString())
                    );
                    Console.WriteLine(response1.Content);
                }
            }

            return true;
        }
    }
}
