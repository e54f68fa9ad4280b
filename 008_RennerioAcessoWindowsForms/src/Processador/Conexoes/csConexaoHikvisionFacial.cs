/*
 * Drives a face-recognition access reader over HTTP with Digest credentials. It pushes weekly time
 * plans and plan templates, registers people with a validity window, a face photo URL and cards,
 * and deletes people. It also registers and captures fingerprints, opens the door and sets where
 * the reader pushes its events. Each outbound call builds a fresh RestClient and RestRequest,
 * mostly in the shared client and request fields, so one request lives only until the next method
 * replaces it. IniciaConexao holds a long-lived GET on the reader's alert stream, cuts JSON parts
 * out of the multipart text line by line and hands matching access events to the business layer's
 * Passagem until Dispose raises the stop flag.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.Hikvision;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.IO;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Rennerio.Acesso.Negocios;
using RestSharp;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Rennerio.Acesso.Framework;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

using static RestSharp.Method;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class csConexaoHikvisionFacial : IDisposable, IConexaoHikVisionFacialView
    {
        /// <summary>
        /// Business object built with this instance as its view; it supplies ParametroDTO, the
        /// database clock and Passagem for access events.
        /// </summary>
        private ConexaoHikVisionFacialNegocios _negocios;
        /// <summary>
        /// Error text filled from response bodies by the fingerprint methods; enviaTemplate clears
        /// it first, while the others only overwrite it on failure, so earlier text can remain
        /// after a later success.
        /// </summary>
        public string mensagemErro;
        /// <summary>
        /// Stop flag for IniciaConexao; only Dispose sets it, and it is checked between stream
        /// connections, not while a stream is being read.
        /// </summary>
        private bool _fechar = false;
        
        /// <summary>
        /// Base URL with a trailing slash; every endpoint path below is appended to it without a
        /// leading slash.
        /// </summary>
        string HostPorta = "";
        /// <summary>
        /// Shared by most methods and replaced on each call, so a client or request kept here only
        /// holds until the next method builds its own.
        /// </summary>
        RestClient client = null;
        RestRequest request = null;
        /// <summary>
        /// Database date and time, read once when the instance is built.
        /// </summary>
        DateTime dtAtual = DateTime.MinValue;
        /// <summary>
        /// Digest credentials for HostPorta, attached to every request this class sends.
        /// </summary>
        CredentialCache ccUser = null;
        Rennerio.Acesso.Classes.PRO_LeitorFacialDTO _FacialDTO = null;
        public csConexaoHikvisionFacial(Rennerio.Acesso.Classes.PRO_LeitorFacialDTO pFacial)
        {
            HostPorta = "http://" + pFacial.Host + ":" + pFacial.Porta+"/";
            _FacialDTO = pFacial;
            ccUser = GetCredentialCache(HostPorta, pFacial.Usuario, pFacial.Senha);
            _negocios = new ConexaoHikVisionFacialNegocios(this);
            dtAtual = _negocios.RetornaDataHoraBanco();
        }


        /// <summary>
        /// Builds a cache that answers Digest challenges for any URI under pHost; string.Format
        /// with no placeholders in pHost returns it unchanged.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache credential = new CredentialCache();
            credential.Add(new Uri(string.Format(pHost, "")), "Digest",
                       new NetworkCredential(pUserName, pPassword));

            return credential;
        }

        public void Dispose()
        {
            // Makes IniciaConexao leave its loop once the current connection ends; the open stream
            // itself is not closed here.
            _fechar = true;
            HostPorta = null;
            client = null;
            request = null;
        }

        /// <summary>
        /// Sends two PUTs per route: the week plan, then a plan template that points to it. The
        /// result is true only if both requests of every route return exactly 200, and an empty
        /// list yields true.
        /// </summary>
        public bool EnviarRotas(List<APL_RotaDTO> pRotas)
        {
            try
            {
                bool sucesso = true;
                foreach (APL_RotaDTO rotaItem in pRotas)
                {
                    // Example: route Numero 3 goes to UserRightWeekPlanCfg/3, and its template
                    // below goes to UserRightPlanTemplate/3 with name "ROTA 3" and weekPlanNo 3,
                    // so the template and the week plan share one number.
                    client = new RestClient(HostPorta+"ISAPI/AccessControl/UserRightWeekPlanCfg/" + rotaItem.Numero +"?format=json");
                    request = new RestRequest(PUT);
                    request.Credentials = ccUser;

                    UpdateUserRightWeekPlanCfg updDto = new UpdateUserRightWeekPlanCfg() { UserRightWeekPlanCfg = new UserRightWeekPlanCfg() };
                    updDto.UserRightWeekPlanCfg.enable = true;//Liberar o Acesso
                    List<WeekPlanCfg> weekPlanCfgLista = new List<WeekPlanCfg>();
                    // Monday to Friday take the weekday start and end times, and Saturday and
                    // Sunday take the weekend ones; only the time of day is sent, and each day
                    // carries a single segment with id 1.
                    weekPlanCfgLista.Add(new WeekPlanCfg() { week = "Monday", id = 1, enable = rotaItem.Segunda , TimeSegment = new TimeSegment() { beginTime = rotaItem.DataHoraInicialSemana.ToString("HH:mm:ss"), endTime = rotaItem.DataHoraFinalSemana.ToString("HH:mm:ss") } });
                    weekPlanCfgLista.Add(new WeekPlanCfg() { week = "Tuesday", id = 1, enable = rotaItem.Terca, TimeSegment = new TimeSegment() { beginTime = rotaItem.DataHoraInicialSemana.ToString("HH:mm:ss"), endTime = rotaItem.DataHoraFinalSemana.ToString("HH:mm:ss") } });
                    weekPlanCfgLista.Add(new WeekPlanCfg() { week = "Wednesday", id = 1, enable = rotaItem.Quarta, TimeSegment = new TimeSegment() { beginTime = rotaItem.DataHoraInicialSemana.ToString("HH:mm:ss"), endTime = rotaItem.DataHoraFinalSemana.ToString("HH:mm:ss") } });
                    weekPlanCfgLista.Add(new WeekPlanCfg() { week = "Thursday", id = 1, enable = rotaItem.Quinta, TimeSegment = new TimeSegment() { beginTime = rotaItem.DataHoraInicialSemana.ToString("HH:mm:ss"), endTime = rotaItem.DataHoraFinalSemana.ToString("HH:mm:ss") } });
                    weekPlanCfgLista.Add(new WeekPlanCfg() { week = "Friday", id = 1, enable = rotaItem.Sexta, TimeSegment = new TimeSegment() { beginTime = rotaItem.DataHoraInicialSemana.ToString("HH:mm:ss"), endTime = rotaItem.DataHoraFinalSemana.ToString("HH:mm:ss") } });
                    weekPlanCfgLista.Add(new WeekPlanCfg() { week = "Saturday", id = 1, enable = rotaItem.Sabado, TimeSegment = new TimeSegment() { beginTime = rotaItem.DataHoraInicialFim.ToString("HH:mm:ss"), endTime = rotaItem.DataHoraFinalFim.ToString("HH:mm:ss") } });
                    weekPlanCfgLista.Add(new WeekPlanCfg() { week = "Sunday", id = 1, enable = rotaItem.Domingo, TimeSegment = new TimeSegment() { beginTime = rotaItem.DataHoraInicialFim.ToString("HH:mm:ss"), endTime = rotaItem.DataHoraFinalFim.ToString("HH:mm:ss") } });
                    updDto.UserRightWeekPlanCfg.WeekPlanCfg = weekPlanCfgLista.ToArray();

                    request.AddJsonBody(updDto);

                    IRestResponse response = client.Execute(request);
                    System.Diagnostics.Debug.Print(response.Content);
                    // The template is sent only after its week plan is accepted; a failure marks
                    // the batch as failed, but the loop goes on with the next route.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightPlanTemplate/" + rotaItem.Numero + "?format=json");
                        request = new RestRequest(PUT);
                        request.Credentials = ccUser;
                        UpdateUserRightPlanTemplate updPlanDto = new UpdateUserRightPlanTemplate() { UserRightPlanTemplate = new UserRightPlanTemplate() { enable = true,holidayGroupNo="", templateName="ROTA "+rotaItem.Numero.ToString(),weekPlanNo=rotaItem.Numero } };

                        request.AddJsonBody(updPlanDto);

                        response = client.Execute(request);
                        System.Diagnostics.Debug.Print(response.Content);
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            sucesso = false;
                        }
                    }
                    else
                    {
                        sucesso = false;
                    }
                }
                return sucesso;
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so later routes are not sent and false is returned.
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;

        }

        /// <summary>
        /// Creates the user first; if that call is not 200 or throws, the method returns false and
        /// nothing else is sent. After that it sends the face and then the cards, and the face
        /// failing does not stop the cards. The result is true only when the face and every card
        /// call succeed.
        /// </summary>
        public bool EnviarPessoa(APL_PessoaDTO pPessoa, string pNumeroRota, List<APL_DispositivoDTO> pListaDispositivos)
        {
            try
            {
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest(PUT);
                request.Credentials = ccUser;
                
                // With no stored limits, the window runs from a fixed start date to twelve years
                // from now; a stored value replaces either end on its own.
                DateTime dtValidadeInicial = Convert.ToDateTime("2000-01-01");
                DateTime dtValidadeFinal = DateTime.Now.AddYears(12);
                if (pPessoa.ValidadeAcessoInicial.HasValue)
                {
                    dtValidadeInicial = pPessoa.ValidadeAcessoInicial.Value;
                }
                if (pPessoa.ValidadeAcessoFinal.HasValue)
                {
                    dtValidadeFinal = pPessoa.ValidadeAcessoFinal.Value;
                }
                // employeeNo is the person's code and links the face and card records below; the
                // window runs from midnight of the first day to 23:59 of the last, and door 1 is
                // tied to plan template pNumeroRota.
                var userInfoControlDto = new { UserInfo = new { employeeNo = pPessoa.CodigoPessoa.ToString(), name = pPessoa.Nome, userType = "normal", Valid = new { enable = true, beginTime = dtValidadeInicial.ToString("yyyy-MM-ddT00:00:00"), endTime = dtValidadeFinal.ToString("yyyy-MM-ddT23:59:00"), timeType = "local" }, password = "", doorRight = "1", RightPlan = new[] { new { doorNo = 1, planTemplateNo = pNumeroRota } } } };
                request.AddJsonBody(userInfoControlDto);

                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {//Criar no leitor para face
                    bool sucesso = true;
                    try
                    {
                        // The reader downloads the photo from this URL, whose host part is built
                        // from ParametroDTO.UsuarioAPI and SenhaAPI and whose path ends in the
                        // person's CodigoImagem.
                        var faceInformationDirectoryDto = new
                        {
                            faceURL = "http://" + _negocios.ParametroDTO.UsuarioAPI + ":" + _negocios.ParametroDTO.SenhaAPI + "/APL_ImagemDTO_Get/imagem/" + pPessoa.CodigoImagem.ToString(),//informar a url da foto
                            faceLibType = "blackFD",
                            FDID = "1",
                            FPID = pPessoa.CodigoPessoa.ToString(),//informar o employeeNo da pessoa
                            name = pPessoa.Nome//informar nome da pessoa
                        };

                        client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSetUp?format=json");
                        request = new RestRequest(PUT);
                        request.Credentials = ccUser;
                        request.AddJsonBody(faceInformationDirectoryDto);//adiciona a foto ao registro
                        response = client.Execute(request);
                        // A face failure only marks the result; the cards below are still sent.
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            sucesso = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                        sucesso = false;
                    }

                    //Criar no leitor de tag - criar no hardware
                    try
                    {
                        if ((pListaDispositivos != null) && (pListaDispositivos.Count > 0))
                        {
                            foreach (var dispositivoItem in pListaDispositivos)
                            {
                                // Only devices whose Tipo contains the tag text or "QR" become
                                // card records; other kinds are skipped.
                                if ((dispositivoItem.Tipo.Contains("CARTÃO - TAG")) || (dispositivoItem.Tipo.Contains("QR")))
                                {
                                    string numeroCartao = dispositivoItem.Code;
                                    // QR codes, and tags without a Facility, are sent as Code
                                    // unchanged.
                                    if ((!dispositivoItem.Tipo.Contains("QR")) && (!String.IsNullOrEmpty(dispositivoItem.Facility)))
                                    {                                        
                                        // The Facility hex is joined to the Code hex padded to
                                        // four digits, and the joined hex is read back as a
                                        // decimal number padded to ten digits. Example: Facility
                                        // "10" and Code "255" give "A" + "00FF" = "A00FF", which
                                        // is 655615 and is sent as "0000655615".
                                        String codigoHexa = (long.Parse(dispositivoItem.Facility)).ToString("X") + (long.Parse(dispositivoItem.Code)).ToString("X").PadLeft(4, '0');
                                        numeroCartao = (long.Parse(codigoHexa.Trim(), System.Globalization.NumberStyles.HexNumber)).ToString().PadLeft(10, '0');
                                        
                                    }
                                    var userInfoControlCardDto = new
                                    {
                                        CardInfo = new
                                        {
                                            employeeNo = pPessoa.CodigoPessoa.ToString(),
                                            cardNo = numeroCartao,
                                            cardType = "normalCard"
                                        }
                                    };//criar no leitor a relação do TAG e pessoa
                                    client = new RestClient(HostPorta + "ISAPI/AccessControl/CardInfo/SetUp?format=json");
                                    request = new RestRequest(PUT);
                                    request.Credentials = ccUser;
                                    request.AddJsonBody(userInfoControlCardDto);

                                    response = client.Execute(request);
                                    if (response.StatusCode != HttpStatusCode.OK)
                                    {
                                        sucesso = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A parse or request exception here skips the remaining devices and marks
                        // the result as failed.
                        System.Diagnostics.Debug.Print(ex.Message);
                        sucesso = false;
                    }
                    return sucesso;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;

        }


        /// <summary>
        /// Deletes the face record, then the user; true only when the user deletion returns 200,
        /// and false on any exception.
        /// </summary>
        public bool DeletarPessoa(APL_PessoaDTO pPessoa)
        {
            try
            {
                // Targets face library 1 of type blackFD, the same library EnviarPessoa registers
                // faces in.
                client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSearch/Delete?format=json&FDID=1&faceLibType=blackFD");
                request = new RestRequest(PUT);
                request.Credentials = ccUser;
                var deleteFace = new
                {
                    FPID = new[]
                    {
                             new { value = pPessoa.CodigoPessoa.ToString() }
                            //informar os employeeNumero das pessoas como vetor
                        }
                };
                request.AddJsonBody(deleteFace);
                IRestResponse response = client.Execute(request);
                // The face result is not checked, so the user is deleted even when no face record
                // was removed.
                if (response.StatusCode == HttpStatusCode.OK)
                {

                }
                
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/Delete?format=json");
                request = new RestRequest(PUT);
                request.Credentials = ccUser;

                var deleteControl = new
                {
                    UserInfoDetail = new
                    {
                        EmployeeNoList = new[]
                    {
                             new { employeeNo = pPessoa.CodigoPessoa.ToString() }
                            //informar os employeeNumero das pessoas como vetor
                        }
                    }
                    
                };
                request.AddJsonBody(deleteControl);
                response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

            return false;

        }

        /// <summary>
        /// Registers notification host 1 on the reader: path /HikVision, JSON payloads, images by
        /// URL and all events. The host name comes from ParametroDTO.UsuarioAPI and the port from
        /// SenhaAPI. Unlike the other senders, it counts any 2xx status as success.
        /// </summary>
        public bool EnviarServidorEventos()
        {
            try
            {
                string xmlSend = "<HttpHostNotificationList version=\"2.0\" xmlns=\"http://www.isapi.org/ver20/XMLSchema\">"+Environment.NewLine;
                xmlSend += "    <HttpHostNotification>" + Environment.NewLine;
                xmlSend += "        <id>1</id>" + Environment.NewLine;
                xmlSend += "        <url>/HikVision</url>" + Environment.NewLine;
                xmlSend += "        <protocolType>HTTP</protocolType>" + Environment.NewLine;
                xmlSend += "        <parameterFormatType>JSON</parameterFormatType>" + Environment.NewLine;
                xmlSend += "        <addressingFormatType>hostname</addressingFormatType>" + Environment.NewLine;
                xmlSend += "        <hostName>" + _negocios.ParametroDTO.UsuarioAPI + "</hostName>" + Environment.NewLine;
                xmlSend += "        <portNo>" + _negocios.ParametroDTO.SenhaAPI + "</portNo>" + Environment.NewLine;
                xmlSend += "        <httpAuthenticationMethod>none</httpAuthenticationMethod>" + Environment.NewLine;
                xmlSend += "        <uploadImagesDataType>URL</uploadImagesDataType>" + Environment.NewLine;
                xmlSend += "        <eventMode>all</eventMode>" + Environment.NewLine;
                xmlSend += "    </HttpHostNotification>" + Environment.NewLine;
                xmlSend += "</HttpHostNotificationList>";

                // Uses a local client, so the shared client field keeps whatever the previous call
                // left there.
                var _client = new RestClient(HostPorta + "ISAPI/Event/notification/httpHosts");
                request = new RestRequest(PUT);
                request.AddHeader("Content-Type", "application/xml");
                request.Credentials = ccUser;
                request.AddParameter("application/xml", xmlSend, ParameterType.RequestBody);
                IRestResponse response = _client.Execute(request);

                System.Diagnostics.Debug.Print(response.Content);

                return response.IsSuccessful;

            }
            catch (Exception ex)
            {
                // Debug.Fail raises an assertion in debug builds; the method then returns false.
                System.Diagnostics.Debug.Fail(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Casts usuario to APL_PessoaDTO without a check, so any other type throws out of the
        /// method. Each template is POSTed as its own record, numbered from 1 in list order; for
        /// example, three templates get IDs 1, 2 and 3. Failures do not stop the loop: their bodies
        /// collect in mensagemErro, and the result is true only if none failed, which includes an
        /// empty list.
        /// </summary>
        public bool enviaTemplate(Object usuario, List<APL_TemplateDTO> templates)
        {

            #region validações
            mensagemErro = "";
             
            APL_PessoaDTO pessoa = (APL_PessoaDTO)usuario;
            int index = 1;
            foreach (var template in templates)
            {
                FingerPrintRecord fingerPrintRecord = new FingerPrintRecord(pessoa.CodigoPessoa.ToString(), template.Template, template.Panico);
                fingerPrintRecord.FingerPrintCfg.fingerPrintID = index;
                index++;
                RestClient clientTemplate = new RestClient(HostPorta+ "ISAPI/AccessControl/FingerPrint/SetUp?format=json");
                request = new RestRequest(POST);
                request.Credentials = ccUser;                
                request.AddJsonBody(fingerPrintRecord);
                RestResponse _response = (RestResponse)clientTemplate.Execute(request);

                if (!_response.IsSuccessful)
                    mensagemErro += _response.Content + Environment.NewLine;

                #endregion
            }

            return string.IsNullOrEmpty(mensagemErro);
        }
        /// <summary>
        /// Probes the capture capabilities first and throws if the probe fails, after putting its
        /// body in mensagemErro. Otherwise it asks for finger captureIndex and returns a Template
        /// only when the reply succeeds and carries FingerData, else null.
        /// </summary>
        public Template capturaTemplate(int captureIndex)
        {
            #region capabilities
            // The client holds only the base URL and each request carries its own path, so both
            // requests below reuse this client.
            client = new RestClient(HostPorta);
            request = new RestRequest("ISAPI/AccessControl/CaptureFingerPrint/capabilities", GET);
            request.Credentials = ccUser;
            IRestResponse _response = client.Execute(request);

            if (!_response.IsSuccessful)
                mensagemErro = _response.Content;
            #endregion

            #region Verifica se o leitor da catraca suporta captura digital
            if (_response.IsSuccessful)
            {
                request = new RestRequest("ISAPI/AccessControl/CaptureFingerPrint", POST);
                request.Credentials = ccUser;
                request.AddHeader("Content-Type", "application/xml");

                CaptureFingerPrintRequest captureFingerPrint = new CaptureFingerPrintRequest(captureIndex);
                // Uses SerializeUtil.ExtrairXML, while CapturaBiometria builds the same request
                // type with the local SerializeToXml.
                string xmlSend = SerializeUtil.ExtrairXML(captureFingerPrint);
                
                request.AddParameter("application/xml", xmlSend, ParameterType.RequestBody);

                RestResponse<CaptureFingerPrintResponse> captureResponse = (RestResponse<CaptureFingerPrintResponse>)client.Execute<CaptureFingerPrintResponse>(request);

                if (!captureResponse.IsSuccessful)
                    mensagemErro = captureResponse.Content;

                if (captureResponse.IsSuccessful && captureResponse.Data?.FingerData != null)
                    return new Template(captureResponse.Data);
            }
            else
                throw new Exception("Não foi possivel capturar!");
            #endregion

            return null;
        }
        /// <summary>
        /// Follows the same probe-then-act pattern as capturaTemplate: if the delete capabilities
        /// probe fails, it throws with the same message. Otherwise it sends a delete for the
        /// person's code and returns whether that delete succeeded.
        /// </summary>
        public bool removerTemplate(Object usuario)
        {
            #region capabilities
            client = new RestClient(HostPorta);
            request = new RestRequest("ISAPI/AccessControl/FingerPrint/Delete/capabilities?format=json", GET);
            request.Credentials = ccUser;
            RestResponse _response = (RestResponse)client.Execute(request);

            if (!_response.IsSuccessful)
                mensagemErro = _response.Content;
            #endregion

            #region delete
            if (_response.IsSuccessful)
            {
                request = new RestRequest("ISAPI/AccessControl/FingerPrint/Delete?format=json", PUT);
                request.Credentials = ccUser;

                FingerPrintDeleteRequest fingerPrintDeleteRequest = new FingerPrintDeleteRequest(((APL_PessoaDTO)usuario).CodigoPessoa.ToString());
                request.AddJsonBody(fingerPrintDeleteRequest);

                RestResponse _responseDelete = (RestResponse)client.Execute(request);

                if (!_responseDelete.IsSuccessful)
                    mensagemErro = _responseDelete.Content;

                return _responseDelete.IsSuccessful;
            }
            else
                throw new Exception("Não foi possivel capturar!");
            #endregion
        }
        /// <summary>
        /// Reports only whether the capture capabilities endpoint answers with success; no finger
        /// is captured.
        /// </summary>
        public bool validaSeCaptura()
        {
            RestClient _client = new RestClient(HostPorta + "ISAPI/AccessControl/CaptureFingerPrint/capabilities");
            request = new RestRequest(GET);
            request.Credentials = ccUser;
            IRestResponse response = _client.Execute(request);
            return (response.IsSuccessful);
            
        }
        /// <summary>
        /// Captures finger dedoIndex without a capability probe and returns the parsed reply, or
        /// null when the call fails or has no FingerData. Unlike capturaTemplate, it neither throws
        /// nor sets mensagemErro.
        /// </summary>
        public CaptureFingerPrintResponse CapturaBiometria(int dedoIndex = 1)
        {
            RestClient _client = new RestClient(HostPorta + "ISAPI/AccessControl/CaptureFingerPrint");
            request = new RestRequest(Method.POST);
            request.Credentials = ccUser;
            request.AddHeader("Content-Type", "application/xml");
            CaptureFingerPrintRequest captureFingerPrint = new CaptureFingerPrintRequest(dedoIndex);            
            var xmlSend = SerializeToXml<CaptureFingerPrintRequest>(captureFingerPrint);
            request.AddParameter("application/xml", xmlSend, ParameterType.RequestBody);

            IRestResponse<CaptureFingerPrintResponse> response = _client.Execute<CaptureFingerPrintResponse>(request);
                        
            if (response.IsSuccessful && response.Data?.FingerData != null)
                return response.Data;
            else
                return null;
        }

        /// <summary>
        /// Serializes obj with XmlSerializer into an in-memory UTF-8 buffer and reads the result
        /// back as text.
        /// </summary>
        private static string SerializeToXml<T>(T obj)
        {
            var dataSer = new XmlSerializer(typeof(T));
            var memStream = new MemoryStream();
            var xmlTxtWriter = new XmlTextWriter(memStream, Encoding.UTF8);
            dataSer.Serialize(xmlTxtWriter, obj);
            // Rewinds the buffer so the reader starts at what was written instead of reading empty
            // text from the end.
            memStream.Position = 0;
            // Disposing the reader also closes memStream.
            using (var reader = new StreamReader(memStream))
            {
                return reader.ReadToEnd();
            }
        }


        /// <summary>
        /// Sends an open command with an empty password to the door path in the URL; true only on
        /// exactly 200, and false on any other status or an exception.
        /// </summary>
        public bool Acionar()
        {
            try
            {
                string xmlSend = "<?xml version=\"1.0\"?>\r\n<RemoteControlDoor>\r\n  <cmd>open</cmd>\r\n  <password></password>\r\n</RemoteControlDoor>";
                client = new RestClient(HostPorta+ "ISAPI/AccessControl/RemoteControl/door/65535");
                request = new RestRequest(PUT);
                request.Credentials = ccUser;
                request.AddParameter("application/xml", xmlSend, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public class RemoteControlDoor
        {
            public string cmd { get; set; }
            public string password { get; set; }
        }
        /// <summary>
        /// Blocks the calling thread in a reconnect loop until Dispose sets _fechar. Each pass
        /// opens a GET on the alert stream and reads it until the reader ends it. Errors are
        /// printed, and the loop reconnects at once with no delay.
        /// </summary>
        public void IniciaConexao()
        {
            while (!_fechar)
            {
                try
                {
                    // Credentials are rebuilt from the DTO on each reconnect rather than taken
                    // from ccUser.
                    using (var handler = new HttpClientHandler
                    {
                        Credentials = GetCredentialCache(HostPorta, _FacialDTO.Usuario, _FacialDTO.Senha)
                    })
                    using (var httpClient = new HttpClient(handler))
                    {
                        // The alert stream stays open indefinitely, so an infinite timeout keeps
                        // HttpClient from cancelling it.
                        httpClient.Timeout = TimeSpan.FromMilliseconds(Timeout.Infinite);
                        HttpRequestMessage hrm = new HttpRequestMessage(HttpMethod.Get, HostPorta + "ISAPI/Event/notification/alertStream");
                        // ResponseHeadersRead returns once the headers arrive, so the body can be
                        // read while the reader is still writing it.
                        using (var response = httpClient.SendAsync(hrm, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult())
                        {
                            // Parser state: jsonActive marks lines inside a JSON part, dadosJson
                            // gathers those lines, and jsonCount tracks brace depth.
                            bool jsonActive = false;
                            string dadosJson = "";
                            int jsonCount = 0;
                            using (var stream = response.Content.ReadAsStreamAsync().GetAwaiter().GetResult())
                            {
                                using (var reader = new StreamReader(stream, true))
                                {
                                    while (!reader.EndOfStream)
                                    {
                                        string v = reader.ReadLine().Trim();
                                        if (v.Contains("Content-Disposition"))
                                        {

                                        }
                                        // A Picture part ends JSON collection, so image lines are
                                        // not appended to the buffer.
                                        if (v.Contains("Content-Disposition: form-data; name=\"Picture\""))
                                        {
                                            jsonActive = false;
                                        }
                                        // A JSON part header starts a new object and clears the
                                        // buffer.
                                        if (v.Contains("Content-Type: application/json; charset=\"UTF-8\""))
                                        {
                                            jsonActive = true;
                                            dadosJson = "";
                                        }
                                        if (jsonActive)
                                        {
                                            // Skips boundary lines, header lines and blank lines.
                                            if (!v.Contains("MIME") && !v.Contains("Content") && v.Trim().Length > 0)
                                            {
                                                // Depth changes by at most one per line, and a line
                                                // holding an opening brace counts up even if it also
                                                // closes one. Example: the lines "{", "\"a\": {",
                                                // "}", "}" give depths 1, 2, 1, 0, and the object is
                                                // parsed after the last of them.
                                                if (v.Contains("{"))
                                                    jsonCount++;
                                                else if (v.Contains("}"))
                                                    jsonCount--;
                                                dadosJson += v;
                                                // Depth back at zero means one whole event object
                                                // has been read; the buffer is cleared only at the
                                                // next JSON part header, not here.
                                                if (jsonCount == 0)
                                                {
                                                    try
                                                    {
                                                        System.Diagnostics.Debug.Print(dadosJson);
                                                        AccessLog register = JsonConvert.DeserializeObject<AccessLog>(dadosJson);
                                                        DateTime momento = register.dateTime;

                                                        // Only access controller events with major type 5
                                                        // and sub type 75 or 1 are passed on; all others are
                                                        // read and dropped.
                                                        if (register != null && register.eventType == "AccessControllerEvent")
                                                        {
                                                            if (register.AccessControllerEvent.majorEventType == 5 && (register.AccessControllerEvent.subEventType == 75 || register.AccessControllerEvent.subEventType == 1))
                                                            {
                                                                // Hands the business layer the employee number, the
                                                                // event's own timestamp and this reader's DTO.
                                                                _negocios.Passagem(register.AccessControllerEvent.employeeNoString, momento, _FacialDTO);

                                                            }

                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // An object that fails to parse or process is logged
                                                        // and skipped without ending the stream.
                                                        System.Diagnostics.Debug.Print(ex.Message);
                                                    }
                                                }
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
                    // Any connection or read error ends this pass, and the while loop then
                    // reconnects.
                    System.Diagnostics.Debug.Print(ex.Message);
                    Console.WriteLine(ex.Message);
                }
            }
        }
    }

    /// <summary>
    /// Top-level event object read from the alert stream; Json.NET matches these property names to
    /// the event's JSON keys.
    /// </summary>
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
    /// <summary>
    /// Details of one access event; IniciaConexao reads only majorEventType, subEventType and
    /// employeeNoString from it.
    /// </summary>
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
