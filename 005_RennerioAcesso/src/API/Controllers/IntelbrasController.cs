/*
 * Receives access events pushed by face readers and plate-recognition cameras over HTTP and turns
 * each recognised event into a saved access record. The Facial action reads a multipart body and
 * deserialises the JSON section whose disposition mentions "info" into RetornoEventoIntelbras,
 * Event and Data. It matches the sending reader by the caller's IPv4 address, resolves the person
 * (or a visitor with an open visit) and the unit, saves a PRO_AcessosDTO and advances the reader's
 * UltimoAcesso. The LPR action matches the camera by serial and the vehicle by plate and saves a
 * similar record. All repositories share the one injected NHibernate session.
 */
using Rennerio.Acesso.API.ClassesAuxiliares;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Enum;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;
using NHibernate;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Rennerio.Acesso.API.Controllers
{
    /// <summary>
    /// Kept out of generated API descriptions by IgnoreApi; both actions sit under this fixed route
    /// prefix and are called by the devices themselves.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [ApiController]
    [Route("/Intelbras/")]
    public class IntelbrasController : Controller
    {
        private readonly PRO_LeitorFacialRepository leitorFacialRepository;
        private readonly APL_VisitanteRepository visitanteRepository;
        private readonly APL_VisitaRepository visitaRepository;
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly PRO_IntelbrasLPRRepository intelbrasLPRRepository;
        private readonly APL_UnidadeRepository unidadeRepository;
        private readonly APL_VeiculoRepository veiculoRepository;
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly APL_VisitanteFacialRepository visitanteFacialRepository;
        private readonly ADM_ParametroRepository parametrosRepository;
        /// <summary>
        /// First parameter row, loaded once when the controller is built; Facial reads its
        /// HabilitaLogWindows and UtilizaVisitaAutomaticaAutorizados flags for every saved access.
        /// </summary>
        private readonly ADM_ParametroDTO parametrosDTO;
        /// <summary>
        /// Every repository wraps the same session, so lookups and saves made during one request
        /// all go through a single NHibernate session.
        /// </summary>
        public IntelbrasController(NHibernate.ISession session)
        {
            leitorFacialRepository = new PRO_LeitorFacialRepository(session);
            visitanteRepository = new APL_VisitanteRepository(session);
            visitaRepository = new APL_VisitaRepository(session);
            acessosRespository = new PRO_AcessosRespository(session);
            intelbrasLPRRepository = new PRO_IntelbrasLPRRepository(session);
            unidadeRepository = new APL_UnidadeRepository(session);
            veiculoRepository = new APL_VeiculoRepository(session);
            pessoaRepository = new APL_PessoaRepository(session);
            visitanteFacialRepository = new APL_VisitanteFacialRepository(session);
            parametrosRepository = new ADM_ParametroRepository(session);
            // ASP.NET Core builds a controller per request, so this parameter query runs once for
            // each call to either action.
            parametrosDTO = parametrosRepository.retornaTodos().FirstOrDefault();
        }


        /// <summary>
        /// Response codes: NoContent for a missing or over-long boundary; Ok when the loop finishes
        /// and also when any exception is thrown inside it; BadRequest with the message only for
        /// exceptions raised before the loop, such as a Content-Type that cannot be parsed.
        /// </summary>
        [HttpPost]
        [Route("Facial")]
        public async Task<IActionResult> OnPostAsync()
        {
            try
            {
                var request = Request;
                var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(request.ContentType).Boundary).Value;
                // The limit comes from a freshly constructed FormOptions, so it is the library
                // default rather than any value configured for the application.
                if (string.IsNullOrWhiteSpace(boundary) || boundary.Length > new FormOptions().MultipartBoundaryLengthLimit)
                {

                    return NoContent();
                }
                var reader = new MultipartReader(boundary, request.Body);
                MultipartSection section;
                try
                {
                    // Sections are read in order; a section whose body is never read is skipped
                    // when the next one is requested.
                    while ((section = await reader.ReadNextSectionAsync()) != null)
                    {
                        // ContentDisposition is the raw header text, so this is a substring test:
                        // any disposition containing "info", for example name="info", is parsed as
                        // event JSON.
                        if (section.ContentDisposition.Contains("info"))
                        {
                            // The last argument leaves the section stream open when the reader is
                            // disposed; encoding is ASCII unless a byte-order mark says otherwise.
                            using (var streamReader = new StreamReader(section.Body, Encoding.ASCII, true, -1, true))
                            {
                                string data = await streamReader.ReadToEndAsync();

                                // Malformed JSON throws here and ends the whole request with Ok
                                // through the inner catch; a body of null yields a null evento and
                                // is ignored.
                                RetornoEventoIntelbras evento = JsonConvert.DeserializeObject<RetornoEventoIntelbras>(data);
                                if (evento != null && evento.Events != null && evento.Events.Length > 0)
                                {
                                    // The reader is identified only by the caller's address; an
                                    // IPv4-mapped IPv6 address is reduced to its dotted IPv4 form
                                    // before the lookup by retornaPorHost.
                                    PRO_LeitorFacialDTO facial = leitorFacialRepository.retornaPorHost(Request.HttpContext.Connection.RemoteIpAddress.MapToIPv4().ToString());
                                    // Time is the batch timestamp and is shared by every event in
                                    // the batch; Convert.ToDateTime parses it with the current
                                    // culture.
                                    DateTime dt = Convert.ToDateTime(evento.Time);
                                    // Unknown readers are ignored, and a batch is handled only if
                                    // it is newer than the last one recorded. Example: with
                                    // UltimoAcesso at 10:00:05, a resent batch stamped 10:00:05 is
                                    // skipped, while 10:00:06 is processed.
                                    if (facial != null && facial.UltimoAcesso < dt)
                                    {
                                        foreach (Event eve in evento.Events)
                                        {
                                            if (eve.Data != null)
                                            {
                                                // Only entry events whose Code is AccessControl lead
                                                // to a record; other actions and codes are passed
                                                // over.
                                                if (eve.Data.Type == "Entry" && eve.Code == "AccessControl")
                                                {
                                                    // A null UserID converts to 0; a non-numeric one
                                                    // throws, which abandons this batch and any later
                                                    // sections and returns Ok.
                                                    int codigoPessoa = Convert.ToInt32(eve.Data.UserID);

                                                    {
                                                        // pessoaBD may be null here; the visitor branch
                                                        // below can replace it, and a null at the end falls
                                                        // through to the Method check.
                                                        APL_PessoaDTO pessoaBD = pessoaRepository.retornaPorCodigo(codigoPessoa);
                                                        // An eight-character UserID goes through visitor
                                                        // resolution; any exception inside is swallowed,
                                                        // leaving pessoaBD as looked up above.
                                                        if (eve.Data.UserID.Length == 8)
                                                        {
                                                            try
                                                            {
                                                                //é visitante de visita web
                                                                APL_VisitanteFacialDTO visitanteFacial = visitanteFacialRepository.retornaPorCodigoVisitante(eve.Data.UserID);
                                                                // A visitor is recorded only while a visit is still
                                                                // open for them; with no open visit pessoaBD keeps
                                                                // the registered-person result.
                                                                APL_VisitaDTO visitaAberto = visitaRepository.retornaAbertoPorVisitante(visitanteFacial.CodigoVisitante);
                                                                if (visitaAberto != null)
                                                                {
                                                                    APL_VisitanteDTO visitante = visitanteRepository.retornaPorCodigo(visitanteFacial.CodigoVisitante);
                                                                    if (visitante != null)
                                                                    {
                                                                        // A new in-memory DTO stands in for the person,
                                                                        // taking unit, block, client and scond IDs from the
                                                                        // open visit and name and image from the visitor.
                                                                        pessoaBD = new APL_PessoaDTO();
                                                                        pessoaBD.Unidade = visitaAberto.UnidadeVisitada;
                                                                        pessoaBD.Bloco = visitaAberto.Bloco;

                                                                        pessoaBD.Nome = "VISITANTE - " + visitante.Nome;
                                                                        pessoaBD.CodigoImagem = visitante.CodigoImagem;
                                                                        // This code comes from the facial visitor record,
                                                                        // while the saved access still uses codigoPessoa
                                                                        // parsed from UserID.
                                                                        pessoaBD.CodigoPessoa = Convert.ToInt32(visitanteFacial.CodigoFacialVisitante);
                                                                        pessoaBD.IDScondBloco = visitaAberto.IDScondBloco;
                                                                        pessoaBD.IDScondUnidade = visitaAberto.IDScondUnidade;
                                                                        pessoaBD.CodigoCliente = visitaAberto.CodigoCliente;

                                                                        // Closing the visit is optional per reader; when
                                                                        // BaixaVisitante is set, FacialVisitante is run on
                                                                        // the same session with the visit, person and
                                                                        // visitor.
                                                                        if (facial.BaixaVisitante)
                                                                        {
                                                                            FacialVisitante fac = new FacialVisitante(pessoaRepository.Sessao);
                                                                            fac.BaixaFacialVisitante(visitaAberto, pessoaBD, visitante, false);
                                                                        }

                                                                    }
                                                                }
                                                            }
                                                            catch (Exception)
                                                            {


                                                            }

                                                        }


                                                        if (pessoaBD != null)
                                                        {
                                                            APL_UnidadeDTO unidade = unidadeRepository.retornaPorCodigo(pessoaBD.IDScondUnidade);

                                                            if (unidade == null)
                                                            {
                                                                unidade = new APL_UnidadeDTO();
                                                                unidade.Unidade = pessoaBD.Unidade;
                                                                unidade.Bloco = "";
                                                                unidade.IDScond = 0;
                                                                unidade.IDScondBloco = 0;
                                                            }

                                                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                                            acesso.CodigoCliente = facial.CodigoCliente;
                                                            acesso.Unidade = unidade.Unidade;
                                                            acesso.IDBloco = unidade.IDScondBloco;
                                                            acesso.Bloco = unidade.Bloco;
                                                            acesso.IDUnidade = unidade.IDScond;
                                                            acesso.TipoEquipamento = "INTELBRAS - Leitor Facial";
                                                            acesso.CodigoEquipamento = facial.CodigoLeitor;
                                                            acesso.DescricaoEquipamento = facial.Descricao;
                                                            acesso.CodigoPessoa = codigoPessoa;
                                                            acesso.NomePessoa = pessoaBD.Nome;
                                                            // DataHora and DataHoraGerou use the server clock at
                                                            // save time, not the device timestamp dt.
                                                            acesso.DataHora = DateTime.Now;
                                                            acesso.Observacao = "";
                                                            acesso.CodigoImagem = pessoaBD.CodigoImagem;
                                                            acesso.Card = "";
                                                            acesso.DataHoraGerou = DateTime.Now;

                                                            acessosRespository.salvarOuAtualizar(acesso);

                                                            // When the parameter flag is on, the saved access is
                                                            // also written as JSON to the Windows event log.
                                                            if (parametrosDTO.HabilitaLogWindows)
                                                            {
                                                                UtilEventLogWindows<Program> util = new UtilEventLogWindows<Program>("RENNERIO");
                                                                await util.WriteInfoAsync(JsonConvert.SerializeObject(acesso));
                                                            }

                                                            // The reader's UltimoAcesso becomes the batch time
                                                            // after each saved access; the newer-than check ran
                                                            // once before the loop, so later events in the same
                                                            // batch are still handled.
                                                            facial.UltimoAcesso = dt;
                                                            leitorFacialRepository.salvarOuAtualizar(facial);
                                                            // With automatic visits on, only AUTORIZADO and
                                                            // FUNCIONARIO registrations are affected: an entry
                                                            // reader opens a visit for them and an exit reader
                                                            // closes it, both through VisitaAutorizados on the
                                                            // shared session.
                                                            if (parametrosDTO.UtilizaVisitaAutomaticaAutorizados)
                                                            {
                                                                //caso autorizado
                                                                if (pessoaBD.TipoCadastro == "AUTORIZADO" ||
                                                                pessoaBD.TipoCadastro == "FUNCIONARIO")
                                                                {
                                                                    //caso de entrada
                                                                    if (facial.TipoAcesso == TipoAcesso.Entrada)
                                                                    {
                                                                        VisitaAutorizados vis = new VisitaAutorizados(pessoaRepository.Sessao);
                                                                        vis.SalvarVisitaAutorizado(pessoaBD);
                                                                    }
                                                                }
                                                                if ((pessoaBD.TipoCadastro == "AUTORIZADO" ||
                                                               pessoaBD.TipoCadastro == "FUNCIONARIO") && facial.TipoAcesso == TipoAcesso.Saida)
                                                                {
                                                                    VisitaAutorizados vis = new VisitaAutorizados(pessoaRepository.Sessao);
                                                                    vis.BaixaVisitaAutorizado(pessoaBD);

                                                                }
                                                            }



                                                        }
                                                        else if (eve.Data.Method == 4)//caso de acesso pela botoeira
                                                        {
                                                            // No person is known on this path, so the record
                                                            // carries zero IDs, an empty name, zero image code
                                                            // and a fixed observation.
                                                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                                            acesso.CodigoCliente = facial.CodigoCliente;
                                                            acesso.IDBloco = 0;
                                                            acesso.IDUnidade = 0;
                                                            acesso.TipoEquipamento = "INTELBRAS - Leitor Facial";
                                                            acesso.CodigoEquipamento = facial.CodigoLeitor;
                                                            acesso.DescricaoEquipamento = facial.Descricao;
                                                            acesso.CodigoPessoa = 0;
                                                            acesso.NomePessoa = "";
                                                            acesso.DataHora = DateTime.Now;
                                                            acesso.Observacao = "Acesso através de botoeira";
                                                            acesso.CodigoImagem = 0;
                                                            acesso.Card = "";
                                                            acesso.DataHoraGerou = DateTime.Now;

                                                            acessosRespository.salvarOuAtualizar(acesso);

                                                            if (parametrosDTO.HabilitaLogWindows)
                                                            {
                                                                UtilEventLogWindows<Program> util = new UtilEventLogWindows<Program>("RENNERIO");
                                                                await util.WriteInfoAsync(JsonConvert.SerializeObject(acesso));
                                                            }

                                                            // The batch time is stored here too, so a resent
                                                            // batch containing this event is skipped by the
                                                            // check before the loop.
                                                            facial.UltimoAcesso = dt;
                                                            leitorFacialRepository.salvarOuAtualizar(facial);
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
                }
                catch (Exception)
                {
                    // The device gets a success response even after a parse or lookup failure;
                    // events handled before the exception are not reported back.
                    return Ok();

                }

                return Ok();

            }
            catch (Exception ex)
            {

                // Only errors outside the section loop reach this handler, and the exception
                // message is returned as the response body.
                return BadRequest(ex.Message);
            }

          
        }

        /// <summary>
        /// JSON body bound to objetoLPR; a null Picture, an unknown camera or an unregistered plate
        /// all end with Ok("OK") and nothing saved, and any exception returns BadRequest with its
        /// message.
        /// </summary>
        [HttpPost]
        [Route("LPR")]
        public IActionResult LPR([FromBody] objetoLPR picture)
        {
            try
            {
                if (picture.Picture != null)
                {
                    // The camera is matched by the DeviceID in SnapInfo against the stored serial,
                    // not by the caller's address.
                    PRO_IntelbrasLPRDTO lpr = intelbrasLPRRepository.retornaPorSerial(picture.Picture.SnapInfo.DeviceID);
                    if (lpr != null)
                    {
                        APL_VeiculoDTO veiculo = veiculoRepository.retornaPorPlaca(picture.Picture.Plate.PlateNumber);
                        if (veiculo != null)
                        {
                            APL_UnidadeDTO unidade = unidadeRepository.retornaPorUnidadeEIdBloco(veiculo.Unidade, veiculo.IDScondBloco);

                            if (unidade == null)
                            {
                                unidade = new APL_UnidadeDTO();
                                unidade.Unidade = veiculo.Unidade;
                                unidade.Bloco = "";
                                unidade.IDScond = 0;
                                unidade.IDScondBloco = 0;
                            }




                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                            acesso.CodigoCliente = lpr.CodigoCliente;
                            acesso.Unidade = unidade.Unidade;
                            acesso.IDBloco = unidade.IDScondBloco;
                            acesso.Bloco = unidade.Bloco;
                            acesso.IDUnidade = unidade.IDScond;
                            acesso.TipoEquipamento = "INTELBRAS - LPR";
                            acesso.CodigoEquipamento = lpr.Codigo;
                            acesso.DescricaoEquipamento = lpr.Descricao;
                            // The plate goes into NomePessoa and CodigoPessoa is left unset, since
                            // the record identifies a vehicle rather than a person.
                            acesso.NomePessoa = veiculo.Placa;
                            acesso.DataHora = DateTime.Now;
                            acesso.Observacao = "";
                            acesso.CodigoImagem = veiculo.CodigoImagem;
                            acesso.Card = "";
                            acesso.DataHoraGerou = DateTime.Now;

                            acessosRespository.salvarOuAtualizar(acesso);

                            // UltimoAcesso takes server time here and is never compared with
                            // incoming data, so repeated posts of the same plate each produce a
                            // record.
                            lpr.UltimoAcesso = DateTime.Now;
                            intelbrasLPRRepository.salvarOuAtualizar(lpr);
                        }
                    }




                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            return Ok("OK");
        }
    }

    /// <summary>
    /// Shape of the event JSON read from the multipart "info" section; Time is kept as a string and
    /// converted only when the batch is processed.
    /// </summary>
    public class RetornoEventoIntelbras
    {
        public Event[] Events { get; set; }
        public string Time { get; set; }
    }

    /// <summary>
    /// One entry in the Events array; the controller reads only Code and Data, and events whose
    /// Data is null are skipped.
    /// </summary>
    public class Event
    {
        public string Action { get; set; }
        public string Code { get; set; }
        public Data Data { get; set; }
        public int Index { get; set; }
        public string PhysicalAddress { get; set; }
    }

    /// <summary>
    /// Event payload; the controller reads only Type, UserID and Method, where UserID also selects
    /// the visitor path by its length.
    /// </summary>
    public class Data
    {
        public int Alive { get; set; }
        public string CardName { get; set; }
        public string CardNo { get; set; }
        public int CardType { get; set; }
        public int CreateTime { get; set; }
        public int Door { get; set; }
        public int ErrorCode { get; set; }
        public int Method { get; set; }
        public string ReaderID { get; set; }
        public int Similarity { get; set; }
        public string SnapPath { get; set; }
        public int Status { get; set; }
        public string Type { get; set; }
        public int UTC { get; set; }
        public string UserID { get; set; }
        public int UserType { get; set; }
    }

    /// <summary>
    /// Request body for the LPR action; only Picture.SnapInfo.DeviceID and
    /// Picture.Plate.PlateNumber are read from it.
    /// </summary>
    public class objetoLPR
    {
        public Picture Picture { get; set; }
    }
}
