/*
 * Pushes a list of people, with their access schedules, cards, templates and photos, to face
 * readers, biometric readers and IP cameras of several device families, with one method per
 * family. Each method takes the device DTO, the people and an exclusion flag. Most of them first
 * load the route schedules from the shared ListaRotas onto the device. They then go through the
 * people one by one, removing what the device already holds for each person and, unless the flag
 * is set, sending the person again. Lookups and device commands go through _negocios,
 * operator-facing errors are appended to log, and pbItem shows progress. The two properties turn
 * the rows selected in the people and equipment grids into DTO lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Import;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Renci.SshNet.Security;
using RestSharp;
using Util = Rennerio.Acesso.Framework.Util;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        #region Métodos
        /// <summary>
        /// Opens a connection for the given device and, only if Inicializa succeeds, sends each
        /// person together with their hand templates, passing pExclusao through to the connection.
        /// The using block disposes the connection even when a send throws.
        /// </summary>
        private void IdemiaMorpho(PRO_IdemiaMorphoDTO pMorpho, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (csConexaoIdemiaMorpho conexaoMorpho = new csConexaoIdemiaMorpho(pMorpho))
                {
                    if (conexaoMorpho.Inicializa())
                    {
                        foreach (var item in pPessoas)
                        {

                            // A person with no hand records (null or empty list) is skipped, so
                            // nothing is sent or removed for them.
                            var listaMaos = _negocios.RetornaMaosPorPessoa(item.CodigoPessoa);
                            if (listaMaos != null && listaMaos.Count > 0)
                                conexaoMorpho.EnviarUsuarioComTemplate(item, listaMaos, pExclusao);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including one in the middle of the loop, stops the remaining people
                // and only leaves its message in log.
                Debug.Print(e.Message);
                log.Add(e.Message);
            }
        }
        /// <summary>
        /// Talks to the reader over plain HTTP GET/POST calls with network credentials. A time
        /// query checks that the reader is reachable. Then every route schedule is written, and
        /// each person goes through this order: their old card records are removed, a card record
        /// is inserted, linked cards are added in bulk, and the face photo is replaced. Photos that
        /// fail are saved to a folder, which is opened at the end.
        /// </summary>
        private void IntelbrasFacial(PRO_LeitorFacialDTO pLeitorFacial, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                // This first request only checks reachability and credentials; the rest of the
                // method runs only when it returns 200 OK.
                var client = new RestClient($"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/global.cgi?action=getCurrentTime");

                var request = new RestRequest($"", Method.GET);

                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                var response = client.Execute(request);
                // RestSharp reports status 0 when no HTTP response arrived at all, so the
                // transport exception message is logged next to the reader description.
                if (response.StatusCode == 0)
                {
                    string erro = $"{response.ErrorException.Message}     :     {pLeitorFacial.Descricao}";

                    log.Add(erro);
                }

                // 401 is logged as a wrong user or password. Any status other than 0, 401 and 200
                // falls through silently and nothing is sent.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    string erro = $"Usuario ou Senha incorretos no receptor      :      {pLeitorFacial.Descricao}";
                    log.Add(erro);
                }
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Runs the business-layer initial setup for this reader before any schedule or
                    // person is written.
                    _negocios.ConfiguracaoInicialFacialIntelbras(pLeitorFacial);
                    #region Criar dir Erro Fotos
                    try
                    {
                        // Clears the photo-error folder from the previous run. If the folder does
                        // not exist, Delete throws, and the catch only prints it so the folder is
                        // recreated below.
                        Directory.Delete($"{Application.StartupPath}\\FacialErro\\", true);
                    }
                    catch (Exception e)
                    {
                        Debug.Print(e.Message);
                    }

                    if (!Directory.Exists($"{Application.StartupPath}\\FacialErro\\"))
                    {
                        Directory.CreateDirectory($"{Application.StartupPath}\\FacialErro\\");
                    }
                    // Set when at least one photo upload fails, so the folder is opened in
                    // Explorer once at the end rather than per person.
                    bool abrirFolder = false;
                    #endregion

                    try
                    {
                        // Every route in ListaRotas is written to the reader, not only the routes
                        // used by the people being sent.
                        foreach (var rota in ListaRotas)
                        {

                            #region Criar Rota Facial
                            // Builds one setConfig URL per route with seven day slots, indexed 0
                            // Sunday through 6 Saturday. Sunday and Saturday use the Fim start/end
                            // times and Monday to Friday use the Semana times. A day that is not
                            // enabled gets 00:00:00-00:00:00, and %20 is the URL-encoded space.
                            // Example: Numero 3 with Segunda on and 08:00–18:00 weekday times
                            // gives
                            // AccessTimeSchedule[3].TimeSchedule[1][0]=1%2008:00:00-18:00:00.
                            var url = $"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/configManager.cgi?action=setConfig&AccessTimeSchedule[{rota.Numero}].Enable=true&{(rota.Domingo ? $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[0][0]=1%20{rota.DataHoraInicialFim:HH:mm:ss}-{rota.DataHoraFinalFim:HH:mm:ss}&" : $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[0][0]=1%2000:00:00-00:00:00&")}{(rota.Segunda ? $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[1][0]=1%20{rota.DataHoraInicialSemana:HH:mm:ss}-{rota.DataHoraFinalSemana:HH:mm:ss}&" : $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[1][0]=1%2000:00:00-00:00:00&")}{(rota.Terca ? $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[2][0]=1%20{rota.DataHoraInicialSemana:HH:mm:ss}-{rota.DataHoraFinalSemana:HH:mm:ss}&" : $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[2][0]=1%2000:00:00-00:00:00&")}{(rota.Quarta ? $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[3][0]=1%20{rota.DataHoraInicialSemana:HH:mm:ss}-{rota.DataHoraFinalSemana:HH:mm:ss}&" : $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[3][0]=1%2000:00:00-00:00:00&")}{(rota.Quinta ? $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[4][0]=1%20{rota.DataHoraInicialSemana:HH:mm:ss}-{rota.DataHoraFinalSemana:HH:mm:ss}&" : $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[4][0]=1%2000:00:00-00:00:00&")}{(rota.Sexta ? $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[5][0]=1%20{rota.DataHoraInicialSemana:HH:mm:ss}-{rota.DataHoraFinalSemana:HH:mm:ss}&" : $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[5][0]=1%2000:00:00-00:00:00&")}{(rota.Sabado ? $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[6][0]=1%20{rota.DataHoraInicialFim:HH:mm:ss}-{rota.DataHoraFinalFim:HH:mm:ss}" : $"AccessTimeSchedule[{rota.Numero}].TimeSchedule[6][0]=1%2000:00:00-00:00:00")}";

                            client = new RestClient(url);

                            request = new RestRequest($"", Method.GET);

                            request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                            response = client.Execute(request);
                            Debug.Print(response.Content);

                            if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                            {

                            }
                            else
                            {
                                // A connection-refused error only skips to the next route. Other
                                // failures are ignored as well, so one bad route does not stop the
                                // rest.
                                if (response?.ErrorException?.Message == "Impossível conectar-se ao servidor remoto")
                                {
                                    Debug.Print(response.ErrorException.Message);
                                    continue;
                                }
                            }



                            #endregion
                        }

                    }
                    catch (Exception e)
                    {
                        // An exception while writing schedules is only printed, and the method
                        // still goes on to send people.
                        Debug.Print(e.Message);

                    }



                    // The bar moves one step per person on exclusion and two steps per person
                    // otherwise, matching the two increments in the loop. With 3 people that gives
                    // a maximum of 3 or 6.
                    pbItem.Properties.Maximum = pExclusao ? pPessoas.Count : pPessoas.Count * 2;
                    pbItem.EditValue = 0;
                    pbItem.Refresh();
                    #region Envio Pessoas
                    foreach (var item in pPessoas)
                    {
                        string url;

                        // First progress step for this person, taken before the HTTP calls so that
                        // a failure still advances the bar.
                        pbItem.EditValue = (int)pbItem.EditValue + 1;
                        pbItem.Refresh();

                        try
                        {

                            //Caso já exista pessoas enviadas por uma bug na facial, faz o delete um por um. 
                            url = $"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/recordFinder.cgi?action=find&name=AccessControlCard&condition.UserID={item.CodigoPessoa}";

                            // Looks up existing card records whose UserID is this person's code,
                            // so that any copies already on the reader are removed before a new
                            // insert.
                            client = new RestClient(url);

                            request = new RestRequest($"", Method.GET);

                            request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                            response = client.Execute(request);

                            if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                // The reader's reply is text with one field per CRLF-separated
                                // line. Every line containing RecNo is taken, and the value after
                                // the last '=' is used as the record number; a line ending in =17
                                // yields 17.
                                if (response.Content.Contains("RecNo"))
                                {
                                    string[] splitDlg = response.Content.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                                    var itensRecNo = splitDlg.Where(w => w.Contains("RecNo")).ToList();

                                    foreach (var itemRecNo in itensRecNo)
                                    {
                                        var valueRecNo = itemRecNo.Split('=').LastOrDefault();

                                        // Each matching record is removed by its record number.
                                        // The result of each remove is not checked.
                                        url = $"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/recordUpdater.cgi?action=remove&name=AccessControlCard&recno={valueRecNo}";

                                        client = new RestClient(url);

                                        request = new RestRequest($"", Method.GET);

                                        request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                        response = client.Execute(request);

                                        if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                        {

                                        }
                                    }
                                }

                                Debug.Print(response.Content);
                            }
                        }
                        catch (Exception e)
                        {
                            Debug.Print(e.Message);
                        }

                        // On exclusion the person is only removed above. Otherwise the card
                        // record, linked cards and photo are sent.
                        if (!pExclusao)
                        {
                            try
                            {

                                pbItem.EditValue = (int)pbItem.EditValue + 1;
                                pbItem.Refresh();
                                #region Rotas

                                // Without stored dates, validity runs from 2000-01-01 to twenty
                                // years from now. The start is sent at 00:00:00 and the end at
                                // 23:59:00 of its day.
                                var ValidadeAcessoInicial = Convert.ToDateTime("2000-01-01");
                                var ValidadeAcessoFinal = DateTime.Now.AddYears(20);
                                if (item.ValidadeAcessoInicial.HasValue)
                                    ValidadeAcessoInicial = item.ValidadeAcessoInicial.Value;
                                if (item.ValidadeAcessoFinal.HasValue)
                                    ValidadeAcessoFinal = item.ValidadeAcessoFinal.Value;

                                // Finds the person's route by CodigoRota, and its Numero becomes
                                // the TimeSections value. A person whose route is not in
                                // ListaRotas gets Numero 255.
                                var rota = ListaRotas.Where(w => w.CodigoRota == item.CodigoRota).FirstOrDefault();
                                if (rota == null)
                                {
                                    rota = new APL_RotaDTO()
                                    {
                                        Numero = 255
                                    };
                                }

                                #endregion




                                string resultado = "";
                                // In this interpolated string, {{0}} becomes a literal {0}, which
                                // string.Format below fills with the person code, so CardNo and
                                // UserID carry the same value. The name is padded or cut to
                                // exactly 10 characters: a 3-letter name gets 7 trailing spaces,
                                // and a 15-letter name keeps its first 10.
                                resultado = $"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/recordUpdater.cgi?action=insert&name=AccessControlCard&CardNo={{0}}&CardType=0&CardStatus=0&Password=&CardName=" + item.Nome.PadRight(10, ' ').Substring(0, 10) + "&UserID=" + item.CodigoPessoa + "&Doors[0]=0&UseTime=200&ValidDateStart=" + ValidadeAcessoInicial.ToString("yyyy-MM-dd 00:00:00") + "&ValidDateEnd=" + ValidadeAcessoFinal.ToString("yyyy-MM-dd 23:59:00") + "&TimeSections[0]=" + rota.Numero + "";

                                client = new RestClient(string.Format(resultado, item.CodigoPessoa));

                                request = new RestRequest($"", Method.GET);

                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                response = client.Execute(request);

                                // The linked cards and the photo are sent only after the card
                                // record insert returns 200 OK.
                                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                {
                                    Debug.Print(response.Content);

                                    // Only devices whose Marca equals the literal below are sent.
                                    // Each one adds two card entries for the person: its Code
                                    // converted by the Util routine, and a fixed PADRAO entry with
                                    // the device's CodigoPessoa.
                                    var listaDispositivos = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                                    if (listaDispositivos != null && listaDispositivos.Count > 0)
                                    {
                                        foreach (var dsp in listaDispositivos)
                                        {
                                            if (dsp.Marca == "Intelbras")
                                            {
                                                var cardnoDec = Util.ConverterIntelbrasTAGMIFIRE(Convert.ToInt64(dsp.Code));
                                                string corpo = "";


                                                // The JSON body is assembled by hand as a string, so
                                                // values are inserted without escaping.
                                                corpo = "{\"CardList\":[{" +
                                                    $"\"UserID\": \"{item.CodigoPessoa.ToString()}\"," +
                                                    $"\"CardNo\" : \"{cardnoDec}\" ," +
                                                    $"\"CardType\": \"0\"," +
                                                    $"\"CardStatus\": \"0\" " +
                                                    "},{" +
                                                    $"\"UserID\": \"{item.CodigoPessoa.ToString()}\"," +
                                                    $"\"CardNo\" : \"PADRAO {dsp.CodigoPessoa.ToString()}\" ," +
                                                    $"\"CardType\": \"0\"," +
                                                    $"\"CardStatus\": \"0\" " +
                                                    "}]}";






                                                // Each qualifying device is posted in its own
                                                // insertMulti call, and its result is not checked.
                                                url = $"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/AccessCard.cgi?action=insertMulti";

                                                client = new RestClient(url);

                                                request = new RestRequest($"", Method.POST);
                                                request.AddJsonBody(corpo);

                                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                                response = client.Execute(request);

                                                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                                                {

                                                }
                                            }
                                        }
                                    }





                                    #region Criar FotoUser
                                    // A person without an image code, or whose image is not found
                                    // in the database, is only logged, and no photo is sent or
                                    // removed.
                                    if (item.CodigoImagem > 0)
                                    {
                                        Thread.Sleep(50);
                                        var imagem = _negocios.RetornarImagemPorCodigo(item.CodigoImagem);
                                        if (imagem != null)
                                        {

                                            // Removes any face the reader already holds for this
                                            // UserID before adding the new one. The result is
                                            // ignored, so a person with no stored face still gets
                                            // the add.
                                            url = $"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/FaceInfoManager.cgi?action=remove&UserID={item.CodigoPessoa.ToString()}";
                                            client = new RestClient(url);

                                            request = new RestRequest($"", Method.POST);
                                            request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                            response = client.Execute(request);

                                            if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                            {

                                            }
                                            else
                                            {

                                            }






                                            string stImg = imagem.Img;
                                            // ValidaImage takes the string by ref and may replace
                                            // it. When it rejects the image, response is set to
                                            // null so the failure branch below runs.
                                            if (Util.ValidaImage(ref stImg))
                                            {
                                                url = $"http://{pLeitorFacial.Host}:{pLeitorFacial.Porta}/cgi-bin/FaceInfoManager.cgi?action=add";
                                                client = new RestClient(url);

                                                request = new RestRequest($"", Method.POST);
                                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                                // Anonymous object serialized as the JSON body:
                                                // UserID plus an info block with the same
                                                // 10-character name and a one-element PhotoData
                                                // array holding the image string.
                                                var jsonFoto = new
                                                {
                                                    UserID = item.CodigoPessoa.ToString(),
                                                    info = new
                                                    {
                                                        UserName = item.Nome.PadRight(10, ' ').Substring(0, 10),
                                                        PhotoData = new
                                                        string[]
                                                        {
                                                            stImg
                                                        }
                                                    }
                                                };

                                                request.AddJsonBody(jsonFoto);

                                                response = client.Execute(request);
                                            }
                                            else
                                                response = null;



                                            if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                            {

                                            }
                                            else
                                            {
                                                // On a failed or rejected upload, the image is
                                                // written as "Unidade - Nome.jpg" into the error
                                                // folder so the operator can inspect it.
                                                abrirFolder = true;
                                                log.Add($"Erro Com a foto do Usuario:       {item.Nome} Und:      {item.Unidade}");
                                                var testeImg = Util.ConvertStringInImage(stImg);
                                                testeImg.Save($"{Application.StartupPath}\\FacialErro\\{item.Unidade} - {item.Nome}.jpg");


                                            }

                                        }
                                        else
                                            log.Add($"Foto nao encontrada no BD :       {item.Nome} Und:      {item.Unidade}");
                                    }
                                    else
                                        log.Add($"Usuario sem foto:       {item.Nome} Und:      {item.Unidade}");
                                    #endregion

                                }
                                else
                                {
                                    // When the card insert fails, the linked cards and photo for
                                    // this person are skipped and the loop moves on to the next
                                    // person.
                                    Debug.Print(response.ErrorException.Message);
                                    continue;
                                }








                            }
                            catch (Exception e)
                            {
                                // Any exception for one person is printed and the loop continues,
                                // so the remaining people are still sent.
                                Debug.Print(e.Message);
                                continue;
                            }


                        }


                    }

                    #endregion
                    // Opens the error folder once if any photo failed during this run.
                    if (abrirFolder)
                    {
                        Process.Start(@"explorer.exe", $"{Application.StartupPath}\\FacialErro\\");
                    }
                }
            }
            catch (Exception e)
            {
                // Failures outside the per-person handling, such as in the first request, end the
                // method and are logged with the reader description.
                Debug.Print(e.Message);
                log.Add($"{e.Message}     :     {pLeitorFacial.Descricao}");
            }
        }

        /// <summary>
        /// Builds text commands and hands each batch to _negocios.SendComandZK with the reader's
        /// CodigoLeitor. The device is never contacted directly from here. Route timezones are sent
        /// first, and then each person is deleted and, unless pExclusao is set, re-sent with their
        /// photo.
        /// </summary>
        private void ZKTecoFacial(PRO_LeitorFacialDTO pLeitorFacial, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {


                //Criar os tempos de utilização
                var regra = new PRO_FilaExecZKDTO();
                // One timezone command per route, with TimezoneId = CodigoRota + 1. The user
                // authorization below uses the same CodigoRota + 1, which is what ties a person to
                // their route.
                foreach (var rota in ListaRotas)
                {

                    // Each time becomes an integer by concatenating hour and two-digit minutes, so
                    // 08:00 gives 800 and 17:30 gives 1730.
                    var diaSemanaInicio = Convert.ToInt32(rota.DataHoraInicialSemana.Hour.ToString() + rota.DataHoraInicialSemana.Minute.ToString("00"));
                    var diaSemanaFim = Convert.ToInt32(rota.DataHoraFinalSemana.Hour.ToString() + rota.DataHoraFinalSemana.Minute.ToString("00"));
                    // Start and end are packed into one value as start * 65536 + end. For
                    // 08:00–17:30 that is 800 * 65536 + 1730 = 52430530.
                    var diaSemana = diaSemanaInicio * 65536 + diaSemanaFim;

                    var fimInicio = Convert.ToInt32(rota.DataHoraInicialFim.Hour.ToString("00") + rota.DataHoraInicialFim.Minute.ToString("00"));
                    var fimFim = Convert.ToInt32(rota.DataHoraFinalFim.Hour.ToString("00") + rota.DataHoraFinalFim.Minute.ToString("00"));
                    var fimSemana = fimInicio * 65536 + fimFim;
                    // Each weekday gets the same packed value in all three of its slots. Sunday,
                    // Saturday and, when Feriado is set, all nine holiday slots use the weekend
                    // value, while a day that is off gets 0.
                    var resultado =
                        $"C:6:DATA UPDATE timezone TimezoneId={rota.CodigoRota + 1}" +
                        (rota.Domingo ? $"\tSunTime1={fimSemana}\tSunTime2={fimSemana}\tSunTime3={fimSemana}" : $"\tSunTime1=0\tSunTime2=0\tSunTime3=0") +
                        (rota.Segunda ? $"\tMonTime1={diaSemana}\tMonTime2={diaSemana}\tMonTime3={diaSemana}" : $"\tMonTime1=0\tMonTime2=0\tMonTime3=0") +
                        (rota.Terca ? $"\tTueTime1={diaSemana}\tTueTime2={diaSemana}\tTueTime3={diaSemana}" : $"\tTueTime1=0\tTueTime2=0\tTueTime3=0") +
                        (rota.Quarta ? $"\tWedTime1={diaSemana}\tWedTime2={diaSemana}\tWedTime3={diaSemana}" : $"\tWedTime1=0\tWedTime2=0\tWedTime3=0") +
                        (rota.Quinta ? $"\tThuTime1={diaSemana}\tThuTime2={diaSemana}\tThuTime3={diaSemana}" : $"\tThuTime1=0\tThuTime2=0\tThuTime3=0") +
                        (rota.Sexta ? $"\tFriTime1={diaSemana}\tFriTime2={diaSemana}\tFriTime3={diaSemana}" : $"\tFriTime1=0\tFriTime2=0\tFriTime3=0") +
                        (rota.Sabado ? $"\tSatTime1={fimSemana}\tSatTime2={fimSemana}\tSatTime3={fimSemana}" : $"\tSatTime1=0\tSatTime2=0\tSatTime3=0") +
                        (rota.Feriado ? $"\tHol1Time1={fimSemana}\tHol1Time2={fimSemana}\tHol1Time3={fimSemana}\tHol2Time1={fimSemana}\tHol2Time2={fimSemana}\tHol2Time3={fimSemana}\tHol3Time1={fimSemana}\tHol3Time2={fimSemana}\tHol3Time3={fimSemana}" : $"\tHol1Time1=0\tHol1Time2=0\tHol1Time3=0\tHol2Time1=0\tHol2Time2=0\tHol2Time3=0\tHol3Time1=0\tHol3Time2=0\tHol3Time3=0");
                    // The return value is not checked here, so a route that fails to send is not
                    // logged.
                    _negocios.SendComandZK(resultado, pLeitorFacial.CodigoLeitor);
                }

                foreach (var item in pPessoas)
                {
                    // Commands in one batch are numbered from this counter, and each command is
                    // separated by a newline.
                    var qdo = 1;
                    //Delete Biometria , Template e User
                    var delete = $"C:{qdo}:DATA DELETE userauthorize Pin={item.CodigoPessoa}" + $" \n" +
                                 $"C:{qdo + 1}:DATA DELETE templatev10 Pin={item.CodigoPessoa}" + "\n" +
                                 $"C:{qdo + 2}:DATA DELETE biophoto PIN={item.CodigoPessoa}" + "\n" +
                                 $"C:{qdo + 3}:DATA DELETE user Pin={item.CodigoPessoa}" + "\n";
                    // The authorization, templates, photo and user record are deleted for every
                    // person, including on exclusion, so a later re-send starts from an empty
                    // record.
                    _negocios.SendComandZK(delete, pLeitorFacial.CodigoLeitor);


                    if (!pExclusao)
                    {
                        //Passsar o usuario pra ZkTeco
                        var user = $"C:{qdo}:DATA UPDATE user CardNo=" + $"\tPin={item.CodigoPessoa}\tGroup=1\tStartTime=0\tEndTime=0\tName={item.Nome}\tPrivilege=0\tDisable=0\tVerify=0 \n" +
                                   $"C:{qdo + 1}:DATA UPDATE userauthorize Pin={item.CodigoPessoa}\tAuthorizeTimezoneId={item.CodigoRota + 1}\tAuthorizeDoorId = 1\tDevID = 1";
                        // A false return from SendComandZK is logged with the person, unit and
                        // reader, and the photo is still attempted.
                        if (!_negocios.SendComandZK(user, pLeitorFacial.CodigoLeitor))
                        {
                            var msg = $"Não foi possível enviar o usuario \"{item.Nome}\"da unidade {item.Unidade} : {pLeitorFacial.Descricao}";
                            log.Add(msg);
                        }

                        var imagem = _negocios.RetornarImagemPorCodigo(item.CodigoImagem);
                        var userPhotoSendCommand = user;
                        if (imagem != null)
                        {
                            // The photo command carries the image's Length and its Img string as
                            // Content. When no image is found, the user command string is sent
                            // again in its place.
                            userPhotoSendCommand = $"C:{qdo + 4}:DATA UPDATE biophoto PIN={item.CodigoPessoa}\tType=9\tSize={imagem.Length}\tContent={imagem.Img}";
                        }
                        if (!_negocios.SendComandZK(userPhotoSendCommand, pLeitorFacial.CodigoLeitor))
                        {
                            var msg = $"Não foi possível enviar a foto do usuario \"{item.Nome}\"da unidade {item.Unidade} : {pLeitorFacial.Descricao}";
                            log.Add(msg);
                        }

                    }

                }
            }
            catch (Exception e)
            {
                // Unlike the other device methods, the exception is rethrown after printing, so
                // the caller sees the failure and the remaining people are not sent.
                Debug.Print(e.Message);
                throw;
            }
        }
        /// <summary>
        /// Routes are sent once through the connection object. Then, for each person, the existing
        /// record is deleted and, unless pExclusao is set, the person is sent with their devices
        /// and route number, followed by their templates.
        /// </summary>
        private void HikVisionFacial(PRO_LeitorFacialDTO pLeitorFacial, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (csConexaoHikvisionFacial conexaoHik = new csConexaoHikvisionFacial(pLeitorFacial))
                {
                    // The routes are sent before any person, so the route numbers given to people
                    // already exist on the device.
                    conexaoHik.EnviarRotas(ListaRotas);



                    foreach (var itemPessoa in pPessoas)
                    {
                        try
                        {
                            var listaDsp = _negocios.RetornaDispositivosPorPessoa(itemPessoa.CodigoPessoa);


                            // A person whose CodigoRota is not in ListaRotas is sent with route
                            // number 1.
                            var rota = ListaRotas.Where(w => w.CodigoRota == itemPessoa.CodigoRota).FirstOrDefault();
                            if (rota == null)
                            {
                                rota = new APL_RotaDTO()
                                {
                                    Numero = 1
                                };
                            }


                            //Todos verificam melhor mandar um delete em todos modo facial e sem

                            conexaoHik.DeletarPessoa(itemPessoa);



                            // The delete just above runs for every person. A re-send follows only
                            // when pExclusao is false, so an exclusion is just the delete.
                            if (!pExclusao)
                            {
                                conexaoHik.EnviarPessoa(itemPessoa, rota.Numero.ToString(), listaDsp);
                                // Templates are fetched by person code filtered by the literal
                                // type string, and are sent after the person record.
                                var listMaos = _negocios.RetornaTemplatesPorPessoa(itemPessoa.CodigoPessoa, "HIKVISION");
                                conexaoHik.enviaTemplate(itemPessoa, listMaos);
                            }



                        }
                        catch (Exception e)
                        {
                            // A failure for one person is printed and the loop continues with the
                            // next.
                            Debug.Print(e.Message);
                            continue;
                        }
                    }

                }




            }
            catch (Exception e)
            {
                // Errors outside the per-person loop, such as when creating or disposing the
                // connection or sending routes, are only printed and are not added to log.
                Debug.Print(e.Message);
            }


        }
        /// <summary>
        /// Sends each person, with their devices and route number, through one camera connection.
        /// No routes or deletes are sent here, and when pExclusao is true no person is sent.
        /// </summary>
        private void DahuaCameraIP(PRO_CameraIPDTO pCameraIP, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {
            try
            {
                using (csConexaoDahuaCameraIP conexaoDahua = new csConexaoDahuaCameraIP(pCameraIP))
                {
                    foreach (var itemPessoa in pPessoas)
                    {
                        try
                        {
                            var listaDsp = _negocios.RetornaDispositivosPorPessoa(itemPessoa.CodigoPessoa);


                            // As in the other methods, a route missing from ListaRotas falls back
                            // to number 1.
                            var rota = ListaRotas.Where(w => w.CodigoRota == itemPessoa.CodigoRota).FirstOrDefault();
                            if (rota == null)
                            {
                                rota = new APL_RotaDTO()
                                {
                                    Numero = 1
                                };
                            }
                            if (!pExclusao)
                            {
                                conexaoDahua.EnviarPessoa(itemPessoa, rota.Numero.ToString(), listaDsp);
                            }
                        }
                        catch (Exception e)
                        {
                            // A per-person failure is printed and skipped, so the other people are
                            // still sent.
                            Debug.Print(e.Message);
                            continue;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Connection-level failures are both printed and added to log.
                Debug.Print(e.Message);
                log.Add(e.Message);
            }
        }
        #endregion

        #region Grids
        /// <summary>
        /// Returns the selected rows of the people grid as DTOs, in the order GetSelectedRows gives
        /// them. With no selection it returns null, not an empty list, so callers must check for
        /// null.
        /// </summary>
        private List<APL_PessoaDTO> PessoaSelecionadas
        {
            get
            {
                List<int> indexs = gvPessoas.GetSelectedRows().ToList();
                // Each selected row handle is resolved with GetRow and cast to APL_PessoaDTO, so
                // the grid must be bound to that type.
                if (indexs != null && indexs.Count > 0)
                {
                    List<APL_PessoaDTO> pessoas = new List<APL_PessoaDTO>();
                    foreach (int index in indexs)
                        pessoas.Add((APL_PessoaDTO)gvPessoas.GetRow(index));

                    return pessoas;
                }
                else
                    return null;
            }
        }
        /// <summary>
        /// Same pattern for the equipment grid: the selected rows cast to Equipamento, or null when
        /// nothing is selected.
        /// </summary>
        private List<Equipamento> EquipamentosSelecionados
        {
            get
            {
                List<int> indexs = gvEquipamentos.GetSelectedRows().ToList();
                if (indexs != null && indexs.Count > 0)
                {
                    List<Equipamento> equipamentos = new List<Equipamento>();
                    foreach (int index in indexs)
                        equipamentos.Add((Equipamento)gvEquipamentos.GetRow(index));

                    return equipamentos;
                }
                else
                    return null;
            }
        }


        #endregion


    }
}
