/*
 * Serves an internal HTTP API under WebAPI/Interno that lets an app read and change condominium
 * records: units, people, photos, vehicles, pets, bicycles, packages, invitations, visitors and
 * access entries. All repositories are built on the one NHibernate session passed to the
 * constructor, so every read and write in a request goes through that session. Most actions load a
 * whole set with retornaTodos, filter it with LINQ on route values, and return the list. Others
 * set a few fixed fields and call salvarOuAtualizar. Several writes also reuse or create an open
 * notification. Creating an invitation saves an invitation, a visit and the invitation again, in
 * that order, so each record can carry the other's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Rennerio.Acesso.API.DataAccess;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;
using Rennerio.Acesso.Classes;
using RestSharp;
using Rennerio.Acesso.Framework;

namespace Rennerio.Acesso.API.Controllers
{
    /// <summary>
    /// Every action route below is added to this prefix. The pIDCliente segment in most templates
    /// only fills a parameter: none of the filters below compare against it, and the create actions
    /// set CodigoCliente to 0.
    /// </summary>
    [Route("WebAPI/Interno/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class WebAPIController : ControllerBase
    {
        /// <summary>
        /// There are fifteen readonly repository fields. Each is set only in the constructor and
        /// wraps the same session.
        /// </summary>
        private readonly APL_ClienteRepository clienteRepository;
        private readonly ADM_ParametroRepository parametroRepository;
        private readonly APL_UnidadeRepository unidadeRepository;
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly ADM_NotificacaoRepository notificacaoRepository;
        private readonly APL_ConviteRepository conviteRepository;
        private readonly APL_ImagemRepository imagemRepository;
        private readonly APL_VeiculoRepository veiculoRepository;
        private readonly APL_VisitanteRepository visitanteRepository;
        private readonly APL_PetRepository petRepository;
        private readonly APL_BicicletaRepository bicicletaRepository;
        private readonly APL_EncomendaRepository encomendaRepository;
        private readonly APL_VisitaRepository visitaRepository;
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly APL_EncomendaTratativaRepository encomendaTratativaRepository;
        /// <summary>
        /// The NHibernate session comes in through dependency injection, and each repository is
        /// built on it. Nothing here opens, commits or disposes the session, so its lifetime
        /// belongs to whoever registered it.
        /// </summary>
        public WebAPIController(NHibernate.ISession session)
        {
            clienteRepository = new APL_ClienteRepository(session);
            parametroRepository = new ADM_ParametroRepository(session);
            unidadeRepository = new APL_UnidadeRepository(session);
            pessoaRepository = new APL_PessoaRepository(session);
            notificacaoRepository = new ADM_NotificacaoRepository(session);
            conviteRepository = new APL_ConviteRepository(session);
            imagemRepository = new APL_ImagemRepository(session);
            veiculoRepository = new APL_VeiculoRepository(session);
            visitanteRepository = new APL_VisitanteRepository(session);
            petRepository = new APL_PetRepository(session);
            bicicletaRepository = new APL_BicicletaRepository(session);
            encomendaRepository = new APL_EncomendaRepository(session);
            visitaRepository = new APL_VisitaRepository(session);
            acessosRespository = new PRO_AcessosRespository(session);
            encomendaTratativaRepository = new APL_EncomendaTratativaRepository(session);
        }

        #region Cliente
        
        /// <summary>
        /// Returns every client record with no filter. Exceptions are not caught here, so a
        /// repository failure propagates out of the action.
        /// </summary>
        [HttpGet("cliente/")]
        public List<APL_ClienteDTO> APL_ClienteDTO_RetornaLista()
        {
            return clienteRepository.retornaTodos().ToList();
        }

        /// <summary>
        /// Answers 200 with the first record the parameter repository returns; the pID value is not
        /// read. If that repository is empty, First throws and the caller gets 400 with the
        /// exception message.
        /// </summary>
        [HttpGet("cliente/{pID}/")]
        public ActionResult APL_ClienteDTO_RetornaLista(int pID)
        {
            try
            {
                return Ok(parametroRepository.retornaTodos().First());
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        #endregion

        #region Unidade

        /// <summary>
        /// Returns all units. The pIDCliente route value does not narrow the list.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/unidade/")]
        public List<APL_UnidadeDTO> APL_UnidadeDTO_RetornaLista(int pIDCliente)
        {
            return unidadeRepository.retornaTodos().ToList();
        }

        /// <summary>
        /// Matches units by the exact text of Unidade, so "101" and "101 " are different. The
        /// result is always a list, empty when nothing matches, not a single unit.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/unidade/{pID}/")]
        public List<APL_UnidadeDTO> APL_UnidadeDTO_RetornaLista(int pIDCliente, string pID)
        {
            return unidadeRepository.retornaTodos().Where(w => w.Unidade == pID).ToList();
        }

        /// <summary>
        /// Creates a unit named from the route, with zeroed client and external ids and an empty
        /// Bloco. On success the body is the stored Unidade text. Any exception is swallowed and
        /// becomes a bare 400 with no message.
        /// </summary>
        [HttpPost("cliente/{pIDCliente}/unidade/{pUnidade}/")]
        public ActionResult<string> APL_UnidadeDTO_Post(int pIDCliente, string pUnidade)
        {
            try
            {
                APL_UnidadeDTO unidade = new APL_UnidadeDTO()
                {
                    CodigoCliente = 0,
                    Bloco = "",
                    IDScond = 0,
                    IDScondBloco = 0,
                    Unidade = pUnidade
                };
                unidadeRepository.salvarOuAtualizar(unidade);
                return unidade.Unidade;
            }
            catch (Exception) { }
            return BadRequest();
        }

        #endregion

        #region Pessoa

        /// <summary>
        /// Lists people who are not blocked and whose TipoCadastro is not exactly "VISITANTE". This
        /// test uses equality, while the actions below use a substring test, so a value such as
        /// "VISITANTE X" still appears here but not there.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/pessoa/")]
        public List<APL_PessoaDTO> APL_PessoaDTO_RetornaLista(int pIDCliente)
        {
            return pessoaRepository.retornaTodos().Where(w => !w.Bloqueado && w.TipoCadastro != "VISITANTE").ToList();
        }

        /// <summary>
        /// Uses the same blocked and visitor exclusions, with a substring test on TipoCadastro,
        /// narrowed to one CodigoPessoa. The result is still a list holding the matches, if any.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/pessoa/{pID}/")]
        public List<APL_PessoaDTO> APL_PessoaDTO_RetornaLista(int pIDCliente, int pID)
        {
            return pessoaRepository.retornaTodos().Where(w => !w.Bloqueado && w.CodigoPessoa == pID && !w.TipoCadastro.Contains("VISITANTE")).ToList();
        }

        [HttpGet("cliente/{pIDCliente}/pessoa/unidade/{pUnidade}/")]
        public List<APL_PessoaDTO> APL_PessoaDTO_Unidade_RetornaLista(int pIDCliente, string pUnidade)
        {
            // pUnidade may be written "Bloco#Unidade" to search a block and unit together. Without
            // "#", the whole value is compared to Unidade exactly and Bloco is not checked.
            if (pUnidade.Contains("#"))
            {
                // "B#101" splits into ["B", "101"], and both parts are trimmed before comparison,
                // so " B # 101 " also matches Bloco "B" and Unidade "101".
                string[] arrayUnidade = pUnidade.Split("#");
                // With two or more parts, the first is the block and the second the unit; later
                // parts are ignored. For example, "A#1#x" searches Bloco "A" and Unidade "1".
                if(arrayUnidade.Count() > 1)
                    return pessoaRepository.retornaTodos().Where(w => !w.Bloqueado && w.Bloco == arrayUnidade[0].Trim() && w.Unidade == arrayUnidade[1].Trim() && !w.TipoCadastro.Contains("VISITANTE")).ToList();
                else                    
                    return pessoaRepository.retornaTodos().Where(w => !w.Bloqueado && w.Unidade == arrayUnidade[0].Trim() && !w.TipoCadastro.Contains("VISITANTE")).ToList();
            }
            else
                return pessoaRepository.retornaTodos().Where(w => !w.Bloqueado && w.Unidade == pUnidade && !w.TipoCadastro.Contains("VISITANTE")).ToList();
        }

        /// <summary>
        /// Finds a person by the exact Celular text and ignores the Bloqueado flag. It returns the
        /// first match, or null when none matches. The phone must be written exactly as stored,
        /// since nothing is stripped or normalized.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/pessoa/whatsApp/{pTelefone}/")]
        public APL_PessoaDTO APL_PessoaDTO_WhatsApp_RetornaLista(int pIDCliente, string pTelefone)
        {
            return pessoaRepository.retornaTodos().Where(w => w.Celular == pTelefone && !w.TipoCadastro.Contains("VISITANTE")).FirstOrDefault();
        }

        /// <summary>
        /// Creates a person sent by the app and returns the key the save leaves on the object. Any
        /// failure along the way gives a bare 400.
        /// </summary>
        [HttpPost("cliente/{pIDCliente}/pessoa/")]
        public ActionResult<int> APL_PessoaDTO_Post(int pIDCliente, [FromBody] APL_PessoaDTO pPessoa)
        {
            try
            {
                // These fixed values overwrite whatever the body sent: client 0, type "Outros",
                // origin "Whatsapp", and an access window from a fixed early start date to
                // midnight ten years after the day of the call.
                pPessoa.CodigoCliente = 0;
                pPessoa.TipoPessoa = "Outros";
                pPessoa.CadastradoPor = "Whatsapp";
                pPessoa.ValidadeAcessoInicial = Convert.ToDateTime("2000-01-01");
                pPessoa.ValidadeAcessoFinal = DateTime.Now.AddYears(10).Date;
                // The person is saved before the notification lookup, so the CodigoPessoa used
                // there and returned below holds the value left by the save.
                pessoaRepository.salvarOuAtualizar(pPessoa);
                // Looks for an open ("A") notification that matches this person and the lookup's
                // reference type, and reuses it if found. Otherwise the block below builds a new
                // open one titled for a person addition. Either object is then saved.
                ADM_NotificacaoDTO retorno = notificacaoRepository.retornaTodos().Where(w => w.CodigoReferencia == pPessoa.CodigoPessoa && w.TipoReferencia == "ADIÇÃO - PESSOA" && w.Status == "A").FirstOrDefault();
                if (retorno == null)
                {
                    // Descricao joins the person's name, block and unit, for example "<name> -
                    // (Bloco: B - Unidade:101)". The closing date is a fixed placeholder while the
                    // notification is open.
                    retorno = new ADM_NotificacaoDTO()
                    {
                        CodigoReferencia = pPessoa.CodigoPessoa,
                        Codigo = 0,
                        DataCriacao = DateTime.Now,
                        DataEncerramento = Convert.ToDateTime("2000-01-01"),
                        Descricao = pPessoa.Nome + " - (Bloco: " + pPessoa.Bloco + " - Unidade:" + pPessoa.Unidade + ")",
                        Resumo = "",
                        Status = "A",
                        TipoNotificacao = "ADIÇÃO - PESSOA",
                        TipoReferencia = "PESSOA",
                        Titulo = "ADIÇÃO PESSOA",
                        Usuario = ""
                    };
                }
                notificacaoRepository.salvarOuAtualizar(retorno);
                return pPessoa.CodigoPessoa;
            }
            catch (Exception) { }
            return BadRequest();
        }

        /// <summary>
        /// Applies the same fixed client, type and access window as creation, but CadastradoPor is
        /// kept as sent and no notification is written. Errors return 400 with the exception
        /// message.
        /// </summary>
        [HttpPut("cliente/{pIDCliente}/pessoa/")]
        public ActionResult<bool> APL_PessoaDTO_Put(int pIDCliente, [FromBody] APL_PessoaDTO pPessoa)
        {
            try
            {
                pPessoa.CodigoCliente = 0;
                pPessoa.TipoPessoa = "Outros";
                pPessoa.ValidadeAcessoInicial = Convert.ToDateTime("2000-01-01");
                pPessoa.ValidadeAcessoFinal = DateTime.Now.AddYears(10).Date;
                pessoaRepository.salvarOuAtualizar(pPessoa);
                return Ok(true);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }

        }

        /// <summary>
        /// Deletion is a soft delete for the person. Their invitations are removed for good, then
        /// the person is marked blocked with a time and reason, so the listings above that test
        /// Bloqueado stop returning them.
        /// </summary>
        [HttpDelete("cliente/{pIDCliente}/pessoa/{pID}/")]
        public ActionResult<bool> APL_PessoaDTO_Delete(int pIDCliente, int pID)
        {
            try
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pID);
                if (pessoa != null)
                {
                    // Every invitation whose CodigoPessoa matches is deleted one by one through
                    // the repository before the person is updated.
                    List<APL_ConviteDTO> convites = conviteRepository.retornaTodos().Where(w => w.CodigoPessoa == pessoa.CodigoPessoa).ToList();
                    foreach (APL_ConviteDTO item in convites)
                    {
                        conviteRepository.excluir(item);
                    }
                    pessoa.Bloqueado = true;
                    pessoa.DataHoraBloqueio = DateTime.Now;
                    pessoa.DescBloqueio = "Pessoa bloqueada por conta de exclusão pelo APP.";
                    pessoaRepository.salvarOuAtualizar(pessoa);
                    // An open exclusion notification for this person is reused if the lookup finds
                    // one. Otherwise a new one titled for an exclusion is built, and either one is
                    // saved.
                    ADM_NotificacaoDTO notificacao = notificacaoRepository.retornaTodos().Where(w => w.CodigoReferencia == pessoa.CodigoPessoa && w.TipoReferencia == "EXCLUSÃO - PESSOA" && w.Status == "A").FirstOrDefault();
                    if (notificacao == null)
                        notificacao = new ADM_NotificacaoDTO()
                        {
                            CodigoReferencia = pessoa.CodigoPessoa,
                            Codigo = 0,
                            DataCriacao = DateTime.Now,
                            DataEncerramento = Convert.ToDateTime("2000-01-01"),
                            Descricao = pessoa.Nome + " - (Bloco: " + pessoa.Bloco + " - Unidade:" + pessoa.Unidade + ")",
                            Resumo = "",
                            Status = "A",
                            TipoNotificacao = "EXCLUSÃO - PESSOA",
                            TipoReferencia = "PESSOA",
                            Titulo = "EXCLUSÃO PESSOA",
                            Usuario = ""
                        };
                    notificacaoRepository.salvarOuAtualizar(notificacao);
                    return Ok(true);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            // When no person has the code, the response is 400 with "Not Found ID", not 404.
            return BadRequest("Not Found ID");
        }

        #endregion

        #region Imagem

        /// <summary>
        /// Sends the person's stored photo. Img holds base64 text, which is decoded back to bytes
        /// and always labeled image/jpeg. A missing person, an image code of 0 or less, a missing
        /// image row, or bad base64 all fall through to the null return.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/imagem/{pIDPessoa}/")]
        public IActionResult APL_ImagemDTO_Get(int pIDPessoa)
        {
            try
            {
                var response = new HttpResponseMessage(HttpStatusCode.OK);
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pIDPessoa);
                if (pessoa != null && pessoa.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);
                    if (imagem != null)
                    {
                        return File(Convert.FromBase64String(imagem.Img), "image/jpeg");
                    }
                }
            }
            catch (Exception) { }
            return null;
        }



        /// <summary>
        /// In this template the first segment after "cliente" is a vehicle id, not a client id.
        /// Otherwise the steps match the person photo action.
        /// </summary>
        [HttpGet("cliente/{pIDVeiculo}/imagem/")]
        public IActionResult APL_ImagemDTO_GetIdVeiculo(int pIDVeiculo)
        {
            try
            {
                var response = new HttpResponseMessage(HttpStatusCode.OK);
                APL_VeiculoDTO veiculo = veiculoRepository.retornaPorCodigo(pIDVeiculo);
                if (veiculo != null && veiculo.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = imagemRepository.retornaPorCodigo(veiculo.CodigoImagem);
                    if (imagem != null)
                    {
                        return File(Convert.FromBase64String(imagem.Img), "image/jpeg");
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Attaches or replaces a person's photo by downloading it from the address given in the
        /// pURL request header.
        /// </summary>
        [HttpPut("cliente/{pIDCliente}/imagem/{pIDPessoa}/")]
        public IActionResult APL_ImagemDTO_Put(int pIDPessoa, [FromHeader] string pURL)
        {
            try
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pIDPessoa);
                if (pessoa != null)
                {
                    // If the person already points at an image row, that row is loaded and
                    // overwritten in place. Otherwise a new row is prepared.
                    APL_ImagemDTO imagem = null;
                    if (pessoa.CodigoImagem > 0)
                        imagem = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);
                    if (imagem == null)
                        imagem = new APL_ImagemDTO();
                    // The address is checked before any request is made, and a failed check
                    // returns 400. If DNS resolution throws, the catch below handles it.
                    if (!EnderecoExterno(pURL))
                        return BadRequest();
                    // Redirects are not followed, because a redirect could lead to a host the
                    // check above never looked at. A 3xx answer then fails the OK test below, and
                    // nothing is stored.
                    RestClient client = new RestClient(pURL) { FollowRedirects = false };
                    IRestResponse response = client.Execute(new RestRequest(Method.GET));
                    // Only a 200 whose Content-Type contains "image" is accepted. The raw bytes
                    // are stored as base64, and Length is the decimal byte count, so a 2048-byte
                    // file gives "2048".
                    if (response != null && response.StatusCode == HttpStatusCode.OK && response.ContentType.Contains("image"))
                    {
                        imagem.CodigoCliente = pessoa.CodigoCliente;
                        imagem.Tipo = pessoa.TipoCadastro;
                        imagem.Img = Convert.ToBase64String(response.RawBytes);
                        imagem.Unidade = pessoa.Unidade;
                        imagem.Length = response.RawBytes.Length.ToString();
                        imagemRepository.salvarOuAtualizar(imagem);
                        // The image is saved first so its CodigoImagem can be read. The person is
                        // updated only when it had no image yet; an existing link already points
                        // at the overwritten row.
                        if (pessoa.CodigoImagem <= 0)
                        {
                            pessoa.CodigoImagem = imagem.CodigoImagem;
                            pessoaRepository.salvarOuAtualizar(pessoa);
                        }
                        return Ok();
                    }
                }
            }
            catch (Exception) { }
            // A missing person, a non-image or non-200 answer, or any swallowed exception all end
            // here with null.
            return null;
        }

        // The image is fetched only from an http or https address whose host is not this machine or the local network.
        private static bool EnderecoExterno(string pURL)
        {
            string[] redesInternas = { "0.0.0.0/8", "10.0.0.0/8", "100.64.0.0/10", "127.0.0.0/8", "169.254.0.0/16", "172.16.0.0/12", "192.168.0.0/16", "::/128", "::1/128", "fc00::/7", "fe80::/10" };
            return Uri.TryCreate(pURL, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) &&
                Dns.GetHostAddresses(uri.DnsSafeHost).All(ip => !redesInternas.Any(rede => IPNetwork.Parse(rede).Contains(ip.IsIPv4MappedToIPv6 ? ip.MapToIPv4() : ip)));
        }

        /// <summary>
        /// Sends a visitor's stored photo with the same decoding and the same fall-through to null
        /// as the person version.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/imagem/visitante/{pIDVisitante}/")]
        public IActionResult APL_ImagemDTO_Visitante_Get(int pIDVisitante)
        {
            try
            {
                var response = new HttpResponseMessage(HttpStatusCode.OK);
                APL_VisitanteDTO visitante = visitanteRepository.retornaPorCodigo(pIDVisitante);
                if (visitante != null && visitante.CodigoImagem > 0)
                {
                    APL_ImagemDTO imagem = imagemRepository.retornaPorCodigo(visitante.CodigoImagem);
                    if (imagem != null)
                    {
                        return File(Convert.FromBase64String(imagem.Img), "image/jpeg");
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Works like the person photo upload, but for a visitor record. The image Tipo is fixed to
        /// "VISITANTE" and Unidade is left empty instead of being copied from the visitor.
        /// </summary>
        [HttpPut("cliente/{pIDCliente}/imagem/visitante/{pIDVisitante}/")]
        public IActionResult APL_ImagemDTO_Visitante_Put(int pIDVisitante, [FromHeader] string pURL)
        {
            try
            {
                APL_VisitanteDTO visitante = visitanteRepository.retornaPorCodigo(pIDVisitante);
                if (visitante != null)
                {
                    APL_ImagemDTO imagem = null;
                    if (visitante.CodigoImagem > 0)
                        imagem = imagemRepository.retornaPorCodigo(visitante.CodigoImagem);
                    if (imagem == null)
                        imagem = new APL_ImagemDTO();
                    // The same host check and the same no-redirect download rules as the person
                    // upload apply here.
                    if (!EnderecoExterno(pURL))
                        return BadRequest();
                    RestClient client = new RestClient(pURL) { FollowRedirects = false };
                    IRestResponse response = client.Execute(new RestRequest(Method.GET));
                    if (response != null && response.StatusCode == HttpStatusCode.OK && response.ContentType.Contains("image"))
                    {
                        imagem.CodigoCliente = visitante.CodigoCliente;
                        imagem.Tipo = "VISITANTE";
                        imagem.Img = Convert.ToBase64String(response.RawBytes);
                        imagem.Unidade = "";
                        imagem.Length = response.RawBytes.Length.ToString();
                        imagemRepository.salvarOuAtualizar(imagem);
                        // As with people, the visitor is saved again only when it gains its first
                        // image code.
                        if (visitante.CodigoImagem <= 0)
                        {
                            visitante.CodigoImagem = imagem.CodigoImagem;
                            visitanteRepository.salvarOuAtualizar(visitante);
                        }
                        return Ok();
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        #endregion

        #region Veiculo

        /// <summary>
        /// Returns every vehicle, with no route value used as a filter.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/veiculo/")]
        public List<APL_VeiculoDTO> APL_VeiculoDTO_RetornaLista()
        {
            return veiculoRepository.retornaTodos().ToList();
        }

        /// <summary>
        /// Here the segment after "cliente" is read as the unit text, and vehicles must match it
        /// exactly.
        /// </summary>
        [HttpGet("cliente/{pUnid}/veiculoUnidade/")]
        public List<APL_VeiculoDTO> APL_VeiculoDTO_RetornaListaUnidade(string pUnid)
        {
            return veiculoRepository.retornaTodos().Where(w => w.Unidade == pUnid).ToList();
        }

        /// <summary>
        /// Returns a list holding the vehicles whose CodigoVeiculo equals pID.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/veiculo/{pID}/")]
        public List<APL_VeiculoDTO> APL_VeiculoDTO_RetornaLista(int pID)
        {
            return veiculoRepository.retornaTodos().Where(v => v.CodigoVeiculo == pID).ToList();
        }

        /// <summary>
        /// Forces CodigoCliente to 0, saves, and returns the key left on the body object. Any
        /// failure gives a bare 400.
        /// </summary>
        [HttpPost("cliente/{pIDCliente}/veiculo/")]
        public ActionResult<int> APL_VeiculoDTO_Post([FromBody] APL_VeiculoDTO pVeiculo)
        {
            try
            {
                pVeiculo.CodigoCliente = 0;
                veiculoRepository.salvarOuAtualizar(pVeiculo);
                return pVeiculo.CodigoVeiculo;
            }
            catch (Exception) { }
            return BadRequest();
        }

        /// <summary>
        /// Saves through the same call as creation but answers true. Errors here carry their
        /// message in the 400.
        /// </summary>
        [HttpPut("cliente/{pIDCliente}/veiculo/")]
        public ActionResult<bool> APL_VeiculoDTO_Put([FromBody] APL_VeiculoDTO pVeiculo)
        {
            try
            {
                pVeiculo.CodigoCliente = 0;
                veiculoRepository.salvarOuAtualizar(pVeiculo);
                return Ok(true);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Unlike people, vehicles are deleted outright. An unknown code gives 400 with "Not Found
        /// ID".
        /// </summary>
        [HttpDelete("cliente/{pIDCliente}/veiculo/{pID}/")]
        public ActionResult<bool> APL_VeiculoDTO_Delete(int pID)
        {
            try
            {
                APL_VeiculoDTO retorno = veiculoRepository.retornaPorCodigo(pID);
                if (retorno != null)
                {
                    veiculoRepository.excluir(retorno);
                    return Ok(true);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return BadRequest("Not Found ID");
        }

        /// <summary>
        /// Lists pets whose Unidade equals the route text exactly.
        /// </summary>
        [HttpGet("cliente/{pUnid}/petsUnidade/")]
        public List<APL_PetDTO> APL_Pet_RetornaListaUnidade(string pUnid)
        {
            return petRepository.retornaTodos().Where(w => w.Unidade == pUnid).ToList();
        }

        /// <summary>
        /// The unit stored is the one in the request body; the route segment only forms the
        /// address. The response is the pet key left after the save.
        /// </summary>
        [HttpPost("cliente/{pUnid}/petUnidade/")]
        public ActionResult<int> APL_Pet_Post([FromBody] APL_PetDTO pPet)
        {
            try
            {
                pPet.CodigoCliente = 0;
                petRepository.salvarOuAtualizar(pPet);
                return pPet.CodigoPet;
            }
            catch (Exception) { }
            return BadRequest();
        }

        /// <summary>
        /// Saves the pet sent in the body with client forced to 0. Errors return 400 with the
        /// message.
        /// </summary>
        [HttpPut("cliente/{pUnid}/petUnidade/")]
        public ActionResult<bool> APL_Pet_Put([FromBody] APL_PetDTO pPet)
        {
            try
            {
                pPet.CodigoCliente = 0;
                petRepository.salvarOuAtualizar(pPet);
                return Ok(true);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Deletes the pet outright. An unknown code gives 400 with "Not Found ID".
        /// </summary>
        [HttpDelete("cliente/{pUnid}/pet/{pID}/")]
        public ActionResult<bool> APL_Pet_Delete(int pID)
        {
            try
            {
                APL_PetDTO retorno = petRepository.retornaPorCodigo(pID);
                if (retorno != null)
                {
                    petRepository.excluir(retorno);
                    return Ok(true);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return BadRequest("Not Found ID");
        }

        /// <summary>
        /// Lists bicycles of a unit by exact text. The route spellings differ between actions, so
        /// each one must be called exactly as written.
        /// </summary>
        [HttpGet("cliente/{pUnid}/biciletaUnidade/")]
        public List<APL_BicicletaDTO> APL_Bicicleta_RetornaListaUnidade(string pUnid)
        {
            return bicicletaRepository.retornaTodos().Where(b => b.Unidade == pUnid).ToList();
        }

        /// <summary>
        /// Creates a bicycle with client 0 and returns its key. A failure gives a bare 400.
        /// </summary>
        [HttpPost("cliente/{pUnid}/biciletaUnidade/")]
        public ActionResult<int> APL_Bicicleta_Post([FromBody] APL_BicicletaDTO pBic)
        {
            try
            {
                pBic.CodigoCliente = 0;
                bicicletaRepository.salvarOuAtualizar(pBic);
                return pBic.CodigoBicicleta;
            }
            catch (Exception) { }
            return BadRequest();
        }

        /// <summary>
        /// This PUT template spells the segment differently from the GET and POST ones, so clients
        /// must use each spelling as it stands.
        /// </summary>
        [HttpPut("cliente/{pUnid}/bicicletaUnidade/")]
        public ActionResult<bool> APL_Bicicleta_Put([FromBody] APL_BicicletaDTO pBic)
        {
            try
            {
                pBic.CodigoCliente = 0;
                bicicletaRepository.salvarOuAtualizar(pBic);
                return Ok(true);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Deletes the bicycle outright. An unknown code gives 400 with "Not Found ID".
        /// </summary>
        [HttpDelete("cliente/{pUnid}/bicicleta/{pID}/")]
        public ActionResult<bool> APL_Bicicleta_Delete(int pID)
        {
            try
            {
                APL_BicicletaDTO retorno = bicicletaRepository.retornaPorCodigo(pID);
                if (retorno != null)
                {
                    bicicletaRepository.excluir(retorno);
                    return Ok(true);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return BadRequest("Not Found ID");
        }

        #endregion

        #region Encomenda

        /// <summary>
        /// Lists open ("A") packages whose IDScondBloco, IDScondUnidade and Unidade all equal the
        /// person's. Every resident of the same unit therefore sees the same list. An unknown
        /// person ends with null.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/encomenda/{pIDPessoa}/")]
        public ActionResult APL_EncomendaDTO_Get(int pIDPessoa)
        {
            try
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pIDPessoa);
                if (pessoa != null)
                {
                    List<APL_EncomendaDTO> retorno = encomendaRepository.retornaTodos().Where(w => w.IDScondBloco == pessoa.IDScondBloco && w.IDScondUnidade == pessoa.IDScondUnidade && w.Unidade == pessoa.Unidade && w.Status == "A").ToList();
                    return Ok(retorno);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return null;
        }

        /// <summary>
        /// Takes the first person whose Unidade equals the text and uses that person's block and
        /// unit ids. If two blocks both have a unit "101", whichever person is found first decides
        /// which block's packages come back. With no such person, the answer is an empty list with
        /// 200.
        /// </summary>
        [HttpGet("cliente/{pUnidade}/encomendaUnidade/")]
        public ActionResult APL_EncomendaDTO_GetUnidade(string pUnidade)
        {
            try
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaTodos().Where(w => w.Unidade == pUnidade).FirstOrDefault();
                if (pessoa != null)
                {
                    List<APL_EncomendaDTO> retorno = encomendaRepository.retornaTodos().Where(w => w.IDScondBloco == pessoa.IDScondBloco && w.IDScondUnidade == pessoa.IDScondUnidade && w.Unidade == pessoa.Unidade && w.Status == "A").ToList();
                    return Ok(retorno);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return Ok(new List<APL_EncomendaDTO>());
        }

        /// <summary>
        /// The person must exist, but the history entries are filtered only by package code, not by
        /// the person's unit.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/encomenda/{pIDPessoa}/historico/{pIDEncomenda}/")]
        public ActionResult APL_EncomendaDTO_Get_Historico(int pIDPessoa, int pIDEncomenda)
        {
            try
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pIDPessoa);
                if (pessoa != null)
                {
                    List<APL_EncomendaTratativaDTO> retorno = encomendaTratativaRepository.retornaTodos().Where(w => w.CodigoEncomenda == pIDEncomenda).ToList();
                    return Ok(retorno);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return null;
        }

        /// <summary>
        /// Marks one open package of the person's unit as collected. The pIDCliente parameter is
        /// bound but not used in the steps.
        /// </summary>
        [HttpPut("cliente/{pIDCliente}/encomenda/{pIDEncomenda}/baixa/{pIDPessoa}/")]
        public ActionResult APL_EncomendaDTO_Put(int pIDEncomenda, int pIDPessoa, int pIDCliente)
        {
            try
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pIDPessoa);
                if (pessoa != null)
                {
                    // The filter includes the person's block and unit ids, so a package code from
                    // another unit finds nothing, and the call ends with 204.
                    List<APL_EncomendaDTO> retorno = encomendaRepository.retornaTodos().Where(w => w.IDScondBloco == pessoa.IDScondBloco && w.IDScondUnidade == pessoa.IDScondUnidade && w.Unidade == pessoa.Unidade && w.CodigoEncomenda == pIDEncomenda && w.Status == "A").ToList();
                    if (retorno != null && retorno.Count > 0)
                    {
                        foreach (APL_EncomendaDTO item in retorno)
                        {
                            // Status becomes "R" and the collector is recorded as name plus code,
                            // for example "<name> - (17)". This item is no longer open, so later
                            // package lists leave it out.
                            item.Status = item.Status = "R";
                            item.CodigoPessoaQuemRetirou = pessoa.CodigoPessoa;
                            item.NomeQuemRetirou = pessoa.Nome + " - (" + pessoa.CodigoPessoa + ")";
                            // For each package, an open notification keyed by that package code is
                            // reused if found, or a new one titled for a pickup is built. Each is
                            // saved inside the loop.
                            ADM_NotificacaoDTO notificacao = notificacaoRepository.retornaTodos().Where(w => w.CodigoReferencia == item.CodigoEncomenda && w.TipoReferencia == "ENCOMENDA" && w.Status == "A").FirstOrDefault();
                            if (notificacao == null)
                                notificacao = new ADM_NotificacaoDTO()
                                {
                                    CodigoReferencia = item.CodigoEncomenda,
                                    Codigo = 0,
                                    DataCriacao = DateTime.Now,
                                    DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                    Descricao = pessoa.Nome + " - (Bloco: " + pessoa.Bloco + " - Unidade:" + pessoa.Unidade + ") " + item.Descricao,
                                    Resumo = "",
                                    Status = "A",
                                    TipoNotificacao = "ENCOMENDA",
                                    TipoReferencia = "ENCOMENDA",
                                    Titulo = "RETIRADA DE ENCOMENDA",
                                    Usuario = ""
                                };
                            notificacaoRepository.salvarOuAtualizar(notificacao);
                        }
                        // All changed packages are saved in one call after the loop. Notifications
                        // are written before this, so a failure here leaves the notifications
                        // stored while the packages stay open.
                        encomendaRepository.salvarOuAtualizar(retorno);
                        return Ok();
                    }
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return NoContent();
        }

        /// <summary>
        /// Collects every open package of the person's unit at once, with the same status,
        /// collector and notification steps as the single-package action. It answers 204 when the
        /// unit has none open.
        /// </summary>
        [HttpPut("cliente/{pIDCliente}/encomenda/baixageral/{pIDPessoa}/")]
        public ActionResult APL_EncomendaDTO_Put(int pIDPessoa, int pIDCliente)
        {
            try
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pIDPessoa);
                if (pessoa != null)
                {
                    List<APL_EncomendaDTO> retorno = encomendaRepository.retornaTodos().Where(w => w.IDScondBloco == pessoa.IDScondBloco && w.IDScondUnidade == pessoa.IDScondUnidade && w.Unidade == pessoa.Unidade && w.Status == "A").ToList();
                    if (retorno != null && retorno.Count > 0)
                    {
                        foreach (APL_EncomendaDTO item in retorno)
                        {
                            item.Status = item.Status = "R";
                            item.CodigoPessoaQuemRetirou = pessoa.CodigoPessoa;
                            item.NomeQuemRetirou = pessoa.Nome + " - (" + pessoa.CodigoPessoa + ")";
                            ADM_NotificacaoDTO notificacao = notificacaoRepository.retornaTodos().Where(w => w.CodigoReferencia == item.CodigoEncomenda && w.TipoReferencia == "ENCOMENDA" && w.Status == "A").FirstOrDefault();
                            if (notificacao == null)
                                notificacao = new ADM_NotificacaoDTO()
                                {
                                    CodigoReferencia = item.CodigoEncomenda,
                                    Codigo = 0,
                                    DataCriacao = DateTime.Now,
                                    DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                    Descricao = pessoa.Nome + " - (Bloco: " + pessoa.Bloco + " - Unidade:" + pessoa.Unidade + ") " + item.Descricao,
                                    Resumo = "",
                                    Status = "A",
                                    TipoNotificacao = "ENCOMENDA",
                                    TipoReferencia = "ENCOMENDA",
                                    Titulo = "RETIRADA DE ENCOMENDA",
                                    Usuario = ""
                                };
                            notificacaoRepository.salvarOuAtualizar(notificacao);
                        }
                        encomendaRepository.salvarOuAtualizar(retorno);
                        return Ok();
                    }
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return NoContent();
        }

        #endregion

        #region Convite

        /// <summary>
        /// Returns the invitation for the code as found, with 200 even when the repository finds
        /// nothing.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/convite/{pID}/")]
        public ActionResult APL_ConviteDTO_Get(int pID)
        {
            try
            {
                APL_ConviteDTO convite = conviteRepository.retornaPorCodigo(pID);
                return Ok(convite);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Lists a unit's invitations. "B#101" matches Bloco "B" and Unidade "101" after trimming,
        /// and a value without "#" is compared to Unidade exactly.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/convite/unidade/{pUnidade}/")]
        public ActionResult APL_ConviteDTO_Get([FromHeader] string token, string pUnidade, int pIDCliente)
        {
            try
            {
                if (pUnidade.Contains("#"))
                {
                    string[] arrayUnidade = pUnidade.Split("#");
                    if (arrayUnidade.Count() > 1)
                        return Ok(conviteRepository.retornaTodos().Where(w => w.Bloco == arrayUnidade[0].Trim() && w.Unidade == arrayUnidade[1].Trim()).ToList());
                    return Ok(conviteRepository.retornaTodos().Where(w => w.Unidade == arrayUnidade[1].Trim()).ToList());
                }
                return Ok(conviteRepository.retornaTodos().Where(w => w.Unidade == pUnidade).ToList());
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Returns every invitation created for the given person, as a list.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/convite/pessoa/{pIDPessoa}/")]
        public ActionResult APL_ConviteDTO_Pessoa_Get(int pIDPessoa)
        {
            try
            {
                var conviteRetorno = conviteRepository.retornaTodos().Where(w => w.CodigoPessoa == pIDPessoa).ToList();
                return Ok(conviteRetorno);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Returns every invitation that names the given visitor, as a list.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/convite/visitante/{pIDVisitante}/")]
        public ActionResult APL_ConviteDTO_Visitante_Get(int pIDVisitante)
        {
            try
            {
                var conviteRetorno = conviteRepository.retornaTodos().Where(w => w.CodigoVisitante == pIDVisitante).ToList();
                return Ok(conviteRetorno);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Creates an invitation from a resident to a visitor, together with its pending visit. The
        /// date and the invitation type come from request headers.
        /// </summary>
        [HttpPost("cliente/{pIDCliente}/convite/{pIDPessoa}/visitante/{pIDVisitante}/")]
        public ActionResult APL_Convite_Post(int pIDPessoa, int pIDVisitante, [FromHeader] string DataConvite, [FromHeader] string TipoConvite)
        {
            // DateTime.TryParse reads the header using the server's current culture. If it fails,
            // the caller gets 400 with the message quoting the expected day-month-year layout.
            if (DateTime.TryParse(DataConvite, out DateTime dtConvite))
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pIDPessoa);
                if (pessoa != null)
                {
                    // The invitation copies the resident's block, unit and ids, starts with status
                    // "ABERTO", and has no visit yet (CodigoVisita 0).
                    APL_ConviteDTO convite = new Classes.APL_ConviteDTO()
                    {
                        Bloco = pessoa.Bloco,
                        CodigoCliente = pessoa.CodigoCliente,
                        CodigoPessoa = pessoa.CodigoPessoa,
                        CodigoVisita = 0,
                        CodigoVisitante = pIDVisitante,
                        DataConvite = dtConvite,
                        DataCriacao = DateTime.Now,
                        IDScondBloco = pessoa.IDScondBloco,
                        IDScondUnidade = pessoa.IDScondUnidade,
                        Unidade = pessoa.Unidade,
                        CodigoConvite = 0,
                        TipoConvite = TipoConvite,
                        Status = "ABERTO",
                    };
                    // The invitation is saved before the visit is built, because the visit's
                    // Cracha text is taken from CodigoConvite as the save leaves it.
                    conviteRepository.salvarOuAtualizar(convite);

                    // The visit is open ("A"), with no vehicle. Its arrival and departure are
                    // fixed placeholder times, and its reason field takes the invitation type.
                    APL_VisitaDTO visita = new APL_VisitaDTO()
                    {
                        CodigoCliente = pessoa.CodigoCliente,
                        CodigoVeiculo = 0,
                        CodigoCartao = 0,
                        CodigoVisita = 0,
                        CodigoVisitante = pIDVisitante,
                        ContemVeiculo = false,
                        Cor = "",
                        Cracha = convite.CodigoConvite.ToString(),
                        DataHoraChegou = DateTime.Parse("01-01-2000 00:00:00"),
                        DataHoraSaiu = DateTime.Parse("01-01-2000 00:00:00"),
                        LiberadoPor = "",
                        Movito = TipoConvite,
                        Passageiros = "",
                        PessoaVisitada = pessoa.Nome,
                        Placa = "",
                        Status = "A",
                        TipoVeiculo = "",
                        UnidadeVisitada = pessoa.Unidade,
                        Veiculo = ""
                    };
                    visitaRepository.salvarOuAtualizar(visita);

                    // After the visit is saved, its key is copied into the invitation and the
                    // invitation is saved again, so the two records point at each other.
                    convite.CodigoVisita = visita.CodigoVisita;
                    conviteRepository.salvarOuAtualizar(convite);
                    
                    return Ok(convite.CodigoConvite);
                }
            }
            else
            {
                return BadRequest("Erro ao converter data do convite! Formatação esperada dd-MM-yyyy HH:mm:ss.");
            }
            // An unknown resident code skips all saves and returns null.
            return null;
        }

        /// <summary>
        /// Writes any status text to the invitation. Only "PORTARIA" goes on to touch
        /// notifications, and the updated invitation is returned in either case.
        /// </summary>
        [HttpPut("cliente/{pIDCliente}/convite/{pIDConvite}/status/{pStatus}/")]
        public ActionResult APL_Convite_Put(int pIDConvite, string pStatus)
        {
            try
            {
                var retorno = conviteRepository.retornaPorCodigo(pIDConvite);
                if (retorno != null)
                {
                    retorno.Status = pStatus;
                    conviteRepository.salvarOuAtualizar(retorno);
                    if (pStatus == "PORTARIA")
                    {
                        // An open "CONVITE" notification for this invitation is reused if found,
                        // or a new one titled for a visitor at the entrance is created, and then
                        // it is saved.
                        ADM_NotificacaoDTO notificacao = notificacaoRepository.retornaTodos().Where(w => w.CodigoReferencia == retorno.CodigoConvite && w.TipoReferencia == "CONVITE" && w.Status == "A").FirstOrDefault();
                        if (notificacao == null)
                            notificacao = new ADM_NotificacaoDTO()
                            {
                                CodigoReferencia = retorno.CodigoConvite,
                                Codigo = 0,
                                DataCriacao = DateTime.Now,
                                DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                Descricao = "",
                                Resumo = "",
                                Status = "A",
                                TipoNotificacao = "CONVITE",
                                TipoReferencia = "CONVITE",
                                Titulo = "VISITANTE NA ENTRADA",
                                Usuario = ""
                            };
                        notificacao.Titulo = pStatus == "PORTARIA" ? "VISITANTE NA ENTRADA" : "VISITANTE LIBERADO";
                        notificacaoRepository.salvarOuAtualizar(notificacao);

                    }
                    return Ok(retorno);
                }

            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            // An unknown invitation code gives 400 with a not-found message.
            return BadRequest("Convite não encontrado.");
        }

        /// <summary>
        /// Deletes whatever the repository returns for the code. Any exception becomes 400 with its
        /// message.
        /// </summary>
        [HttpDelete("cliente/{pIDCliente}/convite/{pID}/")]
        public ActionResult APL_ConviteDTO_Delete(int pID)
        {
            try
            {
                var retorno = conviteRepository.retornaPorCodigo(pID);
                conviteRepository.excluir(retorno);
                return Ok();
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        #endregion

        #region Visitante

        /// <summary>
        /// Finds a unit's visitors through its invitations. Invitations are matched either by
        /// "Bloco#Unidade" or, without "#", by CodigoCliente 0 and a Unidade that contains the
        /// text, so "10" matches both "101" and "210".
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/visitante/unidade/{pUnidade}/")]
        public ActionResult APL_VisitanteDTO_Get( string pUnidade)
        {
            try
            {
                var conviteRetorno = new List<APL_ConviteDTO>();
                if (pUnidade.Contains("#"))
                {
                    // With "#", the first two parts are used as block and unit after trimming, and
                    // any further parts are ignored.
                    string[] arrayUnidade = pUnidade.Split("#");
                    conviteRetorno = conviteRepository.retornaTodos().Where(w => w.Bloco == arrayUnidade[0].Trim() && w.Unidade == arrayUnidade[1].Trim()).ToList();
                }
                else
                {
                    conviteRetorno = conviteRepository.retornaTodos().Where(w => w.CodigoCliente == 0 && w.Unidade.Contains(pUnidade)).ToList();
                }

                if (conviteRetorno != null && conviteRetorno.Count > 0)
                {
                    // Visitor codes are made distinct, so a visitor invited many times appears
                    // once in the result.
                    int[] codigosVisitante = conviteRetorno.Select(s => s.CodigoVisitante).Distinct().ToArray();
                    var retorno = visitanteRepository.retornaTodos().Where(w => codigosVisitante.Contains(w.CodigoVisitante)).ToList();
                    return Ok(retorno);
                }
            }
            catch (Exception erro)
            {
                // Errors here go through Problem, which answers 500 with title "Erro", unlike the
                // 400 used by the other actions.
                return Problem(erro.Message, null, null, "Erro", null);
            }
            return Ok(new List<APL_VisitanteDTO>());
        }

        /// <summary>
        /// Uses the same invitation-based unit search as above, then keeps only the visitors whose
        /// Nome contains pNome. When the unit has no invitations, the answer is an empty list.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/visitante/{pUnidade}/nome/{pNome}")]
        public ActionResult APL_VisitanteDTO_Get(string pUnidade, string pNome)
        {
            try
            {
                var conviteRetorno = new List<APL_ConviteDTO>();
                if (pUnidade.Contains("#"))
                {
                    string[] arrayUnidade = pUnidade.Split("#");
                    conviteRetorno = conviteRepository.retornaTodos().Where(w => w.Bloco == arrayUnidade[0].Trim() && w.Unidade == arrayUnidade[1].Trim()).ToList();
                }
                else
                {
                    conviteRetorno = conviteRepository.retornaTodos().Where(w => w.CodigoCliente == 0 && w.Unidade.Contains(pUnidade)).ToList();
                }

                if (conviteRetorno != null && conviteRetorno.Count > 0)
                {
                    int[] codigosVisitante = conviteRetorno.Select(s => s.CodigoVisitante).Distinct().ToArray();
                    var visitanteRetorno = visitanteRepository.retornaTodos().Where(w => codigosVisitante.Contains(w.CodigoVisitante) && w.Nome.Contains(pNome)).ToList();
                    return Ok(visitanteRetorno);
                }
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return Ok(new List<APL_VisitanteDTO>());
        }

        /// <summary>
        /// Matches the visitor phone exactly and returns the first match, or null inside a 200.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/visitante/telefone/{pTelefone}")]
        public ActionResult APL_VisitanteDTO_Telefone_Get(string pTelefone)
        {
            try
            {               
                var retorno = visitanteRepository.retornaTodos().Where(w => w.Telefone == pTelefone).FirstOrDefault();
                return Ok(retorno);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Returns the visitor for the code, or whatever the repository gives when it is unknown,
        /// always with 200 unless the call throws.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/visitante/{pID}/")]
        public ActionResult APL_VisitanteDTO_Get(int pID)
        {
            try
            {
                APL_VisitanteDTO retorno = visitanteRepository.retornaPorCodigo(pID);
                return Ok(retorno);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Returns every visitor, no matter what is passed.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/visitante/")]
        public ActionResult APL_VisitanteDTO_Get_List(int pID)
        {
            try
            {
                var visitanteRetorno = visitanteRepository.retornaTodos().ToList();
                return Ok(visitanteRetorno);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
        }

        /// <summary>
        /// Saves a visitor with client 0 and returns the key left by the save. Errors return 400
        /// with the message.
        /// </summary>
        [HttpPost("cliente/{pIDCliente}/visitante/")]
        public ActionResult APL_VisitanteDTO_Post([FromBody] APL_VisitanteDTO pVisitanteDTO)
        {
            try
            {
                pVisitanteDTO.CodigoCliente = 0;
                visitanteRepository.salvarOuAtualizar(pVisitanteDTO);
                return Ok(pVisitanteDTO.CodigoVisitante);
            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);

            }
        }

        /// <summary>
        /// Deletes the visitor outright after deleting each invitation that names them. An unknown
        /// code gives a bare 400.
        /// </summary>
        [HttpDelete("cliente/{pIDCliente}/visitante/{pID}/")]
        public ActionResult APL_VisitanteDTO_Delete(int pID)
        {
            try
            {
                APL_VisitanteDTO retorno = visitanteRepository.retornaPorCodigo(pID);
                if (retorno != null)
                {
                    List<APL_ConviteDTO> lConvites = conviteRepository.retornaTodos().Where(w => w.CodigoVisitante == retorno.CodigoVisitante).ToList();
                    foreach (APL_ConviteDTO item in lConvites)
                    {
                        conviteRepository.excluir(item);
                    }
                    visitanteRepository.excluir(retorno);
                    return Ok();
                }

            }
            catch (Exception erro)
            {
                return BadRequest(erro.Message);
            }
            return BadRequest();
        }        

        #endregion

        #region Acesso
        /// <summary>
        /// Returns every access record for one person code. Exceptions are not caught here.
        /// </summary>
        [HttpGet("cliente/{pIDCliente}/acessos/{pCodPessoa}/")]
        public List<PRO_AcessosDTO> PRO_AcessosDTO_RetornaLista(int pCodPessoa)
        {
            return acessosRespository.retornaTodos().Where(w => w.CodigoPessoa == pCodPessoa).ToList();
        }

        /// <summary>
        /// Records a manual entry for a person. The code must be positive and must belong to an
        /// existing person.
        /// </summary>
        [HttpPost("cliente/{pIDCliente}/entrada/{pCodigoPessoa}/")]
        public ActionResult PRO_Acessos_Post(int pIDCliente, int pCodigoPessoa)
        {
            try
            {
                if (pCodigoPessoa > 0)
                {
                    APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pCodigoPessoa);
                    if (pessoa != null)
                    {
                        // Card and TipoEquipamento carry a fixed label, and DescricaoEquipamento
                        // takes the person's TipoCadastro. Both timestamps are the moment of the
                        // call.
                        PRO_AcessosDTO acesso = new PRO_AcessosDTO()
                        {
                            CodigoAcesso = 0,
                            Card = "FENMETO",
                            CodigoImagem = pessoa.CodigoImagem,
                            CodigoPessoa = pessoa.CodigoPessoa,
                            NomePessoa = pessoa.Nome,
                            CodigoCliente = pessoa.CodigoCliente,
                            CodigoEquipamento = 0,
                            DescricaoEquipamento = pessoa.TipoCadastro,
                            DataHora = DateTime.Now,
                            DataHoraGerou = DateTime.Now,
                            Leitora = "",
                            Observacao = "",
                            TipoEquipamento = "FENMETO",
                            Unidade = pessoa.Unidade
                        };
                        acessosRespository.salvarOuAtualizar(acesso);
                        // The response is the access key as it stands after the save.
                        return Ok(acesso.CodigoAcesso);
                    }
                }
                // A code of zero or less, or one with no person, gives 400 with this message.
                return BadRequest("Erro no código de pessoa do autorizado.");
            }
            catch (Exception erro)
            {
                // The exception object itself, not just its message, is passed to BadRequest and
                // serialized into the response.
                return BadRequest(erro);
            }
        }

        #endregion

        #region - Controle LIGA - DESLIGA usuario
        /// <summary>
        /// A liveness check that always answers true and touches no repository.
        /// </summary>
        [HttpGet("ping/")]
        public ActionResult Ping()
        {
            return Ok(true);
        }
        #endregion
    }
}
