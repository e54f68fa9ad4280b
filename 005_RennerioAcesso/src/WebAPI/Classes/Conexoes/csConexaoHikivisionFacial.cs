/*
 * Registers and removes people on a reader with an ISAPI JSON API, using HTTP Digest credentials
 * built once in the constructor. EnviarPessoa creates the user record with a day-aligned validity
 * window and, only if that returns 200, registers a face entry in face library "1" whose FPID
 * equals the employee number. DeletarPessoa removes the face entry first and then the user,
 * matching both by the person code. The client and request fields are overwritten by every call,
 * so one instance must not run two calls at once.
 */
using Rennerio.Acesso.Classes;
using RestSharp;
using System;
using System.Net;
namespace Rennerio.Acesso.WebAPI.Classes.Conexoes
{
    public class csConexaoHikivisionFacial : IDisposable
    {
        #region Propriedades

        /// <summary>
        /// Supplies UsuarioAPI and SenhaAPI, which are placed into the image path sent with the
        /// face entry.
        /// </summary>
        private ADM_ParametroDTO parametro;

        private RestClient client;
        private RestRequest request;
        private CredentialCache ccUser;
        private PRO_LeitorFacialDTO _FacialDTO;
        string HostPorta = "";
        private DateTime dtAtual = DateTime.MinValue;
        #endregion
        public csConexaoHikivisionFacial(PRO_LeitorFacialDTO pFacial, ADM_ParametroDTO parametro)
        {
            this.parametro = parametro;
            HostPorta = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
            _FacialDTO = pFacial;

            // Credentials are captured once, so later changes to pFacial's user or password do not
            // reach this instance.
            ccUser = GetCredentialCache(HostPorta, pFacial.Usuario, pFacial.Senha);

        }
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            var Credential = new CredentialCache();
            // With no format item in pHost, string.Format returns it unchanged. CredentialCache
            // matches by URI prefix, so every ISAPI path under the base URL gets the Digest
            // credential.
            Credential.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));

            return Credential;
        }
        /// <summary>
        /// Drops the per-call objects and the base URL; ccUser and parametro stay referenced.
        /// </summary>
        public void Dispose()
        {
            HostPorta = null;
            client = null;
            request = null;
        }
        /// <summary>
        /// Returns "SUCESSO" only when both the user PUT and the face PUT return 200. Any other
        /// status or exception yields "ERRO".
        /// </summary>
        public string EnviarPessoa(APL_PessoaDTO pPessoa, bool pUtilizaVisitaExpiraExtendido)
        {
            try
            {

                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                var dataIni = DateTime.Now;
                // Called at 09:10 on day D, the window runs from D 00:00:00 to D 23:59:59, or to
                // D+15 23:59:59 when extended. Both are sent as local time, as timeType says.
                var dataFim = DateTime.Now;
                if (pUtilizaVisitaExpiraExtendido)
                {
                    dataFim = dataFim.AddDays(15); ;
                }
                var body = new
                {
                    UserInfo = new
                    {
                        employeeNo = pPessoa.CodigoPessoa.ToString(),
                        name = pPessoa.Nome,
                        userType = "normal",
                        Valid = new
                        {
                            enable = true,
                            beginTime = new DateTime(dataIni.Year, dataIni.Month, dataIni.Day, 0, 0, 0, 0).ToString("yyyy-MM-ddTHH:mm:ss"),
                            endTime = new DateTime(dataFim.Year, dataFim.Month, dataFim.Day, 23, 59, 59, 0).ToString("yyyy-MM-ddTHH:mm:ss"),
                            timeType = "local",
                        },
                        userVerifyMode = "face",
                        doorRight = "1",
                        RightPlan = new object[]
                        {
                                new
                                {
                                     doorNo = 1,
                                     planTemplateNo = "1"
                                }
                            }
                    }
                };
                request.AddJsonBody(body);

                IRestResponse response = client.Execute(request);
                // The face entry refers to the user by the same code, so it is only attempted once
                // the user record was accepted.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        // FPID and employeeNo both carry CodigoPessoa, which lets DeletarPessoa
                        // remove both records with the same value.
                        var body2 = new { imgpath = "http://" + parametro.UsuarioAPI + ":" + parametro.SenhaAPI + @"/APL_ImagemDTO_Get/imagem/" + pPessoa.CodigoImagem.ToString(), faceLibType = "blackFD", FDID = "1", FPID = pPessoa.CodigoPessoa.ToString(), name = pPessoa.Nome };
                        client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSetUp?format=json");
                        request = new RestRequest(Method.PUT);
                        request.Credentials = ccUser;
                        request.AddJsonBody(body2);
                        response = client.Execute(request);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            return "SUCESSO";
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            return "ERRO";
        }
        /// <summary>
        /// The response to the face deletion is overwritten without being checked, so the result
        /// reflects only whether the user deletion returned 200. Exceptions give false.
        /// </summary>
        public bool DeletarPessoa(APL_PessoaDTO pPessoa)
        {
            try
            {
                client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSearch/Delete?format=json&FDID=1&faceLibType=blackFD");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                var body = new { FPID = new object[] { new { value = pPessoa.CodigoPessoa.ToString() } } };
                request.AddJsonBody(body);
                var response = client.Execute(request);
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/Delete?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                var body2 = new { UserInfoDelCond = new { EmployeeNoList = new object[] { new { employeeNo = pPessoa.CodigoPessoa.ToString() } } } };
                request.AddJsonBody(body2);
                response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
