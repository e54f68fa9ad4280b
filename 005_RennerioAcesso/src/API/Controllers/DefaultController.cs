/*
 * Exposes an ASP.NET Core HTTP API whose actions read and write through repositories that all wrap
 * the one NHibernate session injected into each controller instance. Polling actions merge recent
 * access records with panic events written by Panico into one list, and search actions build the
 * same EventoPassagem shape from units, people or plates. Plate-camera callbacks record vehicle
 * and visitor passages, manage parking spots and raise notifications, while heartbeats hand queued
 * commands to the camera one at a time. Other actions push visitor faces or QR codes to the
 * readers on route 66, send HTML emails over SMTP and fire actuators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Rennerio.Acesso.API.ClassesAuxiliares;
using Rennerio.Acesso.API.ClassesAuxiliares.LPR;
using Rennerio.Acesso.Framework.SemParar;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.WebAPI.Classes.Conexoes;
using Rennerio.Acesso.WebAPI.Classes.Equipamentos;
using static Rennerio.Acesso.Framework.Util;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NHibernate;
using Rennerio.Acesso.API.DataAccess;
using RestSharp;
using System.Net.Sockets;
using System.Net;
using Newtonsoft.Json;

namespace Rennerio.Acesso.API.Controllers
{
    /// <summary>
    /// Both templates apply to every action, so each one answers at api/{Action} and at /{Action};
    /// an action template such as "imagem/{pIDImagem}/" is appended after the action name, while
    /// templates that begin with "/" (for example "/LPR") replace the controller prefix entirely.
    /// </summary>
    [Route("api/[action]")]
    [Route("/[action]")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class DefaultController : ControllerBase
    {
        /// <summary>
        /// Every repository field is built in the constructor over the same injected session, so
        /// all data access in one request goes through that single session.
        /// </summary>
        ADM_ParametroRepository parametroRepository;
        APL_ImagemRepository imagemRepository;
        PRO_AcessosRespository acessosRespository;
        APL_EventoRepository eventoRepository;
        APL_PessoaRepository pessoaRepository;
        APL_VeiculoRepository veiculoRepository;
        PRO_IdemiaMorphoRepository idemiaMorphoRepository;
        PRO_LinearEthernetRepository linearEthernetRepository;
        PRO_LinearModuloGuaritaRepository linearModuloGuaritaRepository;
        PRO_TerminalBiometricoRepository terminalBiometricoRepository;
        PRO_LeitorFacialRepository leitorFacialRepository;
        PRO_AntenasRepository antenasRepository;
        PRO_AlphaLPRRepository alphaLPRRepository;
        APL_AcionadorRepository acionadorRepository;
        APL_UnidadeRepository unidadeRepository;
        APL_VisitanteFacialRepository visitanteFacialRepository;
        APL_VisitanteFacialStatusRepository visitanteFacialStatusRepository;
        APL_VisitanteRepository visitanteRepository;
        APL_VisitaRepository visitaRepository;
        APL_RotaRepository rotaRepository;
        APL_RotaEquipamentoRepository rotaEquipamentoRepository;
        APL_VagaRepository vagaRepository;
        ADM_NotificacaoRepository notificacaoRepository;
        PRO_FilaExecAlphaLPRRepository filaExecAlphaLPRRespository;
        /// <summary>
        /// Kept directly because AcionadorV2 hands the session itself to Acionamento instead of
        /// going through a repository.
        /// </summary>
        ISession session;
        /// <summary>
        /// Read only by RetornaImagem, which takes the HostImagens key from it.
        /// </summary>
        Microsoft.Extensions.Configuration.IConfiguration configuration;


        /// <summary>
        /// The framework supplies the session and configuration; every repository is created
        /// eagerly here, even though a given action touches only a few of them.
        /// </summary>
        public DefaultController(ISession session, Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            this.configuration = configuration;
            this.parametroRepository = new ADM_ParametroRepository(session);
            this.imagemRepository = new APL_ImagemRepository(session);
            this.acessosRespository = new PRO_AcessosRespository(session);
            this.eventoRepository = new APL_EventoRepository(session);
            this.pessoaRepository = new APL_PessoaRepository(session);
            this.veiculoRepository = new APL_VeiculoRepository(session);
            this.idemiaMorphoRepository = new PRO_IdemiaMorphoRepository(session);
            this.linearEthernetRepository = new PRO_LinearEthernetRepository(session);
            this.linearModuloGuaritaRepository = new PRO_LinearModuloGuaritaRepository(session);
            this.terminalBiometricoRepository = new PRO_TerminalBiometricoRepository(session);
            this.leitorFacialRepository = new PRO_LeitorFacialRepository(session);
            this.antenasRepository = new PRO_AntenasRepository(session);
            this.alphaLPRRepository = new PRO_AlphaLPRRepository(session);
            this.acionadorRepository = new APL_AcionadorRepository(session);
            this.unidadeRepository = new APL_UnidadeRepository(session);
            this.visitanteFacialRepository = new APL_VisitanteFacialRepository(session);
            this.visitanteFacialStatusRepository = new APL_VisitanteFacialStatusRepository(session);
            this.visitanteRepository = new APL_VisitanteRepository(session);
            this.visitaRepository = new APL_VisitaRepository(session);
            this.rotaRepository = new APL_RotaRepository(session);
            this.rotaEquipamentoRepository = new APL_RotaEquipamentoRepository(session);
            this.vagaRepository = new APL_VagaRepository(session);
            this.notificacaoRepository = new ADM_NotificacaoRepository(session);
            this.filaExecAlphaLPRRespository = new PRO_FilaExecAlphaLPRRepository(session);
            this.session = session;
        }

        /// <summary>
        /// Fetches an image from the configured image host on behalf of the caller and streams the
        /// bytes back, refusing any URL whose scheme, host or port differs from HostImagens.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaImagem([FromHeader] string pURL)
        {
            try
            {
                // A missing HostImagens key makes new Uri throw, which the catch below turns into
                // a 400 carrying the exception message.
                string hostImagens = configuration["HostImagens"];
                Uri uriImagens = new Uri(hostImagens);
                // UriComponents.SchemeAndServer covers scheme, host and port, compared
                // case-insensitively; path and query are ignored. A relative pURL fails TryCreate,
                // and a URL on the right host but another port compares non-zero, so both return
                // 400 before any request is made.
                if (!Uri.TryCreate(pURL, UriKind.Absolute, out Uri uriSolicitada) ||
                    Uri.Compare(uriSolicitada, uriImagens, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) != 0)
                    return BadRequest();

                // The client targets the full requested URI, so the caller's path and query are
                // passed through unchanged.
                RestClient client = new RestClient(uriSolicitada);
                RestRequest restRequest = new RestRequest(Method.GET);
                // The credential is registered for the HostImagens prefix under the Digest scheme,
                // so it is only offered when the image server issues a Digest challenge for a URI
                // under that prefix.
                restRequest.Credentials = GetCredentialCache(hostImagens, "admin", "<PASSWORD>");
                // Execute reports HTTP failures through the response status rather than by
                // throwing, so any status other than 200 falls through to the bare 400 at the end.
                var Conteudo = client.Execute(restRequest);
                // The upstream ContentType is passed on as is, so the caller receives whatever
                // media type the image host declared.
                if (Conteudo.StatusCode == System.Net.HttpStatusCode.OK)
                    return File(Conteudo.RawBytes, Conteudo.ContentType);
            }
            catch (Exception e)
            {
                // Transport and URI errors surface to the caller as 400 with the exception text
                // instead of a 500.
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /// <summary>
        /// Builds a one-entry CredentialCache keyed on the host prefix and the Digest scheme.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache credentialCache = new CredentialCache();
            // The host string is run through String.Format with an empty argument, so a "{0}"
            // inside the configured value is dropped, and a value without placeholders passes
            // through unchanged.
            credentialCache.Add(new Uri(String.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return credentialCache;
        }

        /// <summary>
        /// Connectivity probe: it touches no repository, so a true answer only shows that the API
        /// process is reachable.
        /// </summary>
        [HttpGet]
        public bool ValidaConexao()
        {
            return true;
        }

        /// <summary>
        /// Serves a stored image by its code; the record keeps the picture as a base64 string in
        /// Img, and the decoded bytes are always labelled image/jpeg.
        /// </summary>
        [HttpGet("imagem/{pIDImagem}/")]
        public IActionResult APL_ImagemDTO_Get(int pIDImagem)
        {
            try
            {
                // Looks up the record through the shared session; a missing code leaves imagemDTO
                // null and skips straight to the null return.
                APL_ImagemDTO imagemDTO = imagemRepository.retornaPorCodigo(pIDImagem);
                if (imagemDTO != null)
                {
                    // Invalid base64 makes FromBase64String throw FormatException, which the empty
                    // catch swallows, so a corrupt record ends the same way as a missing one.
                    var retorno = Convert.FromBase64String(imagemDTO.Img);
                    return File(retorno, "image/jpeg"); ;
                }
            }
            catch (Exception erro)
            {
            }
            // Reached when the image is missing or decoding failed; the action ends with null
            // rather than a File or error result.
            return null;
        }

        /// <summary>
        /// Polling endpoint: the client passes the last access code and last event code it holds,
        /// and gets access records plus panic events converted into the same PRO_AcessosDTO shape.
        /// </summary>
        [HttpGet("{pCodigoAcesso}/{pCodigoEvento}/")]
        public List<PRO_AcessosDTO> RetornaListaAcessos(string pCodigoAcesso, string pCodigoEvento)
        {
            // Accesses are added first and converted events after them; the list is not sorted, so
            // callers must not assume chronological order across the two sources.
            List<PRO_AcessosDTO> ListaRetorno = new List<PRO_AcessosDTO>();

            //Processa lista de acesso
            Int32 codigoconsulta = 0;
            //Converte
            if (Int32.TryParse(pCodigoAcesso, out codigoconsulta))
            {
                // A numeric pCodigoAcesso such as "120" is handed to the code-based query; text
                // like "x" or an empty segment fails TryParse and takes the time-based branch
                // instead.
                var lst = acessosRespository.retornaCodigoMaiorQue(codigoconsulta);
                // A null or empty result is simply skipped, so an empty source adds nothing and
                // never makes the action fail.
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(lst);
                }
            }
            else
            {
                // The fallback cutoff is five seconds before the server's local clock, so a client
                // without a usable code only sees records stamped inside that short window.
                DateTime data = DateTime.Now.AddSeconds(-5);
                var lst = acessosRespository.retornaDataMaiorQue(data);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(lst);
                }
            }

            //Processa lista de Evento
            codigoconsulta = 0;
            //Converte
            if (Int32.TryParse(pCodigoEvento, out codigoconsulta))
            {
                // Events follow the same rule with pCodigoEvento, parsed independently, so one
                // code can be numeric while the other falls back to the time window.
                var lst = eventoRepository.retornaCodigoMaiorQue(codigoconsulta);
                if (lst != null && lst.Count > 0)
                {
                    // ConvertEventoEmAcesso keeps only E130 events, so other event types fetched
                    // here are dropped from the result.
                    ListaRetorno.AddRange(ConvertEventoEmAcesso(lst));
                }
            }
            else
            {
                DateTime data = DateTime.Now.AddSeconds(-5);
                var lst = eventoRepository.retornaDataMaiorQue(data);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(ConvertEventoEmAcesso(lst));
                }
            }

            // The result is an empty list, never null, when neither source has anything new.
            return ListaRetorno;
        }

        /// <summary>
        /// Same merge as RetornaListaAcessos but with a one-minute fallback window; each record is
        /// then wrapped in an EventoPassagem together with its images for display.
        /// </summary>
        [HttpGet("{pCodigoAcesso}/{pCodigoEvento}/")]
        public List<EventoPassagem> RetornaListaEventosPassagem(string pCodigoAcesso, string pCodigoEvento)
        {
            List<PRO_AcessosDTO> ListaRetorno = new List<PRO_AcessosDTO>();

            //Processa lista de acesso
            Int32 codigoconsulta = 0;
            //Converte
            if (Int32.TryParse(pCodigoAcesso, out codigoconsulta))
            {
                var lst = acessosRespository.retornaCodigoMaiorQue(codigoconsulta);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(lst);
                }
            }
            else
            {
                // Without a numeric code, accesses from the last minute of server local time are
                // returned, a wider window than the five seconds used by RetornaListaAcessos.
                DateTime data = DateTime.Now.AddMinutes(-1);
                var lst = acessosRespository.retornaDataMaiorQue(data);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(lst);
                }
            }

            //Processa lista de Evento
            codigoconsulta = 0;
            //Converte
            if (Int32.TryParse(pCodigoEvento, out codigoconsulta))
            {
                var lst = eventoRepository.retornaCodigoMaiorQue(codigoconsulta);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(ConvertEventoEmAcesso(lst));
                }
            }
            else
            {
                // Events use the same one-minute cutoff, computed separately, so the two cutoffs
                // can differ by the few milliseconds between the calls.
                DateTime data = DateTime.Now.AddMinutes(-1);
                var lst = eventoRepository.retornaDataMaiorQue(data);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(ConvertEventoEmAcesso(lst));
                }
            }

            List<EventoPassagem> ListaEventoPassagemRetorno = new List<EventoPassagem>();
            // Each merged record becomes exactly one EventoPassagem, in the same order as the
            // merged list.
            foreach (var item in ListaRetorno)
            {
                EventoPassagem eventoPassagem = new EventoPassagem();
                eventoPassagem.Acesso = item;
                // Any lookup failure for one record is swallowed, and the record is still returned
                // with whatever images were loaded before the exception.
                try
                {
                    // ImagensUnidade is filled with just this record's own image code, passed as a
                    // one-element array.
                    eventoPassagem.ImagensUnidade = imagemRepository.retornaPorListaCodigo(new int[] { eventoPassagem.Acesso.CodigoImagem });
                    // Records whose Observacao is "Veiculo" carry a vehicle code in CodigoPessoa,
                    // which is why that branch looks up a vehicle instead of using the record's
                    // image directly.
                    if (eventoPassagem.Acesso.Observacao != "Veiculo")
                    {
                        eventoPassagem.Imagem = imagemRepository.retornaPorCodigo(item.CodigoImagem);
                    }
                    else
                    {
                        // The vehicle's SCondPessoa points at the owning person, whose photo is
                        // preferred over the capture stored on the record.
                        var veiculo = veiculoRepository.retornaPorCodigo(eventoPassagem.Acesso.CodigoPessoa);
                        if (veiculo != null && veiculo.SCondPessoa > 0)
                        {
                            var pessoa = pessoaRepository.retornaPorCodigo(veiculo.SCondPessoa);
                            // An owner with image code 0 or below is treated as having no photo,
                            // leaving Imagem null for the fallback below.
                            if (pessoa != null && pessoa.CodigoImagem > 0)
                            {
                                eventoPassagem.Imagem = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);
                            }
                        }
                        // Fallback to the record's own image whenever the vehicle, its owner or
                        // the owner's photo could not be found.
                        if (eventoPassagem.Imagem == null)
                        {
                            eventoPassagem.Imagem = imagemRepository.retornaPorCodigo(item.CodigoImagem);
                        }
                    }
                }
                catch (Exception e)
                {

                }

                // Added after the try, so even a record whose image lookups threw is still part of
                // the response.
                ListaEventoPassagemRetorno.Add(eventoPassagem);
            }

            return ListaEventoPassagemRetorno;
        }

        /// <summary>
        /// Same merge and image choice as RetornaListaEventosPassagem, except ImagensUnidade is
        /// never filled, so each entry carries one image at most.
        /// </summary>
        [HttpGet("{pCodigoAcesso}/{pCodigoEvento}/")]
        public List<EventoPassagem> RetornaListaEventosPassagemSemLista(string pCodigoAcesso, string pCodigoEvento)
        {
            List<PRO_AcessosDTO> ListaRetorno = new List<PRO_AcessosDTO>();

            //Processa lista de acesso
            Int32 codigoconsulta = 0;
            //Converte
            if (Int32.TryParse(pCodigoAcesso, out codigoconsulta))
            {
                var lst = acessosRespository.retornaCodigoMaiorQue(codigoconsulta);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(lst);
                }
            }
            else
            {
                // Uses the same one-minute fallback for accesses as RetornaListaEventosPassagem.
                DateTime data = DateTime.Now.AddMinutes(-1);
                var lst = acessosRespository.retornaDataMaiorQue(data);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(lst);
                }
            }

            //Processa lista de Evento
            codigoconsulta = 0;
            //Converte
            if (Int32.TryParse(pCodigoEvento, out codigoconsulta))
            {
                var lst = eventoRepository.retornaCodigoMaiorQue(codigoconsulta);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(ConvertEventoEmAcesso(lst));
                }
            }
            else
            {
                DateTime data = DateTime.Now.AddMinutes(-1);
                var lst = eventoRepository.retornaDataMaiorQue(data);
                if (lst != null && lst.Count > 0)
                {
                    ListaRetorno.AddRange(ConvertEventoEmAcesso(lst));
                }
            }

            List<EventoPassagem> ListaEventoPassagemRetorno = new List<EventoPassagem>();
            foreach (var item in ListaRetorno)
            {
                EventoPassagem eventoPassagem = new EventoPassagem();
                eventoPassagem.Acesso = item;
                try
                {
                    // Non-vehicle records take their own image code; vehicle records try the
                    // owner's photo first, exactly as in the other passage list.
                    if (eventoPassagem.Acesso.Observacao != "Veiculo")
                    {
                        eventoPassagem.Imagem = imagemRepository.retornaPorCodigo(item.CodigoImagem);
                    }
                    else
                    {
                        var veiculo = veiculoRepository.retornaPorCodigo(eventoPassagem.Acesso.CodigoPessoa);
                        if (veiculo != null && veiculo.SCondPessoa > 0)
                        {
                            var pessoa = pessoaRepository.retornaPorCodigo(veiculo.SCondPessoa);
                            if (pessoa != null && pessoa.CodigoImagem > 0)
                            {
                                eventoPassagem.Imagem = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);
                            }
                        }
                        // Falls back to the record's own image when no owner photo was found.
                        if (eventoPassagem.Imagem == null)
                        {
                            eventoPassagem.Imagem = imagemRepository.retornaPorCodigo(item.CodigoImagem);
                        }
                    }
                }
                catch (Exception e)
                {

                }

                // As in the other passage list, a record is returned even when its image lookups
                // failed.
                ListaEventoPassagemRetorno.Add(eventoPassagem);
            }

            return ListaEventoPassagemRetorno;
        }

        /// <summary>
        /// Flattens every kind of device into one list of Equipamento wrappers, each with a type
        /// label, its code, its description and the original repository object in Objeto.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaListaEquipamentos()
        {
            try
            {
                List<Equipamento> listaRetorno = new List<Equipamento>();
                // ToList materialises the query so the loop reads a fixed snapshot; the output is
                // grouped by device kind in the fixed order of these blocks.
                var lstLinearEthernet = linearEthernetRepository.retornaTodos().ToList();
                if (lstLinearEthernet != null)
                {
                    foreach (var item in lstLinearEthernet)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                        equipamento.CodigoEquipamento = item.CodigoPlaca;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                var lstLinearModuloGuarita = linearModuloGuaritaRepository.retornaTodos().ToList();
                if (lstLinearModuloGuarita != null)
                {
                    foreach (var item in lstLinearModuloGuarita)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "Linear - Modulo Guarita";
                        equipamento.CodigoEquipamento = item.CodigoModulo;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                var lstTerminalBiometrico = terminalBiometricoRepository.retornaTodos().ToList();
                // Biometric terminals are loaded once and split in memory by Marca; the first
                // brand filter accepts any CodigoCliente.
                var lstTerminalBiometricoAnviz = lstTerminalBiometrico.Where(w => w.Marca == "ANVIZ").ToList();
                if (lstTerminalBiometricoAnviz != null)
                {
                    foreach (var item in lstTerminalBiometricoAnviz)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "Anviz - Terminal Biométrico";
                        equipamento.CodigoEquipamento = item.CodigoTerminal;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                // This filter and the two after it also require CodigoCliente == 0, so terminals
                // of these brands tied to another client are left out of the list.
                var lstTerminalBiometricoVirdi = lstTerminalBiometrico.Where(w => w.CodigoCliente == 0 && w.Marca == "VIRDI").ToList();
                if (lstTerminalBiometricoVirdi != null)
                {
                    foreach (var item in lstTerminalBiometricoVirdi)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "Virdi - Terminal Biométrico";
                        equipamento.CodigoEquipamento = item.CodigoTerminal;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                var lstTerminalBiometricoControlId = lstTerminalBiometrico.Where(w => w.CodigoCliente == 0 && w.Marca == "CONTROLID").ToList();
                if (lstTerminalBiometricoControlId != null)
                {
                    foreach (var item in lstTerminalBiometricoControlId)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "Control ID - Terminal Biométrico";
                        equipamento.CodigoEquipamento = item.CodigoTerminal;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                var lstTerminalBiometricoZKTeco = lstTerminalBiometrico.Where(w => w.CodigoCliente == 0 && w.Marca == "ZKTECO").ToList();
                if (lstTerminalBiometricoZKTeco != null)
                {
                    foreach (var item in lstTerminalBiometricoZKTeco)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "ZK - Terminal Biométrico";
                        equipamento.CodigoEquipamento = item.CodigoTerminal;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                var lstIdemiaMorpho = idemiaMorphoRepository.retornaTodos().ToList();
                if (lstIdemiaMorpho != null)
                {
                    foreach (var item in lstIdemiaMorpho)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "IDEMIA - MORPHO";
                        equipamento.CodigoEquipamento = item.Codigo;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                // Facial readers of every brand come from one repository, so their label is built
                // from Marca instead of a fixed string.
                var lstleitorFacial = leitorFacialRepository.retornaTodos().ToList();
                if (lstleitorFacial != null)
                {
                    foreach (var item in lstleitorFacial)
                    {
                        Equipamento equipamento = new Equipamento();
                        // A reader with Marca "X" is labelled "X - Leitor Facial".
                        equipamento.TipoEquipamento = item.Marca + " - Leitor Facial";
                        equipamento.CodigoEquipamento = item.CodigoLeitor;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                var lstAlphaLPR = alphaLPRRepository.retornaTodos().ToList();
                if (lstAlphaLPR != null)
                {
                    foreach (var item in lstAlphaLPR)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "LPR";
                        equipamento.CodigoEquipamento = item.Codigo;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }
                var lstantenaUHF = antenasRepository.retornaTodos().ToList();
                if (lstantenaUHF != null)
                {
                    foreach (var item in lstantenaUHF)
                    {
                        Equipamento equipamento = new Equipamento();
                        equipamento.TipoEquipamento = "AntenaUHF";
                        equipamento.CodigoEquipamento = item.CodigoAntena;
                        equipamento.Descricao = item.Descricao;
                        equipamento.Objeto = item;
                        listaRetorno.Add(equipamento);
                    }
                }

                // Any repository failure anywhere above aborts the whole list and returns 400 with
                // the exception message.
                return Ok(listaRetorno);
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns every actuator record as stored, materialised into a list.
        /// </summary>
        [HttpGet]
        public List<APL_AcionadorDTO> RetornaListaAcionadores()
        {
            return acionadorRepository.retornaTodos().ToList();
        }

        /// <summary>
        /// App trigger: only the body's CodigoAcionador is used; the actuator is reloaded from the
        /// database inside Acionar.
        /// </summary>
        [HttpPost]
        public ActionResult AcionadorApp([FromBody] APL_AcionadorDTO pAcionador)
        {
            try
            {
                // Acionar catches its own errors internally, so this catch mainly sees a missing
                // body, where reading pAcionador.CodigoAcionador throws and returns 400.
                bool resultado = Acionar(pAcionador.CodigoAcionador);
                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Search that returns one EventoPassagem per match, each carrying the matched unit and
        /// block, every person of that unit and those people's photos.
        /// </summary>
        [HttpGet("{pPesquisa}/{pTipoPesquisa}/")]
        public List<EventoPassagem> RetornaPesquisa2(string pPesquisa, string pTipoPesquisa)
        {
            try
            {
                List<EventoPassagem> listaRetorno = new List<EventoPassagem>();
                // pTipoPesquisa is matched with case-sensitive Contains in the order UNIDADE,
                // PESSOA, PLACA, so a value containing two keywords takes the first branch; a
                // value with none yields an empty list.
                if (pTipoPesquisa.Contains("UNIDADE"))
                {
                    var lstUnidade = unidadeRepository.retornaPorUnidade(pPesquisa);
                    foreach (var item in lstUnidade)
                    {
                        EventoPassagem eventoPassagem = new EventoPassagem();
                        eventoPassagem.Acesso = new PRO_AcessosDTO();
                        // DataHora is stamped with the current time because these entries are
                        // built from a search rather than read from a stored access record.
                        eventoPassagem.Acesso.DataHora = DateTime.Now;
                        eventoPassagem.Acesso.Bloco = item.Bloco;
                        eventoPassagem.Acesso.Unidade = item.Unidade;
                        // Residents are looked up by unit and block, so several matches in the
                        // same unit each repeat the same people list.
                        eventoPassagem.PessoasUnidade = pessoaRepository.retornaPorUnidadeEBloco(item.Unidade, item.Bloco);
                        // Image codes are de-duplicated before the batch lookup; residents with
                        // codes 7, 7 and 9 give the array [7, 9].
                        var arrCodImagens = eventoPassagem.PessoasUnidade.Select(s => s.CodigoImagem).Distinct().ToArray();
                        eventoPassagem.ImagensUnidade = imagemRepository.retornaPorListaCodigo(arrCodImagens);
                        listaRetorno.Add(eventoPassagem);
                    }
                }
                else if (pTipoPesquisa.Contains("PESSOA"))
                {
                    // Person search matches by name through retornaPorNomeContains and then
                    // reports each match's whole unit, not just the matching person.
                    var lstPessoa = pessoaRepository.retornaPorNomeContains(pPesquisa);
                    foreach (var item in lstPessoa)
                    {
                        EventoPassagem eventoPassagem = new EventoPassagem();
                        eventoPassagem.Acesso = new PRO_AcessosDTO();
                        eventoPassagem.Acesso.DataHora = DateTime.Now;
                        eventoPassagem.Acesso.Bloco = item.Bloco;
                        eventoPassagem.Acesso.Unidade = item.Unidade;
                        eventoPassagem.PessoasUnidade = pessoaRepository.retornaPorUnidadeEBloco(item.Unidade, item.Bloco);
                        var arrCodImagens = eventoPassagem.PessoasUnidade.Select(s => s.CodigoImagem).Distinct().ToArray();
                        eventoPassagem.ImagensUnidade = imagemRepository.retornaPorListaCodigo(arrCodImagens);
                        listaRetorno.Add(eventoPassagem);
                    }
                }
                else if (pTipoPesquisa.Contains("PLACA"))
                {
                    // Plate search uses a contains match, so a partial plate can return several
                    // vehicles, each producing its own entry.
                    var lstVeiculo = veiculoRepository.retornaPorPlacaContains(pPesquisa);
                    foreach (var item in lstVeiculo)
                    {
                        EventoPassagem eventoPassagem = new EventoPassagem();
                        eventoPassagem.Acesso = new PRO_AcessosDTO();
                        eventoPassagem.Acesso.DataHora = DateTime.Now;
                        eventoPassagem.Acesso.Bloco = item.Bloco;
                        eventoPassagem.Acesso.Unidade = item.Unidade;
                        eventoPassagem.PessoasUnidade = pessoaRepository.retornaPorUnidadeEBloco(item.Unidade, item.Bloco);
                        var arrCodImagens = eventoPassagem.PessoasUnidade.Select(s => s.CodigoImagem).Distinct().ToArray();
                        eventoPassagem.ImagensUnidade = imagemRepository.retornaPorListaCodigo(arrCodImagens);
                        listaRetorno.Add(eventoPassagem);
                    }
                }
                // An empty list here means the search type was recognised or not but nothing
                // matched.
                return listaRetorno;
            }
            catch (Exception e)
            {

            }
            // Reached only when an exception was swallowed, for example a null pTipoPesquisa, so
            // callers see null instead of an empty list.
            return null;
        }

        /// <summary>
        /// Same search as RetornaPesquisa2 without loading photos, so each entry carries only the
        /// unit, block and resident list.
        /// </summary>
        [HttpGet("{pPesquisa}/{pTipoPesquisa}/")]
        public List<EventoPassagem> RetornaPesquisa(string pPesquisa, string pTipoPesquisa)
        {
            try
            {
                List<EventoPassagem> listaRetorno = new List<EventoPassagem>();
                if (pTipoPesquisa.Contains("UNIDADE"))
                {
                    var lstUnidade = unidadeRepository.retornaPorUnidade(pPesquisa);
                    foreach (var item in lstUnidade)
                    {
                        EventoPassagem eventoPassagem = new EventoPassagem();
                        eventoPassagem.Acesso = new PRO_AcessosDTO();
                        eventoPassagem.Acesso.DataHora = DateTime.Now;
                        eventoPassagem.Acesso.Bloco = item.Bloco;
                        eventoPassagem.Acesso.Unidade = item.Unidade;
                        eventoPassagem.PessoasUnidade = pessoaRepository.retornaPorUnidadeEBloco(item.Unidade, item.Bloco);
                        listaRetorno.Add(eventoPassagem);
                    }
                }
                else if (pTipoPesquisa.Contains("PESSOA"))
                {
                    var lstPessoa = pessoaRepository.retornaPorNomeContains(pPesquisa);
                    foreach (var item in lstPessoa)
                    {
                        EventoPassagem eventoPassagem = new EventoPassagem();
                        eventoPassagem.Acesso = new PRO_AcessosDTO();
                        eventoPassagem.Acesso.DataHora = DateTime.Now;
                        eventoPassagem.Acesso.Bloco = item.Bloco;
                        eventoPassagem.Acesso.Unidade = item.Unidade;
                        eventoPassagem.PessoasUnidade = pessoaRepository.retornaPorUnidadeEBloco(item.Unidade, item.Bloco);
                        listaRetorno.Add(eventoPassagem);
                    }
                }
                else if (pTipoPesquisa.Contains("PLACA"))
                {
                    var lstVeiculo = veiculoRepository.retornaPorPlacaContains(pPesquisa);
                    foreach (var item in lstVeiculo)
                    {
                        EventoPassagem eventoPassagem = new EventoPassagem();
                        eventoPassagem.Acesso = new PRO_AcessosDTO();
                        eventoPassagem.Acesso.DataHora = DateTime.Now;
                        eventoPassagem.Acesso.Bloco = item.Bloco;
                        eventoPassagem.Acesso.Unidade = item.Unidade;
                        eventoPassagem.PessoasUnidade = pessoaRepository.retornaPorUnidadeEBloco(item.Unidade, item.Bloco);
                        listaRetorno.Add(eventoPassagem);
                    }
                }
                // A recognised type with no matches returns an empty list; any exception ends in
                // the null return below.
                return listaRetorno;
            }
            catch (Exception e)
            {

            }
            return null;
        }

        /// <summary>
        /// Records a panic event from the guard app; the polling actions later pick it up through
        /// ConvertEventoEmAcesso.
        /// </summary>
        [HttpGet]
        public bool Panico()
        {
            try
            {
                APL_EventoDTO evento = new APL_EventoDTO();
                // All codes are zero because the event is not tied to any client, equipment,
                // person or image.
                evento.CodigoCliente = 0;
                evento.CodigoEquipamento = 0;
                evento.CodigoEvento = 0;
                evento.CodigoImagem = 0;
                evento.CodigoPessoa = 0;
                evento.DataHora = DateTime.Now;
                evento.DescricaoEquipamento = "";
                evento.Leitora = "";
                // This name is what the polling list shows after ConvertEventoEmAcesso adds its
                // prefix.
                evento.NomePessoa = "APP VIGILANTE";
                evento.Observacao = "";
                evento.TipoEquipamento = "APP";
                // E130 is the only event type ConvertEventoEmAcesso keeps, so changing it here
                // would hide the event from every polling list.
                evento.TipoEvento = "E130";
                evento.Unidade = "";

                // True only means the save call returned without throwing; any exception is
                // swallowed and the method answers false.
                eventoRepository.salvarOuAtualizar(evento);
                return true;
            }
            catch (Exception e)
            {

            }
            return false;
        }

        /// <summary>
        /// Maps events to the access record shape so they can travel in the same list; events of
        /// any type other than E130 are silently skipped.
        /// </summary>
        private List<PRO_AcessosDTO> ConvertEventoEmAcesso(List<APL_EventoDTO> pListaEvento)
        {
            List<PRO_AcessosDTO> ListaRetorno = new List<PRO_AcessosDTO>();
            foreach (var evento in pListaEvento)
            {
                if (evento.TipoEvento == "E130")
                {
                    PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                    // The event code is placed in CodigoAcesso, so a client reading codes from the
                    // merged list receives event codes and access codes in the same field.
                    acesso.CodigoAcesso = evento.CodigoEvento;
                    // Card carries the event type string instead of a card number, which marks
                    // converted events inside the merged list.
                    acesso.Card = evento.TipoEvento;
                    acesso.CodigoCliente = evento.CodigoCliente;
                    acesso.CodigoEquipamento = evento.CodigoEquipamento;
                    acesso.CodigoImagem = evento.CodigoImagem;
                    acesso.CodigoPessoa = evento.CodigoPessoa;
                    acesso.DataHora = evento.DataHora;
                    acesso.DataHoraGerou = evento.DataHora;
                    acesso.DescricaoEquipamento = evento.DescricaoEquipamento;
                    // Example: an event named "APP VIGILANTE" becomes "(PANICO)APP VIGILANTE",
                    // with no space after the prefix.
                    acesso.NomePessoa = "(PANICO)" + evento.NomePessoa;
                    acesso.Observacao = evento.Observacao;
                    acesso.TipoEquipamento = evento.TipoEquipamento;
                    // Unidade starts from the event and is overwritten below only when the vehicle
                    // or person lookup succeeds; Bloco stays unset when neither is found.
                    acesso.Unidade = evento.Unidade;

                    // For "Veiculo" events CodigoPessoa holds a vehicle code, so block and unit
                    // come from the vehicle; all others look up a person with that code.
                    if (evento.Observacao == "Veiculo")
                    {
                        var veiculo = veiculoRepository.retornaPorCodigo(evento.CodigoPessoa);
                        if (veiculo != null)
                        {
                            acesso.Bloco = veiculo.Bloco;
                            acesso.Unidade = veiculo.Unidade;
                        }
                    }
                    else
                    {
                        var pessoa = pessoaRepository.retornaPorCodigo(evento.CodigoPessoa);
                        if (pessoa != null)
                        {
                            acesso.Bloco = pessoa.Bloco;
                            acesso.Unidade = pessoa.Unidade;
                        }
                    }

                    ListaRetorno.Add(acesso);
                }
            }
            return ListaRetorno;
        }

        /// <summary>
        /// Receives a plate-recognition alarm from a camera, records a vehicle or visitor passage,
        /// manages parking spots when enabled, and answers with the reply object the camera
        /// expects.
        /// </summary>
        [HttpPost("/LPR")]
        public ActionResult LPR([FromBody] RootAlarme pAlarme)
        {
            try
            {
                // A body without AlarmInfoPlate skips all processing and gets the bare 400 at the
                // end.
                if (pAlarme.AlarmInfoPlate != null)
                {
                    // The camera is identified by its serial number; an unknown serial skips all
                    // recording but still receives the normal reply below.
                    var alphaLPR = alphaLPRRepository.retornaPorSerial(pAlarme.AlarmInfoPlate.serialno);
                    if (alphaLPR != null)
                    {
                        // Registered vehicles are matched on the plate exactly as the camera sent
                        // it, while the visit lookups below strip hyphens and spaces first.
                        var _Veiculo = veiculoRepository.retornaPorPlaca(pAlarme.AlarmInfoPlate.result.PlateResult.license);
                        if (_Veiculo != null)
                        {
                            APL_UnidadeDTO unidade = unidadeRepository.retornaPorUnidadeEIdBloco(_Veiculo.Unidade, _Veiculo.IDScondBloco);
                            if (unidade == null)
                            {
                                unidade = new APL_UnidadeDTO();
                                unidade.Unidade = _Veiculo.Unidade;
                                unidade.Bloco = "";
                                unidade.IDScond = 0;
                                unidade.IDScondBloco = 0;
                            }

                            // Only the first parameter row is read; with no row, or spot control
                            // switched off, the plain-access branch below records the passage.
                            var parametro = parametroRepository.retornaTodos().FirstOrDefault();
                            if (parametro != null && parametro.UtilizaControleVagasAlphaLPR)
                            {
                                // A null spot list means nothing at all is recorded for this
                                // passage, neither spot change nor access.
                                var listaVagas = vagaRepository.retornaPorUnidadeEIdBloco(_Veiculo.Unidade, _Veiculo.IDScondBloco);
                                if (listaVagas != null)
                                {
                                    // Only "ENTRADA" is treated as an entry; every other Direcao
                                    // value, including "SAIDA", takes the exit branch.
                                    if (alphaLPR.Direcao == "ENTRADA")
                                    {
                                        // Available means free or already held by this vehicle,
                                        // and ordering by that boolean descending puts the
                                        // vehicle's own spot first; with spots A (free) and B
                                        // (held by this car), B is chosen.
                                        var listVagasDisponiveis = listaVagas.Where(w => w.EmUso == false || w.CodigoVeiculo == _Veiculo.CodigoVeiculo).OrderByDescending(w => w.CodigoVeiculo == _Veiculo.CodigoVeiculo).ToList();
                                        if (listVagasDisponiveis != null && listVagasDisponiveis.Count > 0)
                                        {
                                            var item = listVagasDisponiveis.FirstOrDefault();
                                            item.CodigoVeiculo = _Veiculo.CodigoVeiculo;
                                            item.EmUso = true;
                                            // The spot is saved as occupied before the access
                                            // record is written, so a failure writing the access
                                            // leaves the spot taken.
                                            vagaRepository.salvarOuAtualizar(item);

                                            //Grava o acesso
                                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                            acesso.CodigoAcesso = 0;
                                            acesso.Card = _Veiculo.Placa;
                                            acesso.CodigoImagem = _Veiculo.CodigoImagem;
                                            acesso.CodigoPessoa = _Veiculo.CodigoVeiculo;
                                            acesso.Bloco = unidade.Bloco;
                                            acesso.Unidade = unidade.Unidade;
                                            acesso.IDBloco = unidade.IDScondBloco;
                                            acesso.IDUnidade = unidade.IDScond;
                                            acesso.NomePessoa = _Veiculo.Marca + " - " + _Veiculo.Modelo + " - " + _Veiculo.Cor;
                                            acesso.CodigoCliente = _Veiculo.CodigoCliente;
                                            acesso.CodigoEquipamento = alphaLPR.Codigo;
                                            acesso.DescricaoEquipamento = alphaLPR.Descricao;
                                            acesso.DataHora = DateTime.Now;
                                            acesso.DataHoraGerou = DateTime.Now;
                                            acesso.Leitora = "";
                                            acesso.Observacao = "ENTRADA";
                                            acesso.TipoEquipamento = "LPR";
                                            acessosRespository.salvarOuAtualizar(acesso);

                                        }
                                        else
                                        {
                                            // When every spot of the unit is taken, no access is
                                            // recorded; a notification about the missing spot is
                                            // saved instead.
                                            ADM_NotificacaoDTO notificacao = new ADM_NotificacaoDTO();
                                            notificacao.CodigoReferencia = _Veiculo.CodigoVeiculo;
                                            notificacao.Codigo = 0 ;
                                            notificacao.DataCriacao = DateTime.Now;
                                            // DataEncerramento receives a fixed value while Status
                                            // is "A", matching the other LPR notifications in this
                                            // method.
                                            notificacao.DataEncerramento = Convert.ToDateTime("2000-01-01");
                                            notificacao.Descricao = "NÃO HÁ VAGA PARA O VEICULO PLACA: " + _Veiculo.Placa + " - (Bloco: " + _Veiculo.Bloco + " - Unidade:" + _Veiculo.Unidade + ") TODAS AS VAGAS ESTÃO OCUPADAS.";
                                            notificacao.Resumo = "";
                                            notificacao.Status = "A";
                                            notificacao.TipoNotificacao = "LPR - SEM VAGA";
                                            notificacao.TipoReferencia = "VEICULO";
                                            notificacao.Titulo = "RECONHECIMENTO DE PLACA - SEM VAGA";
                                            notificacao.Usuario = "";
                                            notificacaoRepository.salvarOuAtualizar(notificacao);
                                        }
                                    }
                                    else
                                    {
                                        // Exit frees every spot currently assigned to this
                                        // vehicle, which also undoes any duplicate assignments.
                                        var listVagasOcupada = listaVagas.Where(w => w.CodigoVeiculo == _Veiculo.CodigoVeiculo).ToList();
                                        if (listVagasOcupada != null && listVagasOcupada.Count > 0)
                                        {
                                            listVagasOcupada.ForEach(f =>
                                            {
                                                f.EmUso = false;
                                                f.CodigoVeiculo = 0;
                                            });
                                            // All freed spots are saved in one call; a vehicle
                                            // that held none skips the save but still gets its
                                            // exit recorded below.
                                            vagaRepository.salvarOuAtualizar(listVagasOcupada);
                                        }

                                        //Grava o acesso
                                        PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                        acesso.CodigoAcesso = 0;
                                        acesso.Card = _Veiculo.Placa;
                                        acesso.CodigoImagem = _Veiculo.CodigoImagem;
                                        acesso.CodigoPessoa = _Veiculo.CodigoVeiculo;
                                        acesso.Bloco = unidade.Bloco;
                                        acesso.Unidade = unidade.Unidade;
                                        acesso.IDBloco = unidade.IDScondBloco;
                                        acesso.IDUnidade = unidade.IDScond;
                                        acesso.NomePessoa = _Veiculo.Marca + " - " + _Veiculo.Modelo + " - " + _Veiculo.Cor;
                                        acesso.CodigoCliente = _Veiculo.CodigoCliente;
                                        acesso.CodigoEquipamento = alphaLPR.Codigo;
                                        acesso.DescricaoEquipamento = alphaLPR.Descricao;
                                        acesso.DataHora = DateTime.Now;
                                        acesso.DataHoraGerou = DateTime.Now;
                                        acesso.Leitora = "";
                                        // The exit path stores a literal "SAIDA" whatever the
                                        // camera's Direcao string is.
                                        acesso.Observacao = "SAIDA";
                                        acesso.TipoEquipamento = "LPR";
                                        acessosRespository.salvarOuAtualizar(acesso);
                                    }
                                }
                            }
                            else
                            {
                                //Grava o acesso
                                PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                // Without spot control, a registered vehicle is recorded with the
                                // camera's own Direcao as Observacao.
                                acesso.CodigoAcesso = 0;
                                acesso.Card = _Veiculo.Placa;
                                acesso.CodigoImagem = _Veiculo.CodigoImagem;
                                acesso.CodigoPessoa = _Veiculo.CodigoVeiculo;
                                acesso.Bloco = unidade.Bloco;
                                acesso.Unidade = unidade.Unidade;
                                acesso.IDBloco = unidade.IDScondBloco;
                                acesso.IDUnidade = unidade.IDScond;
                                // The name column is built from the vehicle description, joining
                                // Marca, Modelo and Cor with " - ".
                                acesso.NomePessoa = _Veiculo.Marca + " - " + _Veiculo.Modelo + " - " + _Veiculo.Cor;
                                acesso.CodigoCliente = _Veiculo.CodigoCliente;
                                acesso.CodigoEquipamento = alphaLPR.Codigo;
                                acesso.DescricaoEquipamento = alphaLPR.Descricao;
                                acesso.DataHora = DateTime.Now;
                                acesso.DataHoraGerou = DateTime.Now;
                                acesso.Leitora = "";
                                acesso.Observacao = alphaLPR.Direcao;
                                acesso.TipoEquipamento = "LPR";
                                acessosRespository.salvarOuAtualizar(acesso);
                            }
                        }
                        else
                        {
                            // Unregistered plates are checked against open visits after removing
                            // hyphens and spaces, so "ABC-1D23" is looked up as "ABC1D23".
                            var visita = visitaRepository.retornaAbertoPorVeiculo(pAlarme.AlarmInfoPlate.result.PlateResult.license.Replace("-", "").Replace(" ", ""));
                            if (visita != null)
                            {
                                // The visitor passage is only recorded on cameras that allow
                                // visitors, but the visit can still be closed below either way.
                                if (alphaLPR.PermiteVisitante)
                                {
                                    PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                    acesso.CodigoAcesso = 0;
                                    acesso.Card = visita.Placa;
                                    acesso.CodigoImagem = 0;
                                    acesso.CodigoPessoa = 0;
                                    acesso.Bloco = "";
                                    acesso.Unidade = "";
                                    acesso.IDBloco = 0;
                                    acesso.IDUnidade = 0;
                                    acesso.NomePessoa = visita.Veiculo + " - " + visita.Cor;
                                    acesso.CodigoCliente = visita.CodigoCliente;
                                    acesso.CodigoEquipamento = alphaLPR.Codigo;
                                    acesso.DescricaoEquipamento = alphaLPR.Descricao;
                                    acesso.DataHora = DateTime.Now;
                                    acesso.DataHoraGerou = DateTime.Now;
                                    acesso.Leitora = "";
                                    acesso.Observacao = alphaLPR.Direcao + " VISITANTE";
                                    acesso.TipoEquipamento = "LPR";
                                    acessosRespository.salvarOuAtualizar(acesso);
                                }

                                // An exit camera closes the open visit with status "F" and the
                                // exit time; a failure saving it is swallowed so the camera still
                                // gets its reply.
                                if (alphaLPR.Direcao == "SAIDA")
                                {
                                    visita.Status = "F";
                                    visita.DataHoraSaiu = DateTime.Now;
                                    try
                                    {
                                        visitaRepository.salvarOuAtualizar(visita);
                                    }
                                    catch (Exception e)
                                    {

                                    }
                                }
                            }
                            else
                            {
                                ADM_NotificacaoDTO notificacao = null;
                                // With no open visit, the most recent visit for the plate decides
                                // the notification: a past visit gives a visitor notice
                                // referencing that visit, none gives an unrecognised-plate notice.
                                visita = visitaRepository.retornaUltimoPorVeiculo(pAlarme.AlarmInfoPlate.result.PlateResult.license.Replace("-", "").Replace(" ", ""));
                                if (visita != null)
                                {
                                    notificacao = new ADM_NotificacaoDTO();
                                    notificacao.CodigoReferencia = visita.CodigoVisita;
                                    notificacao.Codigo = 0;
                                    notificacao.DataCriacao = DateTime.Now;
                                    notificacao.DataEncerramento = Convert.ToDateTime("2000-01-01");
                                    notificacao.Descricao = "PLACA DE VISITANTE (" + pAlarme.AlarmInfoPlate.result.PlateResult.license + ")";
                                    notificacao.Resumo = "";
                                    notificacao.Status = "A";
                                    notificacao.TipoNotificacao = "LPR - VISITANTE";
                                    notificacao.TipoReferencia = "VEICULO";
                                    notificacao.Titulo = "PLACA DE VISITANTE";
                                    notificacao.Usuario = "";
                                }
                                else
                                {
                                    notificacao = new ADM_NotificacaoDTO();
                                    notificacao.CodigoReferencia = 0;
                                    notificacao.Codigo = 0;
                                    notificacao.DataCriacao = DateTime.Now;
                                    notificacao.DataEncerramento = Convert.ToDateTime("2000-01-01");
                                    notificacao.Descricao = "PLACA NÃO RECONHECIDA OU NÃO CADASTRADA (" + pAlarme.AlarmInfoPlate.result.PlateResult.license + ")";
                                    notificacao.Resumo = "";
                                    notificacao.Status = "A";
                                    notificacao.TipoNotificacao = "LPR - ERRO LEITURA";
                                    notificacao.TipoReferencia = "VEICULO";
                                    notificacao.Titulo = "RECONHECIMENTO DE PLACA";
                                    notificacao.Usuario = "";
                                }

                                // The notification is saved only when no open one with the same
                                // description exists, so repeated reads of one plate do not pile
                                // up duplicates.
                                var notif = notificacaoRepository.retornaAbertoPorDescricao(notificacao.Descricao);
                                if (notif == null)
                                {
                                    notificacaoRepository.salvarOuAtualizar(notificacao);
                                }

                            }
                        }
                    }

                    // The reply carries a timestamp: the current local time expressed as seconds
                    // counted from DateTime's zero tick, turned into a string.
                    TimeSpan t = TimeSpan.FromTicks(DateTime.Now.Ticks);
                    Response_Alarminfoplate respostaAlarme = new Response_Alarminfoplate();
                    respostaAlarme.info = "Ok";
                    // The reply fields content, is_pay and info carry fixed values on every
                    // successful path, whatever was recorded.
                    respostaAlarme.content = "retransfer_stop";
                    respostaAlarme.is_pay = "true";
                    // Both serial channels, 0 and 1, receive the same payload; dataLen is the
                    // length of the plain string, not of its base64 form, so "12.5" is sent as
                    // "MTIuNQ==" with dataLen 4.
                    respostaAlarme.serialData = new Serialdata[]{
                    new Serialdata{
                        serialChannel = 0,
                        data = Convert.ToBase64String(Encoding.UTF8.GetBytes(t.TotalSeconds.ToString())),
                        dataLen=t.TotalSeconds.ToString().Length
                    },
                    new Serialdata{
                        serialChannel = 1,
                        data = Convert.ToBase64String(Encoding.UTF8.GetBytes(t.TotalSeconds.ToString())),
                        dataLen = t.TotalSeconds.ToString().Length
                    }
                };
                    // The reply object is wrapped in a property named stream, so the JSON root has
                    // that single field.
                    return Ok(new { stream = respostaAlarme });
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            // Reached only when AlarmInfoPlate was missing; exceptions above return 400 with their
            // message instead.
            return BadRequest();
        }

        /// <summary>
        /// Camera heartbeat endpoint that also serves as the command queue: queued commands go out
        /// one per heartbeat and are closed when the camera reports the result.
        /// </summary>
        [HttpPost("/HeartBeatLPR")]
        public ActionResult HeartBeatLPR([FromBody] RootHeartBeat hb)
        {
            try
            {
                // Heartbeat is checked first, so a body carrying both a heartbeat and a whitelist
                // response is handled only as a heartbeat.
                if (hb.Heartbeat != null)
                {
                    var alphaLPR = alphaLPRRepository.retornaPorSerial(hb.Heartbeat.serialno);
                    if (alphaLPR != null)
                    {
                        // The first open command for this camera is the one delivered; the rest
                        // wait for later heartbeats.
                        var lstExec = filaExecAlphaLPRRespository.retornaListaAbertoPorCodigoEquipamento(alphaLPR.Codigo);
                        if (lstExec.Count > 0)
                        {
                            var item = lstExec[0];
                            var strRet = item.Cmd;

                            // Marking the command as sent before replying keeps it from being
                            // delivered again on the next heartbeat.
                            lstExec[0].Status = "ENVIADO";
                            filaExecAlphaLPRRespository.salvarOuAtualizar(lstExec[0]);
                            // The command text becomes the HTTP body; with nothing queued or an
                            // unknown serial the camera gets an empty 200.
                            return Ok(strRet);
                        }
                    }
                    return Ok();
                }
                else if (hb.Response_AddWhiteList != null && hb.Response_AddWhiteList.reponse != null)
                {
                    // A whitelist response closes the oldest command in sent state for this
                    // camera, storing the camera's reply text on it.
                    var alphaLPR = alphaLPRRepository.retornaPorSerial(hb.Response_AddWhiteList.serialno);
                    if (alphaLPR != null)
                    {
                        // When no sent command exists, indexing element 0 throws, and the outer
                        // catch still answers 200.
                        var lstExec = filaExecAlphaLPRRespository.retornaListaEnviadoPorCodigoEquipamento(alphaLPR.Codigo);
                        lstExec[0].CmdResponse = hb.Response_AddWhiteList.reponse;
                        var item = lstExec[0];
                        // FINALIZADO is the last state of the queue cycle, after open and ENVIADO.
                        item.Status = "FINALIZADO";
                        filaExecAlphaLPRRespository.salvarOuAtualizar(lstExec[0]);
                    }
                    return Ok();
                }
                else if (hb.Response_whiteList != null)
                {
                    // Responses of this other kind are acknowledged without being stored.
                    return Ok();
                }
            }
            catch (Exception e)
            {
                // Every path answers 200, even after an exception, so the camera never receives an
                // error status from this endpoint.
                return Ok();
            }
            return Ok();
        }

        /// <summary>
        /// Sends the daily access report email, whose header shows the previous day's date,
        /// optionally with that day's PDF attached.
        /// </summary>
        [HttpPost("/RelatorioEmail/")]
        public IActionResult RelatorioEmail([FromHeader] string pTokenAPI, [FromHeader] string pEmail, [FromHeader] string pListaAcessos)
        {
            // The token header is compared against a fixed value; any other value, including a
            // missing header, returns 401 before anything else runs.
            if (pTokenAPI != "<API_TOKEN>") return Unauthorized();

            // The recipient header is replaced with a fixed address, so the value the caller sends
            // is never used.
            pEmail = "relatorios@empresa.example";

            try
            {
                // The first parameter row provides the sender and the SMTP settings; with no row,
                // building the message throws and the catch returns 400.
                var parametro = parametroRepository.retornaTodos().FirstOrDefault();

                var HTML = new StringBuilder();

                #region HTML

                HTML.AppendLine("<!DOCTYPE html> ");
                HTML.AppendLine("<html>");
                HTML.AppendLine("<head lang='pt-BR'>");
                HTML.AppendLine("    <!-- Required meta tags -->");
                HTML.AppendLine("    <meta charset='utf-8'>");
                HTML.AppendLine("    <meta name='viewport' content='width=device-width, initial-scale=1'>");

                HTML.AppendLine("    <!-- Bootstrap CSS -->");
                HTML.AppendLine("    <link href='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/css/bootstrap.min.css' rel='stylesheet' integrity='sha384-+0n0xVW2eSR5OomGNYDnhzAbDsOXxcvSN1TPprVMTNDbiYZCxYbOOl7+AMvyTG2x' crossorigin='anonymous'>");
                HTML.AppendLine("    <title>RELATÓRIO DIÁRIO DE ACESSOS</title>");
                HTML.AppendLine("</head>");
                HTML.AppendLine("<body>");
                HTML.AppendLine("    <br/>");
                HTML.AppendLine("    <div class='container'>");
                HTML.AppendLine("        <div class='row'>");
                HTML.AppendLine("            <div class='col-12'>");
                HTML.AppendLine("                <div class='card text-center'>");
                HTML.AppendLine("                    <div class='card-header'>");
                // The header shows yesterday's date in dd/MM/yyyy, computed from the server's
                // local clock.
                HTML.AppendLine("                       RELATÓRIO DE ACESSOS - " + DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy") + ".");
                HTML.AppendLine("                    </div>");
                HTML.AppendLine("                    <div class='card-body'>");
                HTML.AppendLine("                        <h5 class='card-title'></h5>");
                HTML.AppendLine("                        <br />");
                // The literal "VAZIA" is the only value the list header is checked against; it
                // adds the no-access sentence here and suppresses the attachments below.
                if (pListaAcessos == "VAZIA")
                {
                    HTML.AppendLine("                        <p>Não houve acessos no período.</p>");
                }
                HTML.AppendLine("                        <br />");
                HTML.AppendLine("                        <br />");
                HTML.AppendLine("                        <p class='card-text'>Não responda este email.</p>");

                HTML.AppendLine("                    </div>");
                HTML.AppendLine("                    <div class='card-footer text-muted'>");
                HTML.AppendLine("                        ");
                HTML.AppendLine("                    </div>");
                HTML.AppendLine("                </div>");
                HTML.AppendLine("            </div>");
                HTML.AppendLine("        </div>");
                HTML.AppendLine("    </div>");
                HTML.AppendLine("    <script src='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/js/bootstrap.bundle.min.js' integrity='sha384-gtEjrD/SeCtmISkJkNUaaKMoLD0//ElJ19smozuHV6z3Iehds+3Ulb9Bn9Plx0x4' crossorigin='anonymous'>");
                HTML.AppendLine("    </script>");
                HTML.AppendLine("</body>");
                HTML.AppendLine("</html>");

                #endregion

                // Subject and body are fixed here; SendEmail later marks the body as HTML.
                using (System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(parametro.EmailUsuario, pEmail, "RELATÓRIO DE ACESSOS", HTML.ToString()))
                {
                    if (parametro.EmailRelatorios != null)
                    {
                        // EmailRelatorios is a semicolon-separated list, and each entry is added
                        // as a blind copy; an empty entry, such as one left by a trailing
                        // semicolon, makes Bcc.Add throw and the action return 400.
                        var arrEmails = parametro.EmailRelatorios.Split(';');
                        foreach (var item in arrEmails)
                        {
                            mail.Bcc.Add(item);
                            // The attachment is added inside the loop, so a list with two entries
                            // attaches the same PDF twice.
                            if (pListaAcessos != "VAZIA")
                            {
                                var pasta = "C:\\Users\\Relatorios\\";
                                // The file name is yesterday's date as yyyyMMdd followed by .pdf,
                                // read from a fixed folder on the server.
                                var arq = pasta + DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + ".pdf";
                                mail.Attachments.Add(new System.Net.Mail.Attachment(arq));
                            }
                        }
                    }
                    // SendEmail swallows SMTP errors and returns false, which is reported here as
                    // a bare 400.
                    if (SendEmail(parametro, mail))
                    {
                        HTML.Clear();
                        return Ok();
                    }
                    return BadRequest();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Pushes or removes a visitor's face on every facial reader linked to route 66 and returns
        /// one status row per reader.
        /// </summary>
        [HttpPost("/SincronizaFacialVisitante")]
        public async Task<ActionResult> SincronizaFacialVisitante([FromHeader] string pCodVisita, [FromHeader] string pCodCliente, [FromHeader] string action, [FromHeader] string UtilizaExpiraExtendido)
        {
            try
            {
                APL_RotaDTO rota = new APL_RotaDTO();
                string resultado = "";

                // Convert.ToInt32 turns a missing header into 0 and throws on non-numeric text,
                // which the catch returns as 400.
                var codigoVisita = Convert.ToInt32(pCodVisita);
                var codigoCliente = Convert.ToInt32(pCodCliente);

                var visita = visitaRepository.retornaPorCodigo(codigoVisita);
                if (visita != null)
                {
                    var visitante = visitanteRepository.retornaPorCodigo(visita.CodigoVisitante);
                    // Visitors without a stored photo (image code 0 or below) are rejected with
                    // 400, since there is no face to send.
                    if (visitante != null && visitante.CodigoImagem > 0)
                    {
                        APL_PessoaDTO pessoa = new APL_PessoaDTO();
                        string CodigoConcat = visitante.CodigoVisitante.ToString();
                        // The visitor code is padded to eight digits with a leading digit that
                        // encodes its length: 42 becomes "60000042" and 5 becomes "70000005";
                        // codes of seven or more digits only get a leading "1".
                        CodigoConcat = CodigoConcat.Length == 1 ? "7000000" + CodigoConcat : (CodigoConcat.Length == 2 ? "600000" + CodigoConcat : (CodigoConcat.Length == 3 ? "50000" + CodigoConcat : (CodigoConcat.Length == 4 ? "4000" + CodigoConcat : (CodigoConcat.Length == 5 ? "300" + CodigoConcat : (CodigoConcat.Length == 6 ? "20" + CodigoConcat : "1" + CodigoConcat)))));
                        pessoa.Bloco = visita.Bloco;
                        pessoa.Unidade = visita.UnidadeVisitada;
                        // A code of ten digits becomes eleven digits after padding, which
                        // Convert.ToInt32 rejects with OverflowException, ending in 400.
                        pessoa.CodigoPessoa = Convert.ToInt32(CodigoConcat);
                        pessoa.Nome = visitante.Nome;
                        pessoa.CodigoImagem = visitante.CodigoImagem;

                        // On INSERT the local record is saved before any reader is contacted, so
                        // resultado is still empty and its Log ends with " - ".
                        if (action == "INSERT")
                        {
                            //Grava na dbase para agilizar o processo
                            APL_VisitanteFacialDTO vFacial = new APL_VisitanteFacialDTO();
                            vFacial.CodigoFacialVisitante = pessoa.CodigoPessoa.ToString();
                            vFacial.CodigoVisitante = visitante.CodigoVisitante;
                            vFacial.CodigoVisita = visita.CodigoVisita;
                            vFacial.DataVisita = DateTime.Now;
                            vFacial.Status = "VISITANTE SALVO";
                            vFacial.Log = "SINCRONISMO - " + DateTime.Now.ToString() + " - " + resultado;
                            visitanteFacialRepository.salvarOuAtualizar(vFacial);
                        }

                        // The photo is loaded once and shared by every reader; Initialize forces
                        // NHibernate to load it if an uninitialised proxy was returned.
                        APL_ImagemDTO imagem = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);
                        if (!NHibernate.NHibernateUtil.IsInitialized(imagem))
                            NHibernate.NHibernateUtil.Initialize(imagem);

                        List<PRO_LeitorFacialDTO> lst = leitorFacialRepository.retornaTodos().ToList();
                        // Route number 66 defines which readers receive visitors; if it is
                        // missing, rota is null, reading CodigoRota throws and the action returns
                        // 400.
                        rota = rotaRepository.retornaPorNumero(66);

                        List<APL_RotaEquipamentoDTO> rotaEquipamentos = rotaEquipamentoRepository.retornaPorCodigoRota(rota.CodigoRota);
                        List<APL_VisitanteFacialStatusDTO> listaRetorno = new List<APL_VisitanteFacialStatusDTO>();

                        if (rotaEquipamentos != null && rotaEquipamentos.Count > 0)
                        {
                            foreach (var item in rotaEquipamentos)
                            {
                                // Each route entry is matched to a reader by code; a route entry
                                // without a matching reader leaves equipamento null, which throws
                                // and aborts the remaining readers with 400.
                                PRO_LeitorFacialDTO equipamento = lst.Where(W => W.CodigoLeitor == item.CodigoEquipamento).FirstOrDefault();

                                // Only three Marca values are handled; for any other brand
                                // resultado keeps the text of the previous reader, since it is not
                                // reset per iteration.
                                switch (equipamento.Marca)
                                {
                                    case "INTELBRAS":
                                        using (var conexao = new csConexaoIntelbrasFacial())
                                        {
                                            if (action == "INSERT")
                                            {
                                                // Convert.ToBoolean accepts "true" or "false" in any
                                                // case, treats a missing header as false and throws
                                                // on other text; it is only read for INSERT.
                                                resultado = conexao.EnviarFace(equipamento, pessoa, imagem, false, Convert.ToBoolean(UtilizaExpiraExtendido));
                                            }
                                            else if (action == "DELETE")
                                            {
                                                resultado = conexao.EnviarFace(equipamento, pessoa, imagem, true, false);
                                            }
                                        }
                                        break;
                                    case "CONTROLID":
                                        using (var conexao = new csConexaoControlIDFacial(equipamento, imagem))
                                        {
                                            if (action == "INSERT")
                                            {
                                                resultado = conexao.Sincronizar(pessoa, false, null, Convert.ToBoolean(UtilizaExpiraExtendido));
                                            }
                                            else if (action == "DELETE")
                                            {
                                                resultado = conexao.Sincronizar(pessoa, true, null, false);
                                            }
                                        }
                                        break;
                                    case "HIKVISION":
                                        // This brand's connection also receives the first
                                        // parameter row, loaded again for each reader of that
                                        // brand.
                                        using (var conexao = new csConexaoHikivisionFacial(equipamento, parametroRepository.retornaTodos().FirstOrDefault()))
                                        {
                                            if (action == "INSERT")
                                            {
                                                resultado = conexao.EnviarPessoa(pessoa, Convert.ToBoolean(UtilizaExpiraExtendido));
                                            }
                                            else if (action == "DELETE")
                                            {
                                                // The delete call returns a boolean, mapped to
                                                // "SUCESSO" or "ERRO" so the status check below can
                                                // treat every brand the same way.
                                                resultado = conexao.DeletarPessoa(pessoa) ? "SUCESSO" : "ERRO";
                                            }
                                        }
                                        break;
                                }

                                // One status row per route entry is built; the rows are returned
                                // to the caller and not saved here.
                                var status = new APL_VisitanteFacialStatusDTO();
                                status.CodigoLeitorFacial = equipamento.CodigoLeitor;
                                status.DescricaoLeitorFacial = equipamento.Descricao;
                                status.CodigoVisita = visita.CodigoVisita;
                                status.CodigoVisitanteFacial = pessoa.CodigoPessoa;
                                // Any occurrence of "ERRO" in the connection's text marks the
                                // reader as failed; an action other than INSERT or DELETE leaves
                                // resultado empty and reports OK with an "EXCLUSAO - " log.
                                status.Status = resultado.Contains("ERRO") ? "ERRO" : "OK";
                                status.Log = action == "INSERT" ? "SINCRONISMO - " + resultado : "EXCLUSAO - " + resultado;
                                status.DataCadastro = DateTime.Now;
                                status.CodigoVisitante = visitante.CodigoVisitante;
                                listaRetorno.Add(status);
                            }
                        }

                        // An empty list is returned when the route has no equipment linked.
                        return Ok(listaRetorno);
                    }
                }

                // A missing visit, or a visitor without a photo, ends here with 400.
                return BadRequest();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Sends or removes a visitor's QR code on the readers of route 66, then records the
        /// combined outcome in the local visitor record.
        /// </summary>
        [HttpPost("/SincronizaQRVisitante")]
        public ActionResult SincronizaQRVisitante([FromHeader] string pCodVisita, [FromHeader] string pCodCliente, [FromHeader] string action)
        {
            try
            {
                APL_RotaDTO rota = new APL_RotaDTO();
                string resultado = "";

                var codigoVisita = Convert.ToInt32(pCodVisita);
                var codigoCliente = Convert.ToInt32(pCodCliente);

                var visita = visitaRepository.retornaPorCodigo(codigoVisita);
                if (visita != null)
                {
                    var visitante = visitanteRepository.retornaPorCodigo(visita.CodigoVisitante);
                    // Requires a non-empty QrCodeVisitante on the visit; the visitor's photo is
                    // not needed on this path.
                    if (visitante != null && visita.QrCodeVisitante != "" && visita.QrCodeVisitante != null)
                    {
                        APL_PessoaDTO pessoa = new APL_PessoaDTO();
                        string CodigoConcat = visitante.CodigoVisitante.ToString();
                        CodigoConcat = CodigoConcat.Length == 1 ? "7000000" + CodigoConcat : (CodigoConcat.Length == 2 ? "600000" + CodigoConcat : (CodigoConcat.Length == 3 ? "50000" + CodigoConcat : (CodigoConcat.Length == 4 ? "4000" + CodigoConcat : (CodigoConcat.Length == 5 ? "300" + CodigoConcat : (CodigoConcat.Length == 6 ? "20" + CodigoConcat : "1" + CodigoConcat)))));
                        pessoa.Bloco = visita.Bloco;
                        pessoa.Unidade = visita.UnidadeVisitada;
                        pessoa.CodigoPessoa = Convert.ToInt32(CodigoConcat);
                        pessoa.Nome = visitante.Nome;
                        pessoa.CodigoImagem = visitante.CodigoImagem;


                        List<PRO_LeitorFacialDTO> lst = leitorFacialRepository.retornaTodos().ToList();
                        rota = rotaRepository.retornaPorNumero(66);

                        List<APL_RotaEquipamentoDTO> rotaEquipamentos = rotaEquipamentoRepository.retornaPorCodigoRota(rota.CodigoRota);

                        if (rotaEquipamentos != null && rotaEquipamentos.Count > 0)
                        {
                            foreach (var item in rotaEquipamentos)
                            {
                                PRO_LeitorFacialDTO equipamento = lst.Where(W => W.CodigoLeitor == item.CodigoEquipamento).FirstOrDefault();

                                // Only one Marca is handled here; readers of other brands add
                                // nothing to resultado.
                                switch (equipamento.Marca)
                                {
                                    case "CONTROLID":
                                        // No image is passed, because only the QR code and the
                                        // person data are synchronised.
                                        using (var conexao = new csConexaoControlIDFacial(equipamento, null))
                                        {
                                            if (action == "INSERT")
                                            {
                                                // Results accumulate across readers; two readers
                                                // answering "SUCESSO" and "ERRO x" give " @@ A(h1) -
                                                // SUCESSO @@ B(h2) - ERRO x".
                                                resultado = resultado + " @@ " + equipamento.Descricao + "(" + equipamento.Host + ") - " + conexao.Sincronizar(pessoa, false, visita.QrCodeVisitante, false);
                                            }
                                            else if (action == "DELETE")
                                            {
                                                resultado = resultado + " @@ " + equipamento.Descricao + "(" + equipamento.Host + ") - " + conexao.Sincronizar(pessoa, true, visita.QrCodeVisitante, false);
                                            }
                                        }
                                        break;
                                }
                            }

                            // The local record is written after all readers answered, and only
                            // when the route has equipment, because this block sits inside that
                            // check.
                            if (action == "INSERT")
                            {
                                //Grava na dbase para agilizar o processo
                                APL_VisitanteFacialDTO vFacial = new APL_VisitanteFacialDTO();
                                vFacial.CodigoFacialVisitante = pessoa.CodigoPessoa.ToString();
                                vFacial.CodigoVisitante = visitante.CodigoVisitante;
                                vFacial.CodigoVisita = visita.CodigoVisita;
                                vFacial.DataVisita = DateTime.Now;
                                // Both words present gives SINCRONISMO PARCIAL, no "SUCESSO" gives
                                // NAO SINCRONIZADO, otherwise SINCRONIZADO; an empty resultado
                                // from no handled readers gives NAO SINCRONIZADO.
                                vFacial.Status = resultado.Contains("ERRO") && resultado.Contains("SUCESSO") ? "SINCRONISMO PARCIAL" : (!resultado.Contains("SUCESSO") ? "NAO SINCRONIZADO" : "SINCRONIZADO");
                                vFacial.Log = "SINCRONISMO - " + DateTime.Now.ToString() + " - " + resultado;
                                visitanteFacialRepository.salvarOuAtualizar(vFacial);
                            }
                            else
                            {
                                //Exclui o visitante facial caso a exclusão tenha sido efetuada com sucesso no equipamento
                                var facialVisitante = visitanteFacialRepository.retornaPorCodigoVisitante(visitante.CodigoVisitante.ToString());
                                // Every action other than INSERT, not only DELETE, reaches this
                                // branch; the record is kept and re-marked only when it exists and
                                // some reader reported "ERRO".
                                if (facialVisitante != null && resultado.Contains("ERRO"))
                                {
                                    //Marca como excluido
                                    facialVisitante.Status = resultado.Contains("ERRO") && resultado.Contains("SUCESSO") ? "EXCLUSAO PARCIAL" : (!resultado.Contains("SUCESSO") ? "NAO EXCLUIDO" : "EXCLUIDO");
                                    // Log is appended to, not replaced, so earlier synchronisation
                                    // entries are kept above the new line.
                                    facialVisitante.Log += "\nEXCLUSAO " + DateTime.Now.ToString() + " - " + resultado;
                                    visitanteFacialRepository.salvarOuAtualizar(facialVisitante);
                                }
                                else
                                {
                                    // Without any "ERRO" in resultado, or when no record was
                                    // found, the lookup result is passed to excluir, which then
                                    // receives null in the second case.
                                    visitanteFacialRepository.excluir(facialVisitante);
                                }
                            }
                        }

                        // Success is reported whether or not any reader was contacted; details
                        // only land in the local record.
                        return Ok();
                    }
                }

                return BadRequest();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Emails the terms-of-use page to the address in the body, filled with the resident,
        /// vehicle and tag data.
        /// </summary>
        [HttpPost("/SemPararEmail/")]
        public IActionResult EmailSemParar([FromHeader] string pTokenAPI, [FromBody] ItensEmailSemParar pItensEmail)
        {
            // Same fixed token check as RelatorioEmail; a mismatch returns 401 before any data is
            // read.
            if (pTokenAPI != "<API_TOKEN>") return Unauthorized();


            try
            {
                var parametro = parametroRepository.retornaTodos().FirstOrDefault();

                // The logo comes from the embedded resources and is re-encoded as JPEG bytes so it
                // can be inlined in the page as base64.
                var ImagemPadrao = Rennerio.Acesso.API.Properties.Resources.talverioLogo;
                byte[] bitmapData;
                using (var stream = new System.IO.MemoryStream())
                {
                    ImagemPadrao.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    bitmapData = stream.ToArray();
                }
                // The base64 text is embedded in the img tag's data URI, so the email needs no
                // separate attachment for the logo.
                var ImagemBase64 = Convert.ToBase64String(bitmapData);

                // A body with Marca "A" and Modelo "B" produces "A/B" for the table column.
                var marcaModelo = pItensEmail.Marca + "/" + pItensEmail.Modelo;

                var HTML = new StringBuilder();

                #region "Tabela Email"

                HTML.AppendLine("<!DOCTYPE html> ");
                HTML.AppendLine("<html>");
                HTML.AppendLine("<head lang='pt-BR'>");
                HTML.AppendLine("    <!-- Required meta tags -->");
                HTML.AppendLine("    <meta charset='utf-8'>");
                HTML.AppendLine("    <meta name='viewport' content='width=device-width, initial-scale=1'>");

                HTML.AppendLine("    <!-- Bootstrap CSS -->");
                HTML.AppendLine("    <link href='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/css/bootstrap.min.css' rel='stylesheet' integrity='sha384-+0n0xVW2eSR5OomGNYDnhzAbDsOXxcvSN1TPprVMTNDbiYZCxYbOOl7+AMvyTG2x' crossorigin='anonymous'>");
                HTML.AppendLine("    <title>APRESENTAÇÃO SISTEMA SEM PARAR</title>");
                HTML.AppendLine("</head>");
                HTML.AppendLine("<body>");
                HTML.AppendLine("    <br/>");
                HTML.AppendLine("    <div class='container'>");
                HTML.AppendLine("        <div class='row'>");
                HTML.AppendLine("            <div class='col-12'>");
                HTML.AppendLine("                <div class='card text-center'>");
                HTML.AppendLine("                    <div class='card-header'>");
                // Client name and unit come straight from the request body; body values are
                // concatenated into the HTML unchanged.
                HTML.AppendLine("                    Condomínio " + pItensEmail.NomeCliente + " - Unidade " + pItensEmail.Unidade);
                HTML.AppendLine("                    <br/>");
                HTML.AppendLine("                       Termo de Recebimento e Condições de Uso " + DateTime.Now.ToString("dd/MM/yyyy") + ".");
                HTML.AppendLine("                    </div>");
                HTML.AppendLine("                    <div class='card-body'>");
                HTML.AppendLine("                        <h5 class='card-title'></h5>");
                HTML.AppendLine("                        <br />");
                HTML.AppendLine("                        <p class='card-text'>");
                HTML.AppendLine("         Declaro que li e concordo com este Termo, estando ciente que:");
                HTML.AppendLine("        <br /><br />");
                HTML.AppendLine("        · A Sem Parar não é responsável pela segurança e o controle de acesso do condomínio, sendo esta de única e exclusiva responsabilidade da CYROFEN.");
                HTML.AppendLine("        <br /><br />");
                HTML.AppendLine("        · Para que meu veículo tenha acesso ao condomínio receberei da CYROFEN o(s) sticker(s) abaixo identificado(s), ciente de que, deverei utilizá-lo exclusivamente para acesso em meu condomínio e caso queira contratar outros serviços do Sem Parar, deverei entrar em contato com a Sem Parar caso queira tornar-se cliente.");
                HTML.AppendLine("        <br /><br />");
                HTML.AppendLine("        · Desde já autorizo a Sem Parar terá acesso aos meus dados constantes neste Termo: nome completo; telefone; placa, marca, modelo, cor e ano do veículo; email; CPF; RG e unidade do condomínio em que reside.");
                HTML.AppendLine("        <br /><br />");
                HTML.AppendLine("        · Autorizo que estes dados sejam compartilhados com a CYROFEN para a prestação dos serviços de controle de acesso em meu condomínio.");
                HTML.AppendLine("        <br /><br />");
                HTML.AppendLine("        · O Sem Parar utilizará os dados informados neste documento com o fim exclusivo de atuar como parceira da Parceira para os fins específicos de propiciar o acesso da Parceria à tecnologia RFID explorada pela Sem Parar, do mesmo modo que a Parceira atuará como parceira da Sem Parar para os fins específicos de operacionalizar a instalação da tecnologia RFID explorada pela Sem Parar nos condomínios, nos quais a Parceria presta serviços.");
                HTML.AppendLine("        <br /><br />");
                HTML.AppendLine("        Declaro que aceito receber comunicações contendo informações de promoções, produtos e serviços do Sem Parar.");
                HTML.AppendLine("    </p>");
                HTML.AppendLine("    <br />");
                HTML.AppendLine("<table class=\"table table-bordered table-striped\">");
                HTML.AppendLine("  <thead>");
                HTML.AppendLine("    <tr>");
                HTML.AppendLine("      <th>Responsável</th>");
                HTML.AppendLine("      <th>Placa</th>");
                HTML.AppendLine("      <th>Marca/Modelo</th>");
                HTML.AppendLine("      <th>Nº Sticker</th>");
                HTML.AppendLine("    </tr>");
                HTML.AppendLine("  </thead>");
                HTML.AppendLine("  <tbody>");
                HTML.AppendLine("    <tr>");
                HTML.AppendLine("      <td>" + pItensEmail.Responsavel + "</td>");
                HTML.AppendLine("      <td>" + pItensEmail.Placa + "</td>");
                HTML.AppendLine("      <td>" + marcaModelo + "</td>");
                HTML.AppendLine("      <td>" + pItensEmail.pTag + "</td>");
                HTML.AppendLine("    </tr>");
                HTML.AppendLine("  </tbody>");
                HTML.AppendLine("</table>");
                HTML.AppendLine("    <br />");
                // The month is written with format "MMMM", so its name follows the server's
                // current culture.
                HTML.AppendLine("    <strong>Cidade: " + pItensEmail.CidadeCliente + ", "+ DateTime.Now.ToString("dd") + " de " + DateTime.Now.ToString("MMMM") +" de " + DateTime.Now.ToString("yyyy") + "</strong>");
                HTML.AppendLine("    <br />");
                HTML.AppendLine("    <p>Nome Completo: " + pItensEmail.Responsavel + "</p>");
                HTML.AppendLine("    <p>CPF: " + pItensEmail.Cpf + "</p>");
                HTML.AppendLine("    <p>RG: " + pItensEmail.Rg + "</p>");
                HTML.AppendLine("    <p>Email: " + pItensEmail.Email + "</p>");
                HTML.AppendLine("    <p>Telefone: " + pItensEmail.Celular + "</p>");
                HTML.AppendLine("                    <div class='float-end'>");
                HTML.AppendLine("                        <img src='data:image/png;base64," + ImagemBase64 + "' alt='Talverio Logo' width='100'>");
                HTML.AppendLine("                    </div>");
                HTML.AppendLine("    <p class='card-text'><strong><u>Não responda este email.</u></strong></p>");
                HTML.AppendLine("                    </div>");
                HTML.AppendLine("                    <div class='card-footer text-muted'>");
                HTML.AppendLine("                        ");
                HTML.AppendLine("                    </div>");
                HTML.AppendLine("                </div>");
                HTML.AppendLine("            </div>");
                HTML.AppendLine("        </div>");
                HTML.AppendLine("    </div>");
                HTML.AppendLine("    <script src='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/js/bootstrap.bundle.min.js' integrity='sha384-gtEjrD/SeCtmISkJkNUaaKMoLD0//ElJ19smozuHV6z3Iehds+3Ulb9Bn9Plx0x4' crossorigin='anonymous'>");
                HTML.AppendLine("    </script>");
                HTML.AppendLine("</body>");
                HTML.AppendLine("</html>");

                #endregion

                // The email goes to the address given in the body, sent from the parameter row's
                // EmailUsuario; a missing parameter row throws and returns 400.
                using (System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(parametro.EmailUsuario, pItensEmail.Email, "SISTEMA SEM PARAR", HTML.ToString()))
                {
                    if (SendEmail(parametro, mail))
                    {
                        HTML.Clear();
                        return Ok();
                    }
                    return BadRequest();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        #region "API AntiPassback"
        /// <summary>
        /// Triggers an actuator through Acionamento using this controller's session; outcomes are
        /// 200, 400 with a message, or 401 for a wrong token.
        /// </summary>
        [HttpGet]
        public IActionResult AcionadorV2([FromHeader] string pTokenAPI, [FromHeader] string pCodigoAcionador)
        {
            if (pTokenAPI != "<API_TOKEN>") return Unauthorized();

            // This conversion sits outside any try: non-numeric text throws and the exception
            // leaves the action unhandled, while a missing header becomes code 0.
            int codigoAcionador = Convert.ToInt32(pCodigoAcionador);
            var acionador = acionadorRepository.retornaPorCodigo(codigoAcionador);
            if (acionador != null)
            {
                Acionamento acionamento = new Acionamento();
                // The boolean from Acionamento alone decides between 200 and the failure message.
                if (acionamento.Acionar(session, acionador))
                    return Ok();
                else
                    return BadRequest("Não foi possivel acionar!");
            }
            // An unknown code, including 0 from a missing header, ends here.
            return BadRequest("Acionador nao encontrado!");
        }
        #endregion

        #region "Funções"

        /// <summary>
        /// Sends one message through SMTP settings taken from the parameter row and reports success
        /// as a boolean; both callers pass two arguments, so bodies are always sent as HTML.
        /// </summary>
        private bool SendEmail(ADM_ParametroDTO pParametro, System.Net.Mail.MailMessage pMail, bool pHtml = true)
        {
            try
            {
                // EmailPorta is converted with Convert.ToInt32, so a non-numeric port throws
                // inside the try and the method returns false.
                using (var smtp = new System.Net.Mail.SmtpClient(pParametro.EmailHost, Convert.ToInt32(pParametro.EmailPorta)))
                {
                    smtp.UseDefaultCredentials = pParametro.EmailUsaConfigPadrao;
                    smtp.EnableSsl = pParametro.EmailHabilitaSSL;
                    smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                    // Credentials is assigned after UseDefaultCredentials, and that later
                    // assignment replaces whatever the flag set, so the explicit user and password
                    // are what the client ends up using.
                    smtp.Credentials = new NetworkCredential(pParametro.EmailUsuario, pParametro.EmailSenha);
                    // The HTML flag is set on the message here, just before sending, not by the
                    // callers.
                    pMail.IsBodyHtml = pHtml;
                    // Send blocks until the server accepts or rejects the message; only a normal
                    // return counts as success.
                    smtp.Send(pMail);
                    return true;
                }
            }
            catch (Exception e)
            {

            }
            // Any exception during setup or sending lands here, so the caller cannot tell a bad
            // port from a refused login.
            return false;
        }

        /// <summary>
        /// Sends an ACIONAR command for one actuator as a single UDP datagram to the server named
        /// in the parameter row and returns whether it was sent.
        /// </summary>
        private bool Acionar(int pCodigoAcionador)
        {
            try
            {
                APL_AcionadorDTO acionador = null;
                ADM_ParametroDTO parametroDTO = null;
                // Both the first parameter row and the actuator are loaded fresh, so the body sent
                // by AcionadorApp only supplies the code.
                parametroDTO = parametroRepository.retornaTodos().FirstOrDefault();
                acionador = acionadorRepository.retornaPorCodigo(pCodigoAcionador);

                try
                {
                    // A missing parameter row or unknown actuator skips the send and returns
                    // false.
                    if (parametroDTO != null && acionador != null)
                    {
                        // HostServer must be a literal IP address: a host name makes
                        // IPAddress.Parse throw, which the inner catch swallows, and the method
                        // returns false. The port is fixed at 7550.
                        IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(parametroDTO.HostServer), 7550);
                        using (UdpClient udpClient = new UdpClient())
                        {
                            //Cria o comando para enviar
                            Comando comando = new Comando();
                            comando.TipoEquipamento = "ACIONAR";
                            // The actuator is serialised to JSON on its own and stored as a string
                            // inside Parametros, so the receiver has to decode JSON twice.
                            comando.Parametros = new string[] { JsonConvert.SerializeObject(acionador) };
                            //Serializa o comando
                            var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                            // UDP gives no delivery confirmation, so success only means the
                            // datagram was handed to the network stack.
                            udpClient.Send(data, data.Count(), remoteEP);
                        }
                        // True is returned as soon as Send returns, without waiting for any answer
                        // from the receiver.
                        return true;
                    }
                }
                catch (Exception e)
                {

                }
            }
            catch (Exception e)
            {

            }

            // Every failure path, including the swallowed exceptions, ends with false.
            return false;
        }
        #endregion
    }

}
