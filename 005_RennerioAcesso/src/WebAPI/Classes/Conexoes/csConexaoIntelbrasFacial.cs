/*
 * Registers or removes one person on a reader that exposes cgi-bin endpoints driven by query
 * strings. EnviarFace first calls the device clock endpoint with a 2-second timeout to confirm
 * that the reader answers and accepts the credentials. It then either deletes every
 * AccessControlCard record for the person, or inserts a card record with a validity window and
 * replaces the face photo. The class holds no state; every call builds its own clients from the
 * reader DTO. Every outcome, including exceptions, is returned as a status string.
 */
using Rennerio.Acesso.Classes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Linq;
using System.Net;

namespace Rennerio.Acesso.WebAPI.Classes.Conexoes
{
    public class csConexaoIntelbrasFacial : IDisposable
    {
        /// <summary>
        /// Constructor and Dispose do nothing because the class keeps no fields.
        /// </summary>
        public csConexaoIntelbrasFacial()
        {

        }
        public void Dispose()
        {
        }
        /// <summary>
        /// Returns "SUCESSO" or "SUCESSO! Facial excluido" on success. Failures give "ERRO", and an
        /// exception escaping the inner blocks gives "ERRO! Exception --" plus its message.
        /// </summary>
        public string EnviarFace(PRO_LeitorFacialDTO pLeitorFacial, APL_PessoaDTO pPessoa, APL_ImagemDTO pFoto, bool pExclusao, bool pVisitaExpiraExtendido)
        {
            try
            {
                var httpRequest = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/" + "cgi-bin/global.cgi?action=getCurrentTime";
                var client = new RestSharp.RestClient(httpRequest);
                var request = new RestSharp.RestRequest(Method.GET);
                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                client.Timeout = 2000;
                var httpResponse = client.Execute(request);

                // RestSharp reports status 0 when no HTTP response arrived, such as after a
                // timeout or a refused connection.
                if (httpResponse.StatusCode == 0)
                {
                    return "ERRO";
                }
                else if (httpResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return "ERRO";
                }
                else if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        if (pExclusao)
                        {
                            try
                            {
                                httpRequest = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/" + "cgi-bin/recordFinder.cgi?action=find" + "&name=" + "AccessControlCard" + "&condition.UserID=" + pPessoa.CodigoPessoa;
                                client = new RestSharp.RestClient(httpRequest);
                                request = new RestSharp.RestRequest(Method.GET);
                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                httpResponse = client.Execute(request);
                                if (httpResponse != null)
                                {
                                    if (httpResponse.StatusCode == HttpStatusCode.OK)
                                    {
                                        if (httpResponse.Content.Contains("RecNo"))
                                        {
                                            // The find response is key=value lines separated by
                                            // CRLF. Each line containing RecNo gives the text
                                            // after its last '=', so a line such as x.RecNo=7
                                            // yields 7.
                                            var linhasRecNo = httpResponse.Content.Split(new string[] { "\r\n" }, StringSplitOptions.None).Where(w => w.Contains("RecNo")).ToList();
                                            foreach (var linha in linhasRecNo)
                                            {
                                                var recno = linha.Split('=').LastOrDefault();
                                                httpRequest = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/" + "cgi-bin/recordUpdater.cgi?action=remove" + "&name=" + "AccessControlCard" + "&recno=" + recno;
                                                client = new RestSharp.RestClient(httpRequest);
                                                request = new RestSharp.RestRequest(Method.GET);
                                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                                // Each remove result is discarded; the loop goes on
                                                // with the next record number.
                                                httpResponse = client.Execute(request);
                                            }
                                        }
                                        // Reported as success once the find returned 200, also
                                        // when no RecNo line was present and nothing was removed.
                                        return "SUCESSO! Facial excluido";
                                    }
                                    else
                                    {
                                        return "ERRO";
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                var urlInsercao = "";

                                var iniVigencia = DateTime.Now;
                                var fimVigencia = DateTime.Now;
                                if (pVisitaExpiraExtendido)
                                {
                                    // The window runs from today 00:00:00 to today 23:59:59, or to
                                    // day+15 23:59:59 when extended, sent as local time.
                                    fimVigencia = fimVigencia.AddDays(15); ;
                                }
                                // CardName is padded or cut to exactly 10 characters: "Ana"
                                // becomes "Ana" plus 7 spaces, and "Maria Fernanda" becomes "Maria
                                // Fern". A null Nome throws, the inner catch swallows it, and the
                                // method ends with "ERRO".
                                urlInsercao = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/" + "cgi-bin/recordUpdater.cgi?action=insert" + "&name=" + "AccessControlCard" + "&CardNo=" + "{0}" + "&CardType=" + "0" + "&CardStatus=" + "0" + "&Password=" + "" + "&CardName=" + Uri.EscapeDataString(pPessoa.Nome.PadRight(10, char.Parse(" ")).Substring(0, 10)) + "&UserID=" + pPessoa.CodigoPessoa + "&Doors[0]=" + "0" + "&UseTime=" + "200" + "&ValidDateStart=" + new DateTime(iniVigencia.Year, iniVigencia.Month, iniVigencia.Day, 0, 0, 0, 0).ToString("yyyy-MM-dd HH:mm:ss") + "&ValidDateEnd=" + new DateTime(fimVigencia.Year, fimVigencia.Month, fimVigencia.Day, 23, 59, 59, 0).ToString("yyyy-MM-dd HH:mm:ss") + "&TimeSections[0]=" + "255";
                                // The name already went through Uri.EscapeDataString, which
                                // percent-encodes braces, so {0} is the only format item and
                                // CardNo becomes the person code, the same value as UserID.
                                httpRequest = string.Format(urlInsercao, pPessoa.CodigoPessoa);
                                client = new RestSharp.RestClient(httpRequest);
                                request = new RestSharp.RestRequest(Method.GET);
                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                // The insert response is not inspected; only the photo step
                                // decides the returned status.
                                httpResponse = client.Execute(request);
                                // A CodigoImagem of zero or below returns "ERRO" even though the
                                // card record was already sent.
                                if (pPessoa.CodigoImagem > 0)
                                {
                                    System.Threading.Thread.Sleep(50);
                                    if (pFoto != null)
                                    {
                                        // Any existing face for the user is removed first, so the
                                        // add starts from no face. The remove result is ignored.
                                        httpRequest = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/" + "cgi-bin/FaceInfoManager.cgi?action=remove" + "&UserID=" + pPessoa.CodigoPessoa.ToString();
                                        client = new RestSharp.RestClient(httpRequest);
                                        request = new RestSharp.RestRequest(RestSharp.Method.POST);
                                        request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                        httpResponse = client.Execute(request);
                                        httpRequest = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/" + "cgi-bin/FaceInfoManager.cgi?action=add";
                                        client = new RestSharp.RestClient(httpRequest);
                                        request = new RestSharp.RestRequest(RestSharp.Method.POST);
                                        request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                        // The photo text is sent as-is in a one-element array.
                                        // UserName uses the same 10-character cut as CardName but
                                        // is not URL-escaped, because it travels in the JSON body.
                                        var body = new { UserID = pPessoa.CodigoPessoa.ToString(), UserInfo = new { UserName = pPessoa.Nome.PadRight(10, char.Parse(" ")).Substring(0, 10), Photo = new[] { pFoto.Img } } };
                                        request.AddJsonBody(body);

                                        httpResponse = client.Execute(request);
                                        if (httpResponse != null)
                                        {
                                            if (httpResponse.StatusCode == HttpStatusCode.OK)
                                            {
                                                return "SUCESSO";
                                            }
                                            else
                                            {
                                                return "ERRO";
                                            }
                                        }

                                    }
                                    else
                                    {
                                        return "ERRO";

                                    }
                                }
                                else
                                {
                                    return "ERRO";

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
                }
                return "ERRO";

            }
            catch (Exception ex)
            {
                // Only reached by exceptions thrown outside the inner try blocks, such as from the
                // clock probe.
                return "ERRO! Exception --" + ex.Message.ToString();
            }
        }
    }
}
