/*
 * Registers and removes people on a door reader through its .fcgi HTTP API, which needs a session
 * token obtained from login. Every public operation first checks the cached token with
 * VerificaValidadeSessao and, if it is not valid, calls Login once and checks again, so _sessao is
 * the state that all calls share. Sincronizar is the entry point. For a new person it creates the
 * user with a day-aligned validity window, links the user to group 1, then sends either a QR code
 * or the image given to the constructor. For removal it destroys the group links before the user.
 */
using static Rennerio.Acesso.API.ClassesAuxiliares.UtilAcionamento.ControlIDTerminalBiometrico;
using Rennerio.Acesso.Classes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace Rennerio.Acesso.WebAPI.Classes.Conexoes
{
    public class csConexaoControlIDFacial : IDisposable
    {
        //atributos
        private PRO_LeitorFacialDTO _facial;
        /// <summary>
        /// Token appended as "session=" to every endpoint URL; empty until a login returns a
        /// session object, and cleared again by Dispose.
        /// </summary>
        private string _sessao = "";
        private string _enderecoHttp = "";
        private APL_ImagemDTO imagem;
        //construtores
        public csConexaoControlIDFacial(PRO_LeitorFacialDTO pFacial, APL_ImagemDTO pImagem)
        {
            _facial = pFacial;
            _enderecoHttp = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
            // Kept for Sincronizar, which sends it only on the create path when no QR code was
            // accepted.
            imagem = pImagem;
        }
        public TimesSpan TempoSpan
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Posts the credentials as a JSON body and stores the returned token. It returns true
        /// whenever no exception is thrown, whether or not a token came back, so every caller
        /// confirms with VerificaValidadeSessao instead of relying on this result.
        /// </summary>
        public bool Login()
        {
            bool lRetorno = false;
            try
            {
                var client = new RestClient(_enderecoHttp + "login.fcgi");

                var request = new RestRequest(Method.POST);

                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json", JsonConvert.SerializeObject(new { login = _facial.Usuario, password = _facial.Senha }), ParameterType.RequestBody);
                // A 2000 ms limit keeps an unreachable reader from stalling the request; the other
                // calls in this class use RestSharp's default timeout.
                client.Timeout = 2000;
                var response = client.Execute(request);
                Session sessaoRetornada = JsonConvert.DeserializeObject<Session>(response.Content);
                // When the body does not hold a session object, _sessao keeps its previous value.
                if (sessaoRetornada != null)
                {
                    _sessao = sessaoRetornada.session;
                }
                lRetorno = true;
            }
            catch (Exception)
            {
            }
            return lRetorno;
        }
        /// <summary>
        /// Asks the reader whether the current token is still valid and returns its
        /// session_is_valid flag. It returns false when the body does not deserialize or any
        /// exception is thrown.
        /// </summary>
        public bool VerificaValidadeSessao()
        {
            bool lRetorno = false;
            try
            {
                var client = new RestClient(_enderecoHttp + "session_is_valid.fcgi?session=" + _sessao);

                var request = new RestRequest(Method.POST);

                request.AddHeader("content-type", "application/json");
                var response = client.Execute(request);
                ReturnSessionIsValid validadeSessao = JsonConvert.DeserializeObject<ReturnSessionIsValid>(response.Content);
                if (validadeSessao != null)
                {

                    return validadeSessao.session_is_valid;

                }
                return false;
            }
            catch
            {
            }
            return lRetorno;
        }
        /// <summary>
        /// Exclusao chooses removal instead of creation, and pVisitaExpiraExtendido moves the end
        /// of the validity window 15 days later. The result is "SUCESSO", a text starting with
        /// "ERRO", or the error text from EnviarImagem. Exceptions from the helpers that rethrow
        /// propagate to the caller.
        /// </summary>
        public string Sincronizar(APL_PessoaDTO pessoaDTO, bool Exclusao, string qrCode, bool pVisitaExpiraExtendido)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao()) return "ERRO! Falha de login no eqp ";
                }
                // This client and request are used for the create call; the removal branch builds
                // its own.
                var client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);

                var request = new RestRequest(Method.POST);

                request.AddHeader("content-type", "application/json");
                if (!Exclusao)
                {


                    // With true, UsuarioExiste deletes a matching user through Excluir and returns
                    // false on every path, so the create branch runs against a cleared record.
                    if (!UsuarioExiste(pessoaDTO.CodigoPessoa, true))
                    {
                        DateTime data = DateTime.Now;
                        // Start of the window is midnight of the current local day, whatever time
                        // the call is made.
                        var iniVigencia = new DateTime(data.Year, data.Month, data.Day, 0, 0, 0, 0);
                        if (pVisitaExpiraExtendido)
                        {
                            data = data.AddDays(15);
                        }
                        // Called at 14:30 on day D, the window is D 00:00:00 to D 23:59:59. With
                        // the extension, the end is D+15 23:59:59, a window of 16 calendar days.
                        var fimVigencia = new DateTime(data.Year, data.Month, data.Day, 23, 59, 59, 0);
                        User user = new User
                        {
                            id = pessoaDTO.CodigoPessoa,
                            name = pessoaDTO.Nome,
                            password = "",
                            registration = pessoaDTO.Unidade,
                            salt = "",
                            begin_time = Convert.ToInt32(ConvertToTimestamp(iniVigencia)),
                            end_time = Convert.ToInt32(ConvertToTimestamp(fimVigencia)),
                        };
                        string json = JsonConvert.SerializeObject(user);
                        // The serialized user is wrapped by hand in the create_objects envelope as
                        // the single element of "values".
                        string json2 = "{\"object\":\"users\",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\"],\"values\":[" + json + "]}";
                        request.AddParameter("application/json", json2, ParameterType.RequestBody);
                        IRestResponse response = client.Execute(request);
                        Console.WriteLine(response.StatusCode == HttpStatusCode.OK);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // The returned flag is not checked, so the media step runs whether or
                            // not the group link was created.
                            CriarUsuarioDepartamento(pessoaDTO.CodigoPessoa.ToString());
                            // A QR code takes precedence. When qrCode is null or the reader
                            // rejects it, the image upload runs instead. An exception from
                            // EnviarQrCode propagates rather than falling back.
                            if ((qrCode != null) && (EnviarQrCode(qrCode, pessoaDTO.CodigoPessoa)))
                            {
                                return "SUCESSO";

                            }
                            var retorno2 = EnviarImagem(imagem, pessoaDTO.CodigoPessoa);
                            // Only the "true" returned by EnviarImagem leads to "SUCESSO"; any
                            // other text is returned as the failure.
                            if (retorno2 == "true")
                            {
                                return "SUCESSO";

                            }
                            else
                            {
                                return retorno2;
                            }


                        }
                        return "ERRO! Falha ao criar o usuario no leitor";
                    }
                    return "ERRO";
                }
                else
                {
                    try
                    {
                        if (!VerificaValidadeSessao())
                        {
                            Login();
                            if (!VerificaValidadeSessao()) return "ERRO";
                        }
                        // Group links are destroyed before the user, with the same where clause on
                        // the same endpoint. Only the status of the second call decides the
                        // result.
                        client = new RestClient(_enderecoHttp + "destroy_objects.fcgi?session=" + _sessao);

                        request = new RestRequest(Method.POST);

                        string json2 = "{\"object\":\"user_groups\"," +
                                   "\"where\": {\"users\":{\"id\":" + pessoaDTO.CodigoPessoa.ToString() + "}}}";

                        request.AddParameter("application/json", json2, ParameterType.RequestBody);

                        IRestResponse response = client.Execute(request, Method.POST);


                        request = new RestRequest(Method.POST);
                        json2 = "{\"object\":\"users\"," +
                                 "\"where\": {\"users\":{\"id\":" + pessoaDTO.CodigoPessoa.ToString() + "}}}";

                        request.AddParameter("application/json", json2, ParameterType.RequestBody);
                        response = client.Execute(request, Method.POST);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            return "SUCESSO";
                        }
                        return "ERRO";

                    }
                    catch (Exception)
                    {

                        throw;
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Links the user to group_id 1 through a user_groups row and returns true only on HTTP
        /// 200. A non-numeric pIDUser makes Convert.ToInt32 throw FormatException, which propagates
        /// to Sincronizar.
        /// </summary>
        public bool CriarUsuarioDepartamento(string pIDUser)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao()) return false;
                }
                var client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);

                var request = new RestRequest(Method.POST);

                request.AddHeader("content-type", "application/json");

                UserGroup user = new UserGroup { user_id = Convert.ToInt32(pIDUser), group_id = 1 };
                string json = JsonConvert.SerializeObject(user);
                string json2 = "{\"object\":\"user_groups\"," +
                            "\"fields\":[\"user_id\", \"group_id\"]," +
                            "\"values\":[" + json + "]" +
                        "}";
                request.AddParameter("application/json", json2, ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                Console.WriteLine(response.StatusCode == HttpStatusCode.OK);

                return response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uploads the image as a raw octet-stream body. It returns "true" only when the status is
        /// 200 and the body has no "erro"; every other outcome is returned as text, and exceptions
        /// are turned into their message.
        /// </summary>
        public string EnviarImagem(APL_ImagemDTO imgDTO, int codPessoa)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao()) return "erro de seção no equipamento";
                }
                if (imgDTO != null)
                {
                    // Current UTC seconds since the Unix epoch, sent in the query string with the
                    // upload.
                    int unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                    var client = new RestClient(_enderecoHttp +
                        "user_set_image.fcgi?session=" + _sessao +
                        "&user_id=" + codPessoa + "&timestamp=" + unixTimestamp + "&match=0");

                    var request = new RestRequest(Method.POST);

                    // Img must hold base64. Invalid input makes Convert.FromBase64String throw
                    // FormatException, which the catch below returns as its message.
                    request.AddParameter("application/octet-stream", Convert.FromBase64String(imgDTO.Img), ParameterType.RequestBody);

                    IRestResponse response = client.Execute(request, Method.POST);
                    if (response.StatusCode == HttpStatusCode.OK && !response.Content.Contains("erro"))
                    {
                        return "true";
                    }
                    return "erro : " + response.Content;
                }
                return "Imagem nulo";
            }
            catch (Exception ex)
            {

                return ex.Message;
            }
        }
        /// <summary>
        /// Creates a qrcodes row tying the value to the user and returns true only on HTTP 200.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        public bool EnviarQrCode(string qr, int codpessoa)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao()) return false;
                }
                var client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);

                var request = new RestRequest(Method.POST);

                request.AddHeader("content-type", "application/json");

                QrCode qrCode = new QrCode { value = qr, user_id = Convert.ToInt64(codpessoa) };
                string json = JsonConvert.SerializeObject(qrCode);
                string json2 = "{\"object\":\"qrcodes\"," +
                            "\"fields\":[\"id\", \"value\", \"user_id\"]," +
                            "\"values\":[" + json + "]" +
                        "}";
                request.AddParameter("application/json", json2, ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                Console.WriteLine(response.StatusCode == HttpStatusCode.OK);
                return response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the users matching id. When one is found and Exclusao is true, the user and group
        /// links are removed through Excluir. Every path, including a failed session or an
        /// exception, returns false.
        /// </summary>
        public bool UsuarioExiste(int id, bool Exclusao)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao()) return false;
                }
                var client = new RestClient(_enderecoHttp + "load_objects.fcgi?session=" + _sessao);


                var request = new RestRequest(Method.POST);
                string json2 = "{\"object\":\"users\"," +
                                 "\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";

                request.AddParameter("application/json", json2, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request, Method.POST);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Users usuarios = JsonConvert.DeserializeObject<Users>(response.Content);

                    if (usuarios.users.Length == 0 || usuarios.users == null)
                        return false;
                    else
                    {
                        if (Exclusao)
                        {
                            Excluir(id);
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Destroys the user's group links first and then the user row. The first response is not
        /// inspected, so the result reflects only the users deletion. Exceptions are rethrown.
        /// </summary>
        public bool Excluir(int id)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao()) return false;
                }
                var client = new RestClient(_enderecoHttp + "destroy_objects.fcgi?session=" + _sessao);

                var request = new RestRequest(Method.POST);

                string json2 = "{\"object\":\"user_groups\"," +
                                   "\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";

                request.AddParameter("application/json", json2, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request, Method.POST);


                request = new RestRequest(Method.POST);
                json2 = "{\"object\":\"users\"," +
                         "\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";

                request.AddParameter("application/json", json2, ParameterType.RequestBody);
                response = client.Execute(request, Method.POST);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                return false;

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// DateTime subtraction ignores Kind, so a local value is measured against the UTC epoch as
        /// if it were UTC. A value one day after the epoch gives 86400, and values before the epoch
        /// give negative numbers.
        /// </summary>
        private static long ConvertToTimestamp(DateTime value)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            TimeSpan span = (value - epoch);
            return (long)span.TotalSeconds;
        }

        /// <summary>
        /// Only clears local state; no logout is sent to the reader. After this call, built URLs
        /// lose their host prefix, so the instance must not be reused.
        /// </summary>
        public void Dispose()
        {
            _sessao = "";
            _enderecoHttp = "";
            _facial = null;
        }

    }
}
