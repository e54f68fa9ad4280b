using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.WebAPI.Classes;
using Rennerio.Acesso.WebAPI.Classes.Mobile;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using APT_MuralDTO = Rennerio.Acesso.Classes.APT_MuralDTO;
using APT_AreaComumDTO = Rennerio.Acesso.Classes.APT_AreaComumDTO;

namespace Rennerio.Acesso.API.Controllers
{
    /// <summary>
    /// Controller for every route under universal/. The ApiController attribute makes ASP.NET Core
    /// bind unattributed simple parameters from the route or the query string and bind complex ones
    /// from the body, and it answers 400 on its own when model binding fails. Per-request state is
    /// the repository set built in the constructor plus the three REST fields used by the outbound
    /// helpers.
    /// </summary>
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    [Route("universal/")]
    public class UniversalController : ControllerBase
    {
        /// <summary>
        /// Shared by SendNotification and AcionarHikVisionFacial, which overwrite client, request
        /// and response on each call. The fields therefore hold only the latest outbound call.
        /// ASP.NET Core creates controller instances per request by default, so nothing carries
        /// over between HTTP requests.
        /// </summary>
        private RestClient client;
        private RestRequest request;

        private IRestResponse response;

        /// <summary>
        /// Value that the guarded actions compare with the pTokenAPI header, or with the TA query
        /// value on image routes. string.Equals is ordinal and case-sensitive, and a missing header
        /// arrives as null, which never matches, so the caller gets 401 before any database work.
        /// </summary>
        private const string Token = "<API_TOKEN>";


        /// <summary>
        /// Every repository field is assigned once in the constructor from the same session, so
        /// reads and writes made during one action go through one NHibernate session.
        /// </summary>
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly APL_ImagemRepository imagemRepository;
        private readonly APL_ClienteRepository clienteRepository;
        private readonly APT_MuralRepository muralRepository;
        private readonly APT_AreaComumRepository areaComumRepository;
        private readonly APL_EncomendaRepository encomendaRepository;
        private readonly APL_VisitaRepository visitaRepository;
        private readonly APT_UsuarioNotificationRepository usuarioNotificationRepository;
        private readonly APL_UnidadeRepository unidadeRepository;
        private readonly APL_VeiculoRepository veiculoRepository;
        private readonly APT_AcionadorPerfilRepository acionadorPerfilRepository;
        private readonly APL_AcionadorRepository acionadorRepository;
        private readonly PRO_CameraRepository cameraRepository;
        private readonly PRO_CameraIPRepository cameraIPRepository;
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly APT_AreaComumHorariosRepository areaComumHorariosRepository;
        private readonly APT_ReservaAreaComumRepository reservaAreaComumRepository;
        private readonly APL_DispositivoRepository dispositivoRepository;
        private readonly APT_PortasArmarioInteligenteRepository portasArmarioInteligenteRepository;

        /// <summary>
        /// XML body that AcionarHikVisionFacial sends as the raw request payload, with content type
        /// application/xml.
        /// </summary>
        private const string cmdOpenDoorHik = "<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>";
        private string[] categoriaPrestador = new[] { "PRESTADOR", "ENTREGADOR" };
        private string[] categoriaFuncionario = new[] { "FUNCIONARIO (UNIDADE)" };
        private string[] categoriaVisitante = new[] { "VISITANTE" };
        JsonSerializerSettings mDateFormatSett = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };

        /// <summary>
        /// Takes the NHibernate session from dependency injection and wraps it in nineteen
        /// repositories up front. No repository is created lazily, so every action has all of them
        /// ready whether it uses them or not.
        /// </summary>
        public UniversalController(NHibernate.ISession session)
        {
            this.pessoaRepository = new APL_PessoaRepository(session);
            this.imagemRepository = new APL_ImagemRepository(session);
            this.clienteRepository = new APL_ClienteRepository(session);
            this.muralRepository = new APT_MuralRepository(session);
            this.areaComumRepository = new APT_AreaComumRepository(session);
            this.encomendaRepository = new APL_EncomendaRepository(session);
            this.visitaRepository = new APL_VisitaRepository(session);
            this.usuarioNotificationRepository = new APT_UsuarioNotificationRepository(session);
            this.unidadeRepository = new APL_UnidadeRepository(session);
            this.veiculoRepository = new APL_VeiculoRepository(session);
            this.acionadorPerfilRepository = new APT_AcionadorPerfilRepository(session);
            this.acionadorRepository = new APL_AcionadorRepository(session);
            this.cameraRepository = new PRO_CameraRepository(session);
            this.cameraIPRepository = new PRO_CameraIPRepository(session);
            this.acessosRespository = new PRO_AcessosRespository(session);
            this.areaComumHorariosRepository = new APT_AreaComumHorariosRepository(session);
            this.reservaAreaComumRepository = new APT_ReservaAreaComumRepository(session);
            this.dispositivoRepository = new APL_DispositivoRepository(session);
            this.portasArmarioInteligenteRepository = new APT_PortasArmarioInteligenteRepository(session);
        }
        
        /// <summary>
        /// Reachability probe. It answers 200 with true and reads neither tokens nor the database,
        /// so a client can call it before it has any credentials.
        /// </summary>
        [HttpGet]
        [Route("Check/")]
        public IActionResult CheckUrl()
        {
            return Ok(true);
        }

        /// <summary>
        /// Bulk export for synchronisation. It loads every person, gives a token to those without
        /// one, saves the whole list once if anything changed, and returns token, email and name
        /// for each person who has an email.
        /// </summary>
        [HttpGet]
        [Route("Sincronizacao/")]
        public IActionResult GetAllUserMorador([FromHeader]string pTokenAPI)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                List<APL_PessoaDTO> pessoaDTOs = pessoaRepository.retornaTodos().ToList();

                // ToList always yields a list, so in practice this test turns an empty person
                // table into 204.
                if (pessoaDTOs != null && pessoaDTOs.Count > 0)
                {
                    // Set inside the lambda when at least one token is generated, so the batch
                    // save runs once for the whole list instead of once per record, and not at all
                    // when every person already had a token.
                    bool update = false;
                    pessoaDTOs.ForEach(f =>
                    {
                        if (string.IsNullOrWhiteSpace(f.Token))
                        {
                            // Missing tokens get a hyphenated GUID string of 36 characters (format
                            // D). Login instead uses GerarToken, which gives 32 hex characters
                            // with no hyphens, so tokens in the table can have either shape.
                            f.Token = System.Guid.NewGuid().ToString();
                            update = true;
                        }
                    });

                    if (update) pessoaRepository.salvarOuAtualizar(pessoaDTOs);

                    // Every entry has a non-blank token by this point, so the filter in effect
                    // drops people with a null or empty Email. The anonymous property names
                    // pToken, pEmail and pNome become the JSON keys the client reads.
                    var listaRetorno = pessoaDTOs.Where(w => !string.IsNullOrEmpty(w.Token.Trim()) && !string.IsNullOrEmpty(w.Email)).Select(s => new { pToken = s.Token, pEmail = s.Email, pNome = s.Nome }).ToList();

                    return Ok(listaRetorno);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Authenticates with the pUsuario and pSenha headers. It makes sure the person has a
        /// personal token, saves the person and returns it wrapped in APT_UsuarioDTO. A failed
        /// lookup answers 400 with a message, not 401.
        /// </summary>
        [HttpGet]
        [Route("Login/")]
        public IActionResult Login([FromHeader]string pTokenAPI, [FromHeader]string pUsuario, [FromHeader]string pSenha)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorUsuarioSenha(pUsuario, pSenha);

                if (pessoaDTO != null)
                {
                    // A token is issued only when none exists, so logging in again keeps the same
                    // token and any client already holding it keeps working.
                    if (pessoaDTO.Token == null || pessoaDTO.Token == "")
                    {
                        pessoaDTO.Token = "";
                        // Repeats until a candidate token is free. The token is reset to empty
                        // whenever retornaListaPorToken finds anyone already holding it, which
                        // forces another GerarToken call. An empty string returned by GerarToken
                        // also keeps the loop going.
                        while (pessoaDTO.Token == "")
                        {
                            pessoaDTO.Token = GerarToken(32);

                            var tempPessoa = pessoaRepository.retornaListaPorToken(pessoaDTO.Token);
                            if (tempPessoa != null && tempPessoa.Count > 0)
                                pessoaDTO.Token = "";
                        }
                    }

                    // Saved on every successful login, even when the token was already present and
                    // nothing on the record changed.
                    pessoaRepository.salvarOuAtualizar(pessoaDTO);

                    return Ok(new APT_UsuarioDTO(pessoaDTO));
                }
                else
                    return BadRequest("Usuário ou senha invalido!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as Login for a credential pair that can match several people. Each match
        /// without a token gets its own unique one, and all matches are saved in one call.
        /// </summary>
        [HttpGet]
        [Route("LoginMulti/")]
        public IActionResult LoginMulti([FromHeader]string pTokenAPI, [FromHeader]string pUsuario, [FromHeader]string pSenha)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                List<APL_PessoaDTO> pessoaDTOs = pessoaRepository.retornaListaPorUsuarioSenha(pUsuario, pSenha);

                if (pessoaDTOs != null && pessoaDTOs.Count > 0)
                {
                    foreach (var pessoaDTO in pessoaDTOs)
                    {
                        if (pessoaDTO.Token == null || pessoaDTO.Token == "")
                        {
                            pessoaDTO.Token = "";
                            while (pessoaDTO.Token == "")
                            {
                                pessoaDTO.Token = GerarToken(32);

                                var tempPessoa = pessoaRepository.retornaListaPorToken(pessoaDTO.Token);
                                if (tempPessoa != null && tempPessoa.Count > 0)
                                    pessoaDTO.Token = "";
                            }
                        }
                    }

                    // Saves every matched person, including those whose tokens were left
                    // unchanged.
                    pessoaRepository.salvarOuAtualizar(pessoaDTOs);
                }

                // If the repository returned null, Select throws and the catch answers 400. An
                // empty list skips the save and answers 200 with an empty array.
                List<APT_UsuarioDTO> listaRetorno = pessoaDTOs.Select(s => new APT_UsuarioDTO(s)).ToList();

                return Ok(listaRetorno);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Changes a password only after retornaPorTokenSenha finds the person by user token
        /// together with the current password. A wrong current password and an unknown token give
        /// the same 400 message.
        /// </summary>
        [HttpGet]
        [Route("AlterarSenha/")]
        public IActionResult AlterarSenha([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pSenhaAtual, [FromHeader]string pSenhaNova, [FromHeader]string pSenhaNovaConfirma)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                // Checked before any database access, with an ordinal, case-sensitive comparison.
                // A missing pSenhaNova header is null, so Equals throws and the catch reports it
                // as 400.
                if (!pSenhaNova.Equals(pSenhaNovaConfirma))
                    return BadRequest($"Nova senha não confere!");

                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorTokenSenha(pTokenUser, pSenhaAtual);

                if (pessoaDTO != null)
                {
                    pessoaDTO.Senha = pSenhaNova;
                    pessoaRepository.salvarOuAtualizar(pessoaDTO);

                    return Ok();
                }
                else
                    return BadRequest($"Senha atual errada!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Stores a base64 picture as the caller's own profile image. When the person already
        /// points at an image row, that row is reused and keeps its key.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Perfil/Imagem/")]
        public IActionResult AlterarPerfil([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]ReceberImageBase64 pBase64Imagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_ImagemDTO imagemDTO = null;
                    // CodigoImagem of 0 or less means the person has no picture yet. A positive
                    // key that no longer resolves also falls through to a new row below.
                    if (pessoaDTO.CodigoImagem > 0)
                    {
                        imagemDTO = imagemRepository.retornaPorCodigo(pessoaDTO.CodigoImagem);
                    }

                    if (imagemDTO == null)
                        imagemDTO = new APL_ImagemDTO();

                    imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                    // The body's base64 text is stored exactly as received. The image is tagged
                    // with the caller's CodigoCliente whether the row is new or reused.
                    imagemDTO.Img = pBase64Imagem.base64;

                    // The save result is reassigned because it carries the key given to a new row.
                    // The image must be saved before the person so that pessoaDTO.CodigoImagem
                    // points at a stored image.
                    imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                    pessoaDTO.CodigoImagem = imagemDTO.CodigoImagem;
                    pessoaRepository.salvarOuAtualizar(pessoaDTO);

                    return Ok();
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first client record that the repository lists. The caller's token only gates
        /// access and plays no part in choosing the client.
        /// </summary>
        [HttpGet]
        [Route("Parametro/DadosCliente/")]
        public IActionResult DadosCliente([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_ClienteDTO clienteDTO = clienteRepository.retornaTodos().ToList().FirstOrDefault();

                    if (clienteDTO != null)
                        return Ok(clienteDTO);
                }

                // Reached both for an unknown user token and when the client table is empty, so
                // both cases share this one 400 message.
                return BadRequest("Não foi possivel retornar o cliente!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists every notice-board item, whereas User/Mural asks the repository for the active
        /// list only. An unknown user token gives 204 rather than 401.
        /// </summary>
        [HttpGet]
        [Route("Mural/")]
        public IActionResult GetAllMural([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var mural = muralRepository.retornaTodos().ToList();

                    return Ok(mural);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns one notice by route key. When the key does not exist, null is passed to Ok,
        /// which ASP.NET Core's default output formatters send as 204 rather than 404.
        /// </summary>
        [HttpGet]
        [Route("Mural/{pCodigo}/")]
        public IActionResult GetByIdMural([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APT_MuralDTO muralDTO = muralRepository.retornaPorCodigo(pCodigo);

                    return Ok(muralDTO);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Creates a notice when Codigo is 0 and updates it otherwise. CodigoCliente is always
        /// overwritten with the caller's, whatever the body sent, and the body object is echoed
        /// back after the save.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Mural/")]
        public IActionResult SaveOrUpdateMural([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APT_MuralDTO pMural)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            // Expiry is validated only for new notices that set one; UtilClasses.DataHoraMinima
            // marks "no expiry" and skips the test. For example, a new notice expiring one hour
            // from now passes, while one that expired an hour ago gets 400.
            if (pMural.DataExpiracao != UtilClasses.DataHoraMinima && pMural.Codigo == 0)
            {
                if (pMural.DataExpiracao < DateTime.Now)
                    return BadRequest("Data de expiração não pode ser menor que a atual!");
            }

            // Title and message are required only on creation, so updates may send them blank.
            // These checks run before the try block, so a null Titulo or Mensagem raises
            // NullReferenceException and this action does not turn it into BadRequest.
            if (pMural.Codigo == 0)
            {
                if (pMural.Titulo.Trim().Length <= 0 || pMural.Mensagem.Trim().Length <= 0)
                    return BadRequest("Deve conter titulo e mensagem!");
            }

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    pMural.CodigoCliente = pessoaDTO.CodigoCliente;

                    muralRepository.salvarOuAtualizar(pMural);

                    return Ok(pMural);
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Feed shown to ordinary users: only what muralRepository.retornaListaAtiva returns, after
        /// the same token checks as the other notice routes.
        /// </summary>
        [HttpGet]
        [Route("User/Mural/")]
        public IActionResult GetAllUserMural([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var mural = muralRepository.retornaListaAtiva();

                    return Ok(mural);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the guidance text of one shared area. The body binds to a plain string, so with
        /// JSON input the client must send a quoted JSON string rather than an object.
        /// </summary>
        [HttpPut]
        [Route("AreaComum/Orientacoes/{pCodigoArea}/")]
        public IActionResult PutAreaComumOrientacoes([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigoArea, [FromBody]string pOrientacoes)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APT_AreaComumDTO areaComum = areaComumRepository.retornaPorCodigo(pCodigoArea);
                    // An unknown area gives 400, while an unknown user token gives 204 further
                    // down.
                    if (areaComum != null)
                    {
                        areaComum.Orientacoes = pOrientacoes;

                        areaComumRepository.salvarOuAtualizar(areaComum);

                        return Ok(areaComum);
                    }
                    else
                        return BadRequest("Area comum não encontrada");
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// pUnidade comes from the query string. The exact literal TODAS returns every parcel; any
        /// other value, including none, returns the parcels for the caller's own Bloco and Unidade
        /// rather than the unit named in pUnidade.
        /// </summary>
        [HttpGet]
        [Route("Zealdor/Encomendas/ListarEncomendas")]
        public IActionResult EncomendasDisponiveis([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {


                    if (pUnidade == "TODAS")
                    {
                        var encomenda = encomendaRepository.retornaTodos().ToList();
                        return Ok(encomenda);
                    }
                    else
                    {
                        var encomenda = encomendaRepository.retornaListaPorBlocoUnidade(pessoaDTO.Bloco, pessoaDTO.Unidade);
                        return Ok(encomenda);
                    }

                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists the people of the unit named in the pUnidade query value, limited to the caller's
        /// own Bloco. retornaPorUnidadeEBloco takes the unit first and the block second.
        /// </summary>
        [HttpGet]
        [Route("Zealdor/Encomendas/ListarMoradores")]
        public IActionResult MoradoresDisponiveis([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var morador = pessoaRepository.retornaPorUnidadeEBloco(pUnidade, pessoaDTO.Bloco);
                    return Ok(morador);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Saves the parcel sent in the body. CodigoCliente is forced to the caller's value and
        /// Unidade to the pUnidade header, so whatever unit the body carried is replaced. This
        /// route checks only that the user token resolves, not the caller's TipoPessoa.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Zelador/Encomendas/CadastrarNotificar")]
        public IActionResult SindicoSaveOrUpdateEncomenda([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_EncomendaDTO pEncomenda, [FromHeader]string pUnidade,
                                                          int pCodigoMorador)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    pEncomenda.CodigoCliente = pessoaDTO.CodigoCliente;
                    pEncomenda.Unidade = pUnidade;
                    encomendaRepository.salvarOuAtualizar(pEncomenda);

                    return Ok(pEncomenda);
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Attaches a base64 photo to an existing parcel, using the same load-or-create image step
        /// as the profile picture. A parcel key that is not found answers 400.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Zelador/Encomendas/Imagem/")]
        public IActionResult SaveOrUpdateImagemEncomenda([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoEncomenda, [FromBody]ReceberImageBase64 pBase64Imagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var encomendaDTO = encomendaRepository.retornaPorCodigo(pCodigoEncomenda);

                    if (encomendaDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (encomendaDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(encomendaDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;
                        // Reset on every upload, so a reused image row never keeps a true value
                        // left over from an earlier picture.
                        imagemDTO.FacialValido = false;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        // The parcel is saved only after the image has its key, so it never points
                        // at an unsaved row.
                        encomendaDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        encomendaRepository.salvarOuAtualizar(encomendaDTO);

                        return Ok();
                    }
                    else
                        return BadRequest($"Encomenda não encontrada na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns a constant descriptor for the app: a version string, a list of changes and an
        /// update time. Publishing a new app version means editing these literals and redeploying.
        /// </summary>
        [HttpGet]
        [Route("VersionApp/")]
        public IActionResult VersionApp([FromHeader]string pTokenAPI)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                var Versao = new
                {
                    Versao = "3.0.7",
                    Mudancas = new string[] { "Correção de bugs" },
                    DataAtt = Convert.ToDateTime("2021-06-24 12:00:00")
                };

                return Ok(Versao);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Second constant descriptor with its own version string. It is served on a separate route
        /// from VersionApp and has the same shape.
        /// </summary>
        [HttpGet]
        [Route("VersionAppChave/")]
        public IActionResult VersionAppChave([FromHeader]string pTokenAPI)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                var Versao = new
                {
                    Versao = "1.1.34",
                    Mudancas = new string[] { "Correção de bugs" },
                    DataAtt = Convert.ToDateTime("2021-06-24 12:00:00")
                };

                return Ok(Versao);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists visits between two header date-times for the reason pTipo and the caller's
        /// Unidade. Both dates are parsed with Convert.ToDateTime under the current culture before
        /// the user lookup, so a malformed date gives 400 even when the token is unknown.
        /// </summary>
        [HttpGet]
        [Route("User/DadosPrestadorDeServico2/")]
        public IActionResult GetAllPrestador2([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pDataHoraInicial,
                                             [FromHeader]string pDataHoraFinal, [FromHeader]string pTipo)
        {
            try
            {
                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);
                DateTime lInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime lFinal = Convert.ToDateTime(pDataHoraFinal);

                if (pessoaDTO != null)
                {
                    var prestador = visitaRepository.retornaListaPorDataInicialFinalEMotivoEUnidade(lInicial, lFinal, pTipo, pessoaDTO.Unidade);

                    return Ok(prestador);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Accepts both GET and POST. After resolving the caller and reading its unit record, it
        /// answers an object whose unidade and palavraChave fields both hold the same constant
        /// text, so clients always receive that text.
        /// </summary>
        [Route("Unidade/PalavraChave")]
        [HttpPost, HttpGet]
        public IActionResult GetUnidadePalavraChave([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var iUnidadeDTO = unidadeRepository.retornaPorUnidade(pessoaDTO.Unidade).FirstOrDefault();

                    var unidade = new { unidade = "NÃO CONFIGURADO", palavraChave = "NÃO CONFIGURADO" };

                    return Ok(unidade);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns every unit record to any caller whose user token resolves. An unknown token
        /// gives 204.
        /// </summary>
        [Route("Unidade/ListaDeUnidades")]
        [HttpGet]
        public IActionResult GetListaDeUnidade([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var listaUnidades = unidadeRepository.retornaTodos().ToList();

                    return Ok(listaUnidades);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        
        /// <summary>
        /// Lists the people who share the caller's Unidade and Bloco. This overload differs from
        /// the Sincronizacao action only by the extra pTokenUser parameter, which keeps the two C#
        /// signatures distinct.
        /// </summary>
        [HttpGet]
        [Route("User/Morador/")]
        public IActionResult GetAllUserMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var pessoas = pessoaRepository.retornaPorUnidadeEBloco(pessoaDTO.Unidade, pessoaDTO.Bloco);

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the people with TipoCadastro MORADOR in the unit named by the pUnidade header.
        /// The role gate repeated in the Sindico actions: a resolved caller whose TipoPessoa is not
        /// exactly SINDICO gets 404, and a null TipoPessoa throws inside Equals and comes back as
        /// 400. Here an unknown token gives 204.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Morador/")]
        public IActionResult GetAllSindicoMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pUnidade)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    List<APL_PessoaDTO> pessoas = pessoaRepository.retornaPorUnidadeETipoCadastro(pUnidade, "MORADOR");

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns every person record through retornaTodos, across all units and every
        /// TipoCadastro, once the caller passes the role gate.
        /// </summary>
        [HttpGet]
        [Route("Sindico/MoradorTotal/")]
        public IActionResult GetAllSindicoMoradorTotal([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    List<APL_PessoaDTO> pessoas = pessoaRepository.retornaTodos().ToList();

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("Sindico/TipoMorador/")]
        public IActionResult GetAllSindicoTipoMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pTipo)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var Moradores = new List<APL_PessoaDTO>();

                    switch (pTipo)
                    {
                        case "RESIDENTE":
                            Moradores = pessoaRepository.retornaMoradores();
                            break;
                        case "FUNCIONARIO":
                            Moradores = pessoaRepository.retornaFuncionarios();
                            break;
                        case "AUTORIZADO":
                            Moradores = pessoaRepository.retornaAutorizados();
                            break;
                        case "TODOS":
                            Moradores = pessoaRepository.retornaTodos().ToList();
                            break;
                        default:
                            break;
                    }

                    return Ok(Moradores);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Creates or updates a resident from the body. CodigoCliente and Unidade are then
        /// overwritten with the caller's values and TipoCadastro is set to MORADOR, so the saved
        /// record always lands in the caller's unit as a resident.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Morador/")]
        public IActionResult SaveOrUpdateMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_PessoaDTO pResidente)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            // A name is required only on creation (CodigoPessoa 0). For example, a new resident
            // named "   " trims to length 0 and gets 400. This runs outside the try, so a null
            // Nome throws past the action's error handling.
            if (pResidente.CodigoPessoa == 0 && pResidente.Nome.Trim().Length <= 0)
                return BadRequest("O morador deve conter um nome!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    pResidente.CodigoCliente = pessoaDTO.CodigoCliente;
                    pResidente.Unidade = pessoaDTO.Unidade;
                    pResidente.TipoCadastro = "MORADOR";

                    pessoaRepository.salvarOuAtualizar(pResidente);

                    return Ok(pResidente);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated version of the resident save. Unidade comes from the pUnidade header instead
        /// of the caller, which lets the role holder place residents in any unit.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Morador/")]
        public IActionResult SindicoSaveOrUpdateMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_PessoaDTO pResidente, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            if (pResidente.CodigoPessoa == 0 && pResidente.Nome.Trim().Length <= 0)
                return BadRequest("O morador deve conter um nome!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    pResidente.CodigoCliente = pessoaDTO.CodigoCliente;
                    pResidente.Unidade = pUnidade;
                    pResidente.TipoCadastro = "MORADOR";

                    pessoaRepository.salvarOuAtualizar(pResidente);

                    return Ok(pResidente);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Sets the picture of the person whose key is in the pCodigoMorador header. The caller is
        /// used only to tag the image with CodigoCliente. FacialValido is reset on each upload, and
        /// a missing person answers 404.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Morador/Imagem/")]
        public IActionResult SaveOrUpdateImagemMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoMorador, [FromBody]ReceberImageBase64 pBase64Imagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    // The target is looked up by key alone, so the caller's unit plays no part in
                    // choosing whose picture changes.
                    APL_PessoaDTO pResidenteDTO = pessoaRepository.retornaPorCodigo(pCodigoMorador);

                    if (pResidenteDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pResidenteDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pResidenteDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;
                        imagemDTO.FacialValido = false;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pResidenteDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        pessoaRepository.salvarOuAtualizar(pResidenteDTO);

                        return Ok();
                    }
                    else
                        return NotFound($"Residente não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated twin of User/Morador/Imagem with the same load-or-create image flow and
        /// FacialValido reset. A missing person answers 400 here instead of 404.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Morador/Imagem/")]
        public IActionResult SindicoSaveOrUpdateImagemMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoMorador, [FromBody]ReceberImageBase64 pBase64Imagem, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pResidenteDTO = pessoaRepository.retornaPorCodigo(pCodigoMorador);

                    if (pResidenteDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pResidenteDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pResidenteDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;
                        imagemDTO.FacialValido = false;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pResidenteDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        pessoaRepository.salvarOuAtualizar(pResidenteDTO);

                        return Ok();
                    }
                    else
                        return BadRequest($"Residente não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Deletes a person only when the target exists and shares both Unidade and Bloco with the
        /// caller. Otherwise it answers 401 with a message.
        /// </summary>
        [HttpDelete]
        [Route("User/Morador/Deletar")]
        public ActionResult DeleteMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodMorador)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pCodMorador);
                    // Example: a caller in unit 101, block A may delete a person recorded as
                    // 101/A, but gets 401 for 101/B or for a key that does not exist.
                    if (pessoa == null || pessoa.Unidade != pessoaDTO.Unidade || pessoa.Bloco != pessoaDTO.Bloco)
                        return Unauthorized("Usuario sem permissão!");
                    pessoaRepository.excluir(pessoa);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role holder's delete: it removes the person with the given key without comparing the
        /// person's unit or block with the caller's.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Morador/Deletar")]
        public ActionResult SindicoDeleteMorador([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodMorador)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pCodMorador);
                    pessoaRepository.excluir(pessoa);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// People with TipoCadastro FUNCIONARIO in the caller's own Unidade and Bloco.
        /// </summary>
        [HttpGet]
        [Route("User/Funcionario/")]
        public IActionResult GetAllUserFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var pessoas = pessoaRepository.retornaPorUnidadeEBlocoETipoCadastro(pessoaDTO.Unidade, pessoaDTO.Bloco, "FUNCIONARIO");

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Employees of the unit named in the pUnidade header. The repository call is given only
        /// unit and type, so no block is passed.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Funcionario/")]
        public IActionResult GetAllSindicoFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pUnidade)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var pessoas = pessoaRepository.retornaPorUnidadeETipoCadastro(pUnidade, "FUNCIONARIO");

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Every employee that retornaFuncionarios returns, regardless of unit, once the caller
        /// passes the role gate.
        /// </summary>
        [HttpGet]
        [Route("Sindico/FuncionarioTotal/")]
        public IActionResult GetAllSindicoFuncionarioTotal([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var pessoas = pessoaRepository.retornaFuncionarios();

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Employee save under the same overwrite rules as the resident save. TipoCadastro is
        /// forced to FUNCIONARIO, so a body claiming any other type is stored as an employee, and a
        /// new record must have a non-blank name.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Funcionario/")]
        public IActionResult SaveOrUpdateFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_PessoaDTO pFuncionario)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            if (pFuncionario.CodigoPessoa == 0 && pFuncionario.Nome.Trim().Length <= 0)
                return BadRequest("O funcionario deve conter um nome!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    pFuncionario.CodigoCliente = pessoaDTO.CodigoCliente;
                    pFuncionario.Unidade = pessoaDTO.Unidade;
                    pFuncionario.TipoCadastro = "FUNCIONARIO";

                    pessoaRepository.salvarOuAtualizar(pFuncionario);

                    return Ok(pFuncionario);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated employee save. Unidade comes from the pUnidade header rather than from the
        /// caller's record.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Funcionario/")]
        public IActionResult SindicoSaveOrUpdateFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_PessoaDTO pFuncionario, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            if (pFuncionario.CodigoPessoa == 0 && pFuncionario.Nome.Trim().Length <= 0)
                return BadRequest("O funcionario deve conter um nome!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    pFuncionario.CodigoCliente = pessoaDTO.CodigoCliente;
                    pFuncionario.Unidade = pUnidade;
                    pFuncionario.TipoCadastro = "FUNCIONARIO";

                    pessoaRepository.salvarOuAtualizar(pFuncionario);

                    return Ok(pFuncionario);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same load-or-create image flow as for residents, except that FacialValido is never
        /// assigned here. A reused row keeps its stored value and a new row keeps the DTO's
        /// default.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Funcionario/Imagem/")]
        public IActionResult SaveOrUpdateImagemFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoFuncionario, [FromBody]ReceberImageBase64 pBase64Imagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pFuncionarioDTO = pessoaRepository.retornaPorCodigo(pCodigoFuncionario);

                    if (pFuncionarioDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pFuncionarioDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pFuncionarioDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pFuncionarioDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        pessoaRepository.salvarOuAtualizar(pFuncionarioDTO);

                        return Ok();
                    }
                    else
                        return BadRequest($"Funcionario não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated twin of User/Funcionario/Imagem. It looks up the target by key and leaves
        /// FacialValido unassigned like the user variant.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Funcionario/Imagem/")]
        public IActionResult SindicoSaveOrUpdateImagemFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoFuncionario, [FromBody]ReceberImageBase64 pBase64Imagem, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pFuncionarioDTO = pessoaRepository.retornaPorCodigo(pCodigoFuncionario);

                    if (pFuncionarioDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pFuncionarioDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pFuncionarioDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pFuncionarioDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        pessoaRepository.salvarOuAtualizar(pFuncionarioDTO);

                        return Ok();
                    }
                    else
                        return BadRequest($"Funcionario não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Employee delete under the same rule as residents: the target must exist and match the
        /// caller on both Unidade and Bloco, otherwise 401.
        /// </summary>
        [HttpDelete]
        [Route("User/Funcionario/Deletar")]
        public ActionResult DeleteFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodFuncionario)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pCodFuncionario);
                    if (pessoa == null || pessoa.Unidade != pessoaDTO.Unidade || pessoa.Bloco != pessoaDTO.Bloco)
                        return Unauthorized("Usuario sem permissão!");
                    pessoaRepository.excluir(pessoa);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role holder deletes the employee with the given key without any unit or block
        /// comparison.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Funcionario/Deletar")]
        public ActionResult SindicoDeleteFuncionario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodFuncionario)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pCodFuncionario);
                    pessoaRepository.excluir(pessoa);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// People with TipoCadastro AUTORIZADO in the caller's own Unidade and Bloco.
        /// </summary>
        [HttpGet]
        [Route("User/Autorizado/")]
        public IActionResult GetAllUserAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var pessoas = pessoaRepository.retornaPorUnidadeEBlocoETipoCadastro(pessoaDTO.Unidade, pessoaDTO.Bloco, "AUTORIZADO");

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Authorised people of the unit in the pUnidade header. Unlike the other Sindico lists, a
        /// null repository result is turned into 204 here.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Autorizado/")]
        public IActionResult GetAllSindicoAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pUnidade)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var pessoas = pessoaRepository.retornaPorUnidadeETipoCadastro(pUnidade, "AUTORIZADO");

                    if (pessoas != null)
                        return Ok(pessoas);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Every authorised person that retornaAutorizados returns, across all units.
        /// </summary>
        [HttpGet]
        [Route("Sindico/AutorizadoTotal/")]
        public IActionResult GetAllSindicoAutorizadoTotal([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var pessoas = pessoaRepository.retornaAutorizados();

                    return Ok(pessoas);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Authorised-person save. It forces CodigoCliente and Unidade from the caller and
        /// TipoCadastro to AUTORIZADO, and requires a non-blank name only on creation.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Autorizado/")]
        public IActionResult SaveOrUpdateAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_PessoaDTO pAutorizado)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            if (pAutorizado.CodigoPessoa == 0 && pAutorizado.Nome.Trim().Length <= 0)
                return BadRequest("O autorizado deve conter um nome!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    pAutorizado.CodigoCliente = pessoaDTO.CodigoCliente;
                    pAutorizado.Unidade = pessoaDTO.Unidade;
                    pAutorizado.TipoCadastro = "AUTORIZADO";

                    pessoaRepository.salvarOuAtualizar(pAutorizado);

                    return Ok(pAutorizado);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated authorised-person save into the unit from the pUnidade header.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Autorizado/")]
        public IActionResult SindicoSaveOrUpdateAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_PessoaDTO pAutorizado, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            if (pAutorizado.CodigoPessoa == 0 && pAutorizado.Nome.Trim().Length <= 0)
                return BadRequest("O autorizado deve conter um nome!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    pAutorizado.CodigoCliente = pessoaDTO.CodigoCliente;
                    pAutorizado.Unidade = pUnidade;
                    pAutorizado.TipoCadastro = "AUTORIZADO";

                    pessoaRepository.salvarOuAtualizar(pAutorizado);

                    return Ok(pAutorizado);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Attaches a picture to an authorised person by key through the shared load-or-create
        /// image step. FacialValido is left unassigned, and a missing key answers 400.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Autorizado/Imagem/")]
        public IActionResult SaveOrUpdateImagemAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoAutorizado, [FromBody]ReceberImageBase64 pBase64Imagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pAutorizadoDTO = pessoaRepository.retornaPorCodigo(pCodigoAutorizado);

                    if (pAutorizadoDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pAutorizadoDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pAutorizadoDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pAutorizadoDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        pessoaRepository.salvarOuAtualizar(pAutorizadoDTO);

                        return Ok();
                    }
                    else
                        return BadRequest("Autorizado não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated twin of User/Autorizado/Imagem. Unlike the other Sindico image routes, it
        /// takes no pUnidade header.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Autorizado/Imagem/")]
        public IActionResult SaveOrUpdateSindicoImagemAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoAutorizado, [FromBody]ReceberImageBase64 pBase64Imagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pAutorizadoDTO = pessoaRepository.retornaPorCodigo(pCodigoAutorizado);

                    if (pAutorizadoDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pAutorizadoDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pAutorizadoDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pAutorizadoDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        pessoaRepository.salvarOuAtualizar(pAutorizadoDTO);

                        return Ok();
                    }
                    else
                        return BadRequest("Autorizado não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Authorised-person delete: the target must exist and share Unidade and Bloco with the
        /// caller, otherwise 401.
        /// </summary>
        [HttpDelete]
        [Route("User/Autorizado/Deletar")]
        public ActionResult DeleteAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoAutorizado)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pAutorizado = pessoaRepository.retornaPorCodigo(pCodigoAutorizado);
                    if (pAutorizado == null || pAutorizado.Unidade != pessoaDTO.Unidade || pAutorizado.Bloco != pessoaDTO.Bloco)
                        return Unauthorized("Usuario sem permissão!");
                    pessoaRepository.excluir(pAutorizado);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role holder deletes the authorised person with the given key without a unit comparison.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Autorizado/Deletar")]
        public ActionResult SindicoDeleteAutorizado([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoAutorizado)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APL_PessoaDTO pAutorizado = pessoaRepository.retornaPorCodigo(pCodigoAutorizado);
                    pessoaRepository.excluir(pAutorizado);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Vehicles for the caller's Unidade and numeric block id IDScondBloco. The person queries
        /// use the Bloco text instead.
        /// </summary>
        [HttpGet]
        [Route("User/Veiculo/")]
        public IActionResult GetAllUserVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var veiculos = veiculoRepository.retornaPorUnidadeEBlocoId(pessoaDTO.Unidade, pessoaDTO.IDScondBloco);

                    return Ok(veiculos);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Vehicles of the unit named in the pUnidade header, once the caller passes the role gate.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Veiculo/")]
        public IActionResult GetAllSindicoVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pUnidade)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    List<APL_VeiculoDTO> veiculos = veiculoRepository.retornaPorUnidade(pUnidade);

                    return Ok(veiculos);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Every vehicle record, across all units.
        /// </summary>
        [HttpGet]
        [Route("Sindico/VeiculoTotal/")]
        public IActionResult GetAllSindicoVeiculoTotal([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var veiculos = veiculoRepository.retornaTodos().ToList();

                    return Ok(veiculos);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Vehicle save. CodigoCliente and Unidade come from the caller, while every other field is
        /// stored as sent in the body.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Veiculo/")]
        public IActionResult SaveOrUpdateVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_VeiculoDTO pVeiculo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            // A plate is required only for new vehicles (CodigoVeiculo 0). This check runs outside
            // the try, so a null Placa throws rather than returning BadRequest.
            if (pVeiculo.CodigoVeiculo == 0 && pVeiculo.Placa.Trim().Length <= 0)
                return BadRequest("A placa deve ser preenchida!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    pVeiculo.CodigoCliente = pessoaDTO.CodigoCliente;
                    pVeiculo.Unidade = pessoaDTO.Unidade;

                    veiculoRepository.salvarOuAtualizar(pVeiculo);

                    return Ok(pVeiculo);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated vehicle save into the unit from the pUnidade header, with the same plate rule
        /// for new vehicles.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Veiculo/")]
        public IActionResult SindicoSaveOrUpdateVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APL_VeiculoDTO pVeiculo, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            if (pVeiculo.CodigoVeiculo == 0 && pVeiculo.Placa.Trim().Length <= 0)
                return BadRequest("A placa deve ser preenchida!");

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    pVeiculo.CodigoCliente = pessoaDTO.CodigoCliente;
                    pVeiculo.Unidade = pUnidade;

                    veiculoRepository.salvarOuAtualizar(pVeiculo);

                    return Ok(pVeiculo);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Attaches a picture to a vehicle by key. The image row is saved first, then its key is
        /// written to the vehicle; FacialValido is not assigned on this path.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Veiculo/Imagem/")]
        public IActionResult SaveOrUpdateImagemVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoVeiculo, [FromBody]ReceberImageBase64 pBase64Imagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APL_VeiculoDTO pVeiculoDTO = veiculoRepository.retornaPorCodigo(pCodigoVeiculo);

                    if (pVeiculoDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pVeiculoDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pVeiculoDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pVeiculoDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        veiculoRepository.salvarOuAtualizar(pVeiculoDTO);

                        return Ok();
                    }
                    else
                        return BadRequest("Veiculo não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated twin of User/Veiculo/Imagem with the same image-then-vehicle save order.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Veiculo/Imagem/")]
        public IActionResult SindicoSaveOrUpdateImagemVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoVeiculo, [FromBody]ReceberImageBase64 pBase64Imagem, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APL_VeiculoDTO pVeiculoDTO = veiculoRepository.retornaPorCodigo(pCodigoVeiculo);

                    if (pVeiculoDTO != null)
                    {
                        APL_ImagemDTO imagemDTO = null;
                        if (pVeiculoDTO.CodigoImagem > 0)
                        {
                            imagemDTO = imagemRepository.retornaPorCodigo(pVeiculoDTO.CodigoImagem);
                        }

                        if (imagemDTO == null)
                            imagemDTO = new APL_ImagemDTO();

                        imagemDTO.CodigoCliente = pessoaDTO.CodigoCliente;
                        imagemDTO.Img = pBase64Imagem.base64;

                        imagemDTO = imagemRepository.salvarOuAtualizar(imagemDTO);

                        pVeiculoDTO.CodigoImagem = imagemDTO.CodigoImagem;

                        veiculoRepository.salvarOuAtualizar(pVeiculoDTO);

                        return Ok();
                    }
                    else
                        return BadRequest("Veiculo não encontrado na base!");
                }
                else
                    return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the vehicle with the given key. Unlike the person deletes, it does not compare
        /// the vehicle's unit with the caller's.
        /// </summary>
        [HttpDelete]
        [Route("User/Veiculo/Deletar")]
        public ActionResult DeleteVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoVeiculo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var pVeiculoDTO = veiculoRepository.retornaPorCodigo(pCodigoVeiculo);
                    veiculoRepository.excluir(pVeiculoDTO);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role holder's vehicle delete by key.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Veiculo/Deletar")]
        public ActionResult SindicoDeleteVeiculo([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoVeiculo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var pVeiculoDTO = veiculoRepository.retornaPorCodigo(pCodigoVeiculo);
                    veiculoRepository.excluir(pVeiculoDTO);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// The image read routes take both tokens from the query string, TA for the API token and
        /// TU for the user token, and accept an optional pDefault route segment. This one returns
        /// the stored base64 text unchanged.
        /// </summary>
        [HttpGet]
        [Route("User/BaseImage/{pCodigoImagem}/")]
        [Route("User/BaseImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetBaseImageByIdBase([FromQuery]string TA, [FromQuery]string TU, int pCodigoImagem, string pDefault = "P")
        {
            if (!Token.Equals(TA))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(TU);

                if (pessoaDTO != null)
                {
                    var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);

                    if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                    {
                        return Ok(imagem.Img);
                    }
                    else
                    {
                        // A missing or empty image falls back to an empty MemoryStream. Its
                        // ToArray has zero bytes, so ToBase64String returns an empty string inside
                        // a 200 response.
                        using (var ms = new System.IO.MemoryStream())
                        {
                            return Ok(Convert.ToBase64String(ms.ToArray()));
                        }
                    }
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Decodes the stored base64 and streams the bytes as image/jpeg with range requests
        /// enabled (the true argument). The content type is fixed whatever format the bytes hold,
        /// and invalid base64 throws FormatException, which comes back as 400.
        /// </summary>
        [HttpGet]
        [Route("User/FileImage/{pCodigoImagem}/")]
        [Route("User/FileImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetFileImageById([FromQuery]string TA, [FromQuery]string TU, int pCodigoImagem, string pDefault = "P")
        {
            if (!Token.Equals(TA))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(TU);

                if (pessoaDTO != null)
                {
                    var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);

                    if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                    {
                        return File(Convert.FromBase64String(imagem.Img), "image/jpeg", true);
                    }
                    else
                    {
                        using (var ms = new System.IO.MemoryStream())
                        {
                            // A missing image yields a zero-byte image/jpeg response with status
                            // 200, not an error.
                            return File(ms.ToArray(), "image/jpeg", true);
                        }
                    }
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Builds a thumbnail on each request: it decodes the base64, loads the bytes into a
        /// Bitmap, shrinks it so the longer side is 120 px, re-encodes it as JPEG and streams it.
        /// The nested using blocks dispose every stream and image even on the early return.
        /// </summary>
        [HttpGet]
        [Route("User/FileThumbImage/{pCodigoImagem}/")]
        [Route("User/FileThumbImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetFileThumbImageById([FromQuery]string TA, [FromQuery]string TU, int pCodigoImagem, string pDefault = "P")
        {
            if (!Token.Equals(TA))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(TU);

                if (pessoaDTO != null)
                {
                    var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);

                    if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                    {
                        using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(imagem.Img)))
                        {
                            // The Bitmap constructor throws ArgumentException when the bytes are
                            // not a readable image, and the catch answers 400.
                            using (System.Drawing.Bitmap workImage = new System.Drawing.Bitmap(ms))
                            {
                                var imageSize = GetThumbnailSize(workImage);
                                // GetThumbnailImage is given no abort callback (null) and
                                // IntPtr.Zero as callback data, which are the values that API
                                // expects when no callback is used.
                                using (System.Drawing.Image img = workImage.GetThumbnailImage(imageSize.Width, imageSize.Height, null, IntPtr.Zero))
                                {
                                    using (var ms2 = new System.IO.MemoryStream())
                                    {
                                        img.Save(ms2, System.Drawing.Imaging.ImageFormat.Jpeg);
                                        return File(ms2.ToArray(), "image/jpeg", true);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        using (var ms = new System.IO.MemoryStream())
                        {
                            return File(ms.ToArray(), "image/jpeg", true);
                        }
                    }
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same thumbnail steps as FileThumbImage, but the JPEG bytes go back as base64 text in a
        /// 200 body. A missing image gives an empty string.
        /// </summary>
        [HttpGet]
        [Route("User/BaseThumbImage/{pCodigoImagem}/")]
        [Route("User/BaseThumbImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetBaseThumbImageById([FromQuery]string TA, [FromQuery]string TU, int pCodigoImagem, string pDefault = "P")
        {
            if (!Token.Equals(TA))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(TU);

                if (pessoaDTO != null)
                {
                    var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);

                    if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                    {
                        using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(imagem.Img)))
                        {
                            using (System.Drawing.Bitmap workImage = new System.Drawing.Bitmap(ms))
                            {
                                var imageSize = GetThumbnailSize(workImage);
                                using (System.Drawing.Image img = workImage.GetThumbnailImage(imageSize.Width, imageSize.Height, null, IntPtr.Zero))
                                {
                                    using (var ms2 = new System.IO.MemoryStream())
                                    {
                                        img.Save(ms2, System.Drawing.Imaging.ImageFormat.Jpeg);
                                        return Ok(Convert.ToBase64String(ms2.ToArray()));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        using (var ms = new System.IO.MemoryStream())
                        {
                            return Ok(Convert.ToBase64String(ms.ToArray()));
                        }
                    }
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same bytes as FileImage, but passing a file name makes ASP.NET Core send a
        /// Content-Disposition attachment header, so browsers save "MySelf - {code}.jpeg" instead
        /// of showing it. A missing image downloads as an empty file.
        /// </summary>
        [HttpGet]
        [Route("User/FileDownloadImage/{pCodigoImagem}/")]
        [Route("User/FileDownloadImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetFileDownloadImageById([FromQuery]string TA, [FromQuery]string TU, int pCodigoImagem, string pDefault = "P")
        {
            if (!Token.Equals(TA))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(TU);

                if (pessoaDTO != null)
                {
                    var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);

                    if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                    {
                        return File(Convert.FromBase64String(imagem.Img), "image/jpeg", $"MySelf - {pCodigoImagem}.jpeg", true);
                    }
                    else
                    {
                        using (var ms = new System.IO.MemoryStream())
                        {
                            return File(ms.ToArray(), "image/jpeg", $"MySelf - {pCodigoImagem}.jpeg", true);
                        }
                    }
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the whole image record, not just its data, after checking only the API token. A
        /// record whose Img is null or empty gives 204.
        /// </summary>
        [HttpGet]
        [Route("User/ObjectImage/{pCodigoImagem}/")]
        public IActionResult GetObjectImageById([FromHeader]string pTokenAPI, int pCodigoImagem)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);

                if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
                {
                    return Ok(imagem);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Finds the actuators set up for the caller's TipoPessoa profile in three steps: profile
        /// rows, then an array of CodigoAcionador values, then one list query for those keys.
        /// </summary>
        [HttpGet]
        [Route("User/Acionadores/")]
        public IActionResult GetAllUserAcionadores([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {

                    List<APT_AcionadorPerfilDTO> acionadorPerfilDTOs = acionadorPerfilRepository.retornaPorPerfil(pessoaDTO.TipoPessoa);

                    List<APL_AcionadorDTO> acionadorDTOs = null;

                    if (acionadorPerfilDTOs != null && acionadorPerfilDTOs.Count > 0)
                    {
                        var arrayAcionadorPerfil = acionadorPerfilDTOs.Select(s => s.CodigoAcionador).ToArray();
                        acionadorDTOs = acionadorRepository.retornaListaPorListaCodigo(arrayAcionadorPerfil);
                    }
                    else
                        acionadorDTOs = null;

                    // When the profile has no rows, null is passed to Ok. ASP.NET Core's default
                    // formatters send that as 204 rather than an empty array, so clients must
                    // handle both.
                    return Ok(acionadorDTOs);
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Looks up a camera record by the route key, checking only the API token. An unknown key
        /// gives 400 rather than 404.
        /// </summary>
        [HttpGet]
        [Route("User/RetornaCameraPorID/{pCodigoCamera}/")]
        public IActionResult GetCameraAcionador([FromHeader]string pTokenAPI, [FromRoute]int pCodigoCamera)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                PRO_CameraDTO pro_CameraDTO = cameraRepository.retornaPorCodigo(pCodigoCamera);

                if (pro_CameraDTO != null)
                {
                    return Ok(pro_CameraDTO);
                }
                else
                    return BadRequest("Código de câmera inválido!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the actuators that the repository lists as enabled for visitors, to any caller
        /// whose token resolves.
        /// </summary>
        [HttpGet]
        [Route("Visitant/Acionadores/")]
        public IActionResult GetAllVisitantAcionadores([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var acionadorDTOs = acionadorRepository.retornaListaHabilitadoVisitante();

                    return Ok(acionadorDTOs);
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Every IP camera record, for any resolved user. An unknown token gives 400 with a
        /// message.
        /// </summary>
        [HttpGet]
        [Route("User/Cameras/")]
        public IActionResult GetAllUserCameras([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var cameraDTO = cameraIPRepository.retornaTodos().ToList();

                    return Ok(cameraDTO);
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("AllCameras/")]
        public IActionResult GetAllCameras([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pTipo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var cameraDTO = new List<PRO_CameraIPDTO>();

                    if (pTipo == "TODOS")
                        cameraDTO = cameraIPRepository.retornaTodos().ToList();

                    return Ok(cameraDTO);
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Checks only the API token. When the camera is missing, control leaves the try without
        /// returning and reaches the 204 at the end.
        /// </summary>
        [HttpGet]
        [Route("CameraRTSP/{pCodigo}")]
        public IActionResult GetCameraById([FromHeader]string pTokenAPI, int pCodigo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                var camera = cameraIPRepository.retornaPorCodigo(pCodigo);

                if (camera != null)
                    return Ok(camera);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            return NoContent();
        }

        /// <summary>
        /// Role-gated camera create or update. CodigoCliente is forced to the caller's, and the
        /// response is the object returned by salvarOuAtualizar, not the body echoed back as in the
        /// other save routes.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/CamerasSalvar/")]
        public IActionResult SaveOrUpdateCameras([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]PRO_CameraIPDTO pCamera)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    pCamera.CodigoCliente = pessoaDTO.CodigoCliente;

                    var retornoDTO = cameraIPRepository.salvarOuAtualizar(pCamera);

                    return Ok(retornoDTO);
                }
                else
                    return Unauthorized("Usuario sem permissão!");

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Pedestrian access log for the caller's unit between two header date-times. Both are
        /// parsed under the current culture before the range check and the user lookup.
        /// </summary>
        [HttpGet]
        [Route("User/RelatorioAcessos/Pedestre")]
        public IActionResult RetornaAcessosPedestres([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pDataHoraInicial, [FromHeader]string pDataHoraFinal)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                DateTime lInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime lFinal = Convert.ToDateTime(pDataHoraFinal);

                // Only calendar dates are compared, so the span may reach seven days. Example: a
                // start on day 1 and an end on day 8 gives day 8 minus 7 = day 1, which is not
                // after day 1, so it passes; an end on day 9 gives day 2 and fails.
                if (lFinal.AddDays(-7).Date > lInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    // An empty or null result falls through to 204, so callers cannot tell "no
                    // access records" from "unknown user".
                    var acessos = acessosRespository.retornaAcessoControlePorUnidadeEDataInicialFinal(pessoaDTO.Unidade, lInicial, lFinal);

                    if (acessos != null && acessos.Count > 0)
                        return Ok(acessos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated variant that queries the unit named in the pUnidade header, with the same
        /// seven-day window and culture-based parsing.
        /// </summary>
        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Pedestre")]
        public IActionResult SindicoRetornaAcessosPedestres([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pDataHoraInicial, [FromHeader]string pDataHoraFinal, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                DateTime lInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime lFinal = Convert.ToDateTime(pDataHoraFinal);

                if (lFinal.AddDays(-7).Date > lInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var acessos = acessosRespository.retornaAcessoControlePorUnidadeEDataInicialFinal(pUnidade, lInicial, lFinal);

                    if (acessos != null && acessos.Count > 0)
                        return Ok(acessos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same window and parsing as the pedestrian log, but uses the repository query that
        /// returns control or vehicle access records for the caller's unit.
        /// </summary>
        [HttpGet]
        [Route("User/RelatorioAcessos/Veiculos")]
        public IActionResult RetornaAcessosVeiculos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pDataHoraInicial, [FromHeader]string pDataHoraFinal)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                DateTime lInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime lFinal = Convert.ToDateTime(pDataHoraFinal);

                if (lFinal.AddDays(-7).Date > lInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var acessos = acessosRespository.retornaAcessoControleOuVeicularPorUnidadeEDataInicialFinal(pessoaDTO.Unidade, lInicial, lFinal);

                    if (acessos != null && acessos.Count > 0)
                        return Ok(acessos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated vehicle access log for the unit in the pUnidade header, with the seven-day
        /// window rule.
        /// </summary>
        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Veiculos")]
        public IActionResult SindicoRetornaAcessosVeiculos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pDataHoraInicial, [FromHeader]string pDataHoraFinal, [FromHeader]string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                DateTime lInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime lFinal = Convert.ToDateTime(pDataHoraFinal);

                if (lFinal.AddDays(-7).Date > lInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var acessos = acessosRespository.retornaAcessoControleOuVeicularPorUnidadeEDataInicialFinal(pUnidade, lInicial, lFinal);

                    if (acessos != null && acessos.Count > 0)
                        return Ok(acessos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }



        /// <summary>
        /// Lists the shared areas plus one synthetic entry with Codigo 0 that stands for the
        /// caller's own unit, so the booking screen can offer it like any other area.
        /// </summary>
        [HttpGet]
        [Route("User/MeusEventos/AreasDisponiveis")]
        public IActionResult MeusEventosAreasDisponiveis([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var listaAreaComum = areaComumRepository.retornaTodos().ToList();

                    if (listaAreaComum == null)
                        listaAreaComum = new List<APT_AreaComumDTO>();

                    // Built in memory and never saved, so Codigo 0 stays free for the POST below
                    // to treat as "own unit". It allows reservations with a 24-hour time limit.
                    listaAreaComum.Add(new APT_AreaComumDTO
                    {
                        Bloqueado = false,
                        Codigo = 0,
                        CodigoCliente = pessoaDTO.CodigoCliente,
                        Descricao = "Minha Unidade",
                        FormaReserva = "",
                        LimiteTempoReserva = new TimeSpan(24, 00, 00),
                        UtilizaReserva = true
                    });

                    // Sorting by Codigo places the synthetic entry ahead of every stored area
                    // whose key is positive.
                    listaAreaComum = listaAreaComum.OrderBy(o => o.Codigo).ToList();

                    return Ok(listaAreaComum);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first stored weekly schedule of an area. When none exists, it returns an
        /// open schedule with every day enabled from 00:00:00 to 23:59:59.
        /// </summary>
        [HttpGet]
        [Route("User/MeusEventos/AreaHorario/{pCodigoArea}/")]
        public IActionResult MeusEventosAreasHorario([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigoArea)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var horario = areaComumHorariosRepository.retornaPorCodigoArea(pCodigoArea).FirstOrDefault();

                    // The date part of these values is a fixed base day; only the time of day is
                    // compared when bookings are checked.
                    if (horario == null)
                        horario = new APT_AreaComumHorariosDTO
                        {
                            CodigoArea = pCodigoArea,
                            Segunda = true,
                            Terca = true,
                            Quarta = true,
                            Quinta = true,
                            Sexta = true,
                            Sabado = true,
                            Domingo = true,
                            SegundaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            SegundaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            TercaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            TercaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            QuartaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            QuartaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            QuintaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            QuintaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            SextaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            SextaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            SabadoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            SabadoFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            DomingoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            DomingoFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                        };

                    return Ok(horario);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists the caller's unit's reservations between two header date-times.
        /// </summary>
        [HttpGet]
        [Route("User/MeusEventos/")]
        public IActionResult MeusEventos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pDataHoraInicial, [FromHeader]string pDataHoraFinal)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                DateTime lInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime lFinal = Convert.ToDateTime(pDataHoraFinal);

                // The dates are compared as whole days with a 32-day offset. Example: a start on
                // day 0 with an end on day 32 passes because day 32 minus 32 = day 0, while an end
                // on day 33 gets the 400 message.
                if (lFinal.AddDays(-32).Date > lInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 31 dias!");
                }

                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var eventos = reservaAreaComumRepository.retornaPorUnidadeEDataReservaInicialFinal(pessoaDTO.Unidade, lInicial, lFinal);

                    if (eventos != null && eventos.Count > 0)
                        return Ok(eventos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated reservation list for all units within the same date window.
        /// </summary>
        [HttpGet]
        [Route("Sindico/MeusEventos/")]
        public IActionResult SindicoMeusEventos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pDataHoraInicial, [FromHeader]string pDataHoraFinal)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                DateTime lInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime lFinal = Convert.ToDateTime(pDataHoraFinal);

                if (lFinal.AddDays(-32).Date > lInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 31 dias!");
                }

                var pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var eventos = reservaAreaComumRepository.retornaPorDataReservaInicialFinal(lInicial, lFinal);

                    if (eventos != null && eventos.Count > 0)
                        return Ok(eventos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns one reservation by key to any caller whose token resolves. A missing key falls
        /// through to 204.
        /// </summary>
        [HttpGet]
        [Route("User/MeusEventos/{pCodigo}/")]
        public IActionResult MeusEventos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APT_ReservaAreaComumDTO eventosDTO = reservaAreaComumRepository.retornaPorCodigo(pCodigo);

                    if (eventosDTO != null)
                    {
                        return Ok(eventosDTO);
                    }
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated single reservation read; a missing key or an unknown user gives 204.
        /// </summary>
        [HttpGet]
        [Route("Sindico/MeusEventos/{pCodigo}/")]
        public IActionResult SindicoMeusEventos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    APT_ReservaAreaComumDTO eventosDTO = reservaAreaComumRepository.retornaPorCodigo(pCodigo);

                    if (eventosDTO != null)
                    {
                        return Ok(eventosDTO);
                    }
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reservation together with the caller's Nome and the address of the first
        /// client record. The JSON keys come from the member names used, eventosDTO, Nome and
        /// endereco.
        /// </summary>
        [HttpGet]
        [Route("Visitante/MeusEventos/{pCodigo}/")]
        public IActionResult VisitanteMeusEventos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigo)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    APT_ReservaAreaComumDTO eventosDTO = reservaAreaComumRepository.retornaPorCodigo(pCodigo);

                    if (eventosDTO != null)
                    {
                        // If there is no client record, FirstOrDefault yields null, .Endereco
                        // throws, and the catch answers 400.
                        string endereco = clienteRepository.retornaTodos().ToList().FirstOrDefault().Endereco;
                        var retorno = new { eventosDTO, pessoaDTO.Nome, endereco };

                        return Ok(retorno);
                    }
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reservations of one area for a whole calendar month. pCodigoArea must be
        /// positive, so the synthetic own-unit area 0 never matches here.
        /// </summary>
        [HttpGet]
        [Route("EventosDoMes/{pCodigoArea}/{pMes}/{pAno}/")]
        public IActionResult EventosDoMes([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigoArea, int pMes, int pAno)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                // Builds a year-month-01 string with the month padded to two digits (3 becomes
                // "03") and parses it. A month like 13 fails to parse and comes back as 400.
                var von = Convert.ToDateTime(pAno.ToString() + '-' + pMes.ToString("00") + "-01");
                // Adding one month and subtracting one day gives the last day of that month, for
                // example day 30 for month 4 and day 31 for month 1, at midnight.
                var ate = von.AddMonths(1).AddDays(-1);

                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && pCodigoArea > 0)
                {
                    var eventos = reservaAreaComumRepository.retornaPorCodigoAreaEDataReservaInicialFinal(pCodigoArea, von, ate);

                    if (eventos != null && eventos.Count > 0)
                        return Ok(eventos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns the reservations of one area for a single day, from 00:00:00 to 23:59:59.
        /// </summary>
        [HttpGet]
        [Route("EventosDoDia/{pCodigoArea}/{pDia}/{pMes}/{pAno}/")]
        public IActionResult EventosDoDia([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigoArea, int pDia, int pMes, int pAno)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                // The string is built as day/month/year and parsed under the current culture, so
                // it only reads as intended where that culture expects day before month. Elsewhere
                // it can swap day and month or fail.
                var von = Convert.ToDateTime(string.Format("{0}/{1}/{2} 00:00:00", pDia.ToString("00"), pMes.ToString("00"), pAno));
                var ate = Convert.ToDateTime(string.Format("{0}/{1}/{2} 23:59:59", pDia.ToString("00"), pMes.ToString("00"), pAno));

                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && pCodigoArea > 0)
                {
                    var eventos = reservaAreaComumRepository.retornaPorCodigoAreaEDataReservaInicialFinal(pCodigoArea, von, ate);

                    if (eventos != null && eventos.Count > 0)
                        return Ok(eventos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Creates a reservation. It applies the area's weekly time window for the reservation's
        /// weekday, rejects overlaps within the same area, and stores the reservation as approved
        /// only when it is for the caller's own unit (area 0).
        /// </summary>
        [HttpPost]
        [Route("User/MeusEventos/")]
        public IActionResult MeusEventos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APT_ReservaAreaComumDTO pReserva)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    // The same open all-day schedule as AreaHorario is used when the area has none
                    // stored, which happens for area 0.
                    var horario = areaComumHorariosRepository.retornaPorCodigoArea(pReserva.CodigoArea).FirstOrDefault();
                    if (horario == null)
                        horario = new APT_AreaComumHorariosDTO
                        {
                            CodigoArea = pReserva.CodigoArea,
                            Segunda = true,
                            Terca = true,
                            Quarta = true,
                            Quinta = true,
                            Sexta = true,
                            Sabado = true,
                            Domingo = true,
                            SegundaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            SegundaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            TercaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            TercaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            QuartaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            QuartaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            QuintaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            QuintaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            SextaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            SextaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            SabadoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            SabadoFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                            DomingoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                            DomingoFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                        };

                    bool liberaAgendamento = false;

                    // The weekday comes from DataReserva, but only the time of day of HoraInicial
                    // and HoraFinal is compared. Example: a Monday window of 08:00 to 22:00
                    // accepts 09:00 to 11:00, and rejects 07:30 to 09:00 because its start is
                    // before 08:00.
                    switch (pReserva.DataReserva.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            liberaAgendamento = (pReserva.HoraInicial.TimeOfDay >= horario.DomingoInicio.TimeOfDay) &&
                                            (pReserva.HoraFinal.TimeOfDay <= horario.DomingoFinal.TimeOfDay);
                            break;
                        case DayOfWeek.Monday:
                            liberaAgendamento = (pReserva.HoraInicial.TimeOfDay >= horario.SegundaInicio.TimeOfDay) &&
                                  (pReserva.HoraFinal.TimeOfDay <= horario.SegundaFinal.TimeOfDay);
                            break;
                        case DayOfWeek.Tuesday:
                            liberaAgendamento = (pReserva.HoraInicial.TimeOfDay >= horario.TercaInicio.TimeOfDay) &&
                                  (pReserva.HoraFinal.TimeOfDay <= horario.TercaFinal.TimeOfDay);
                            break;
                        case DayOfWeek.Wednesday:
                            liberaAgendamento = (pReserva.HoraInicial.TimeOfDay >= horario.QuartaInicio.TimeOfDay) &&
                                  (pReserva.HoraFinal.TimeOfDay <= horario.QuartaFinal.TimeOfDay);
                            break;
                        case DayOfWeek.Thursday:
                            liberaAgendamento = (pReserva.HoraInicial.TimeOfDay >= horario.QuintaInicio.TimeOfDay) &&
                                  (pReserva.HoraFinal.TimeOfDay <= horario.QuintaFinal.TimeOfDay);
                            break;
                        case DayOfWeek.Friday:
                            liberaAgendamento = (pReserva.HoraInicial.TimeOfDay >= horario.SextaInicio.TimeOfDay) &&
                                  (pReserva.HoraFinal.TimeOfDay <= horario.SextaFinal.TimeOfDay);
                            break;
                        case DayOfWeek.Saturday:
                            liberaAgendamento = (pReserva.HoraInicial.TimeOfDay >= horario.SabadoInicio.TimeOfDay) &&
                                  (pReserva.HoraFinal.TimeOfDay <= horario.SabadoFinal.TimeOfDay);
                            break;
                        default:
                            break;
                    }

                    if (liberaAgendamento)
                    {
                        // The repository returns reservations for the given time span. Keeping
                        // only those of the same positive area means area 0 never counts as a
                        // clash, so own-unit bookings can overlap each other.
                        var eventos = reservaAreaComumRepository.retornaPorHoraInicialFinal(pReserva.HoraInicial, pReserva.HoraFinal);
                        eventos = eventos.Where(w => w.CodigoArea > 0 && w.CodigoArea == pReserva.CodigoArea).ToList();

                        if (eventos != null && eventos.Count > 0)
                        {
                            return BadRequest("Já existe evento para este periodo!");
                        }

                        bool liberaParaReservar = false;
                        // Area 0 is approved at once; shared areas start unapproved and not
                        // rejected.
                        if (pReserva.CodigoArea == 0)
                            liberaParaReservar = true;
                        else
                            liberaParaReservar = false;

                        pReserva.Aprovado = liberaParaReservar;
                        // CodigoPeriodo is reset to 0 whatever the client sent.
                        pReserva.CodigoPeriodo = 0;
                        pReserva.Desaprovado = false;

                        reservaAreaComumRepository.salvarOuAtualizar(pReserva);

                        return Ok();
                    }
                    else
                        return BadRequest("Horário esta fora do periodo permitido da areá!");
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the reservation with the key from the pCodigoReserva header once the user token
        /// resolves.
        /// </summary>
        [HttpDelete]
        [Route("User/MeusEventos/Deletar")]
        public ActionResult DeleteReserva([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoReserva)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var reservaDTO = reservaAreaComumRepository.retornaPorCodigo(pCodigoReserva);
                    reservaAreaComumRepository.excluir(reservaDTO);

                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Role-gated list of what retornaAguardandoAprovacao returns. An empty result gives 204.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Eventos/AguardandoAprovacao/")]
        public IActionResult SindicoEventosAguardandoAprovacao([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    List<APT_ReservaAreaComumDTO> eventos = reservaAreaComumRepository.retornaAguardandoAprovacao();

                    if (eventos != null && eventos.Count > 0)
                        return Ok(eventos);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Devices registered to the caller's Unidade.
        /// </summary>
        [HttpGet]
        [Route("User/Dispositivos/")]
        public IActionResult GetAllUserDispositivos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {
                    var dispositivos = dispositivoRepository.retornaPorUnidade(pessoaDTO.Unidade);

                    return Ok(dispositivos);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Devices of the unit named in the pUnidade header, after the role gate.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Dispositivos/")]
        public IActionResult GetAllSindicoDispositivos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pUnidade)
        {
            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    var dispositivos = dispositivoRepository.retornaPorUnidade(pUnidade);

                    return Ok(dispositivos);
                }
                else
                    return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns every locker door record to any resolved user. An unknown token gives 400.
        /// </summary>
        [HttpGet]
        [Route("User/Armario/Portas")]
        public IActionResult GetAllUserArmario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {

                    List<APT_PortasArmarioInteligenteDTO> portasArmariosInteligentesDTO = portasArmarioInteligenteRepository.retornaTodos().ToList();
                    return Ok(portasArmariosInteligentesDTO);
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same query as Armario/Portas and returns every locker door, not a list of
        /// parcels.
        /// </summary>
        [HttpGet]
        [Route("User/Armario/Encomendas")]
        public IActionResult GetAllUserEncomendas([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null)
                {

                    List<APT_PortasArmarioInteligenteDTO> portasArmariosInteligentesDTO = portasArmarioInteligenteRepository.retornaTodos().ToList();
                    return Ok(portasArmariosInteligentesDTO);
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Lists the caller's parcels that sit in lockers: occupied doors give parcel keys, and
        /// encomendaRepository filters those keys to the caller's Unidade.
        /// </summary>
        [HttpGet]
        [Route("User/Armario/Lista")]
        public IActionResult GetAllUsersLista([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if(pessoaDTO != null)
                {
                    List<APT_PortasArmarioInteligenteDTO> todasEncomendas = portasArmarioInteligenteRepository.retornaOcupados();
                    if (todasEncomendas != null && todasEncomendas.Count > 0)
                    {
                        // One key per occupied door. Doors holding the same parcel repeat its key,
                        // and the repository receives them as sent.
                        int[] todasCodigo = todasEncomendas.Select(s => s.CodigoEncomenda).ToArray();

                        List<APL_EncomendaDTO> encomendas = encomendaRepository.retornaListaPorListaCodigoEUnidade(todasCodigo, pessoaDTO.Unidade);
                        return Ok(encomendas);
                    }
                    else
                        return NoContent();
                }
                else
                   return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Marks one of the caller's parcels as collected. It sets Status to ENTREGUE, stamps
        /// DataRetirada with server local time and writes the caller's name into Descricao.
        /// </summary>
        [HttpPost]
        [Route("User/Armario/Baixa")]
        public ActionResult PostUserBaixaEncomenda([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pCodigoEncomenda)
        {
            try
            {
                if (!Token.Equals(pTokenAPI))
                    return Unauthorized();

                try
                {
                    APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);
                    if (pessoaDTO != null)
                    {
                        // Convert.ToInt32 turns a missing header into 0 and a non-numeric one into
                        // FormatException, which the inner catch returns as 400.
                        int lcodigo = Convert.ToInt32(pCodigoEncomenda);

                        APL_EncomendaDTO encomendaDTO = encomendaRepository.retornaPorCodigo(lcodigo);

                        // A missing parcel and a parcel of another unit get the same 400, so the
                        // caller learns nothing about parcels outside its unit.
                        if (encomendaDTO == null || encomendaDTO.Unidade != pessoaDTO.Unidade)
                            return BadRequest("Usuário sem permissão!");

                        encomendaDTO.Status = "ENTREGUE";
                        encomendaDTO.DataRetirada = DateTime.Now;
                        encomendaDTO.Descricao = pessoaDTO.Nome;
                    
                        encomendaRepository.salvarOuAtualizar(encomendaDTO);

                        return Ok();
                    }
                    else
                        return BadRequest("Usuário sem permissão!");
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        [HttpGet]
        [Route("Sindico/Armario/Lista")]
        public IActionResult GetAllSindicoLista([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pUnidade)
        {
            if (!Token.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                APL_PessoaDTO pessoaDTO = pessoaRepository.retornaPorToken(pTokenUser);

                if (pessoaDTO != null && !pessoaDTO.TipoPessoa.Equals("SINDICO"))
                    return NotFound();

                if (pessoaDTO != null)
                {
                    List<APT_PortasArmarioInteligenteDTO> todasEncomendas = portasArmarioInteligenteRepository.retornaOcupados();
                    if(todasEncomendas!= null && todasEncomendas.Count>0)
                    {
                        int[] todasCodigo = todasEncomendas.Select(s => s.CodigoEncomenda).ToArray();

                        List<APL_EncomendaDTO> encomendas = encomendaRepository.retornaListaPorListaCodigoEUnidade(todasCodigo, pUnidade);
                        return Ok(encomendas);
                    }
                    else
                        return NoContent();
                }
                else
                    return BadRequest("Usuário sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Posts a push notification and reports whether the HTTP call succeeded. Any exception,
        /// including network failure, is swallowed and returns false.
        /// </summary>
        private bool SendNotification(string pTitulo, string pConteudo, params string[] pIDNotifications)
        {
            try
            {
                // The base address comes from the UrlOneSignal configuration key, with a built-in
                // default when there is no HttpContext or the key is absent. The fixed API path is
                // appended to either.
                client = new RestClient((((IConfiguration)HttpContext?.RequestServices.GetService(typeof(IConfiguration)))?["UrlOneSignal"] ?? "https://onesignal.com") + "/api/v1/notifications");
                request = new RestRequest(Method.POST);

                request.AddHeader("Authorization", "Basic <ONESIGNAL_REST_API_KEY>");


                // With params string[], calling with no ids passes an empty array, not null, so
                // the segment broadcast happens only when null is passed explicitly. An empty
                // array sends include_player_ids with no entries.
                if (pIDNotifications == null)
                {
                    var signalPush = new
                    {
                        app_id = "<ONESIGNAL_APP_ID>",
                        contents = new { en = pConteudo },
                        headings = new { en = pTitulo },
                        included_segments = new string[] { "Subscribed Users" }
                    };

                    request.AddJsonBody(signalPush);
                }
                else
                {
                    var signalPush = new
                    {
                        app_id = "<ONESIGNAL_APP_ID>",
                        contents = new { en = pConteudo },
                        headings = new { en = pTitulo },
                        include_player_ids = pIDNotifications
                    };

                    request.AddJsonBody(signalPush);
                }

                response = client.Execute(request);

                // IsSuccessful is true for 2xx status codes with a completed response, so a 4xx
                // rejection returns false.
                return response.IsSuccessful;
            }
            catch (Exception) { }

            return false;
        }

        private bool AcionarAnvizTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }

        private bool AcionarZKTerminalBiometrico(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            return false;
        }

        /// <summary>
        /// Opens a door on a device reachable over plain HTTP at Host and Porta by calling the
        /// accessControl CGI action with a PUT. Usuario and Senha travel as network credentials.
        /// Only status 200 counts as success, and any exception returns false.
        /// </summary>
        private bool AcionarIntelbrasFacial(PRO_LeitorFacialDTO pFacialDTO)
        {
            try
            {
                var nameServiceEndpoint = $"http://{pFacialDTO.Host}:{pFacialDTO.Porta}/";
                var req = $@"cgi-bin/accessControl.cgi?action=openDoor&channel=1&UserID=0&Type=Remote";
                var newService = new RestClient(nameServiceEndpoint + req);
                var request = new RestRequest(Method.PUT);

                request.Credentials = new NetworkCredential(pFacialDTO.Usuario, pFacialDTO.Senha);

                var response = newService.Execute(request);

                if(response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Sends the XML open command to the device's remote door-control path with a PUT and
        /// Digest credentials. It returns true only for status 200, and any exception leaves the
        /// result false.
        /// </summary>
        private bool AcionarHikVisionFacial(PRO_LeitorFacialDTO pFacialDTO)
        {
            bool retorno = false;
            try
            {
                var url = $"http://{pFacialDTO.Host}:{pFacialDTO.Porta}/ISAPI/AccessControl/RemoteControl/door/" + 65535;
                // The 5000 ms timeout limits how long an unreachable device can hold the request
                // thread.
                client = new RestClient(url)
                {
                    Timeout = 5000
                };

                // Credentials come from GetCredentialCache, which registers them for Digest on the
                // device's base address only.
                request = new RestRequest(Method.PUT)
                {
                    RequestFormat = DataFormat.Xml,
                    Credentials = GetCredentialCache($"http://{pFacialDTO.Host}:{pFacialDTO.Porta}/", pFacialDTO.Usuario, pFacialDTO.Senha)
                };

                request.AddParameter("application/xml", cmdOpenDoorHik, ParameterType.RequestBody);

                response = client.Execute(request);

                // A timeout or a refused connection yields a response with a non-200 status
                // instead of an exception, so it lands here as false.
                retorno = (response.StatusCode == HttpStatusCode.OK);
            }
            catch (Exception) { }

            return retorno;
        }

        private bool AcionarIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO)
        {
            return false;
        }
        
        /// <summary>
        /// Sends an open command to the board's command endpoint over HTTPS. The actuator's
        /// Descricao goes in as internalId.value and force is false; only status 200 counts as
        /// success.
        /// </summary>
        private bool AcionarBravasPlaca(APL_AcionadorDTO pAcionadorDTO, PRO_PlacaBravasDTO pBravaDTO)
        {
            try
            {
                var url = $"https://{pBravaDTO.Host}:{pBravaDTO.PortaAPI}/";
                var newService = new RestClient(url + @"portaria/v1/bravas/command");

                newService.RemoteCertificateValidationCallback = new RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => true);

                var request = new RestRequest(Method.POST);

                var json = new
                {
                    command = new
                    {
                        type = "accessCmd",
                        outputID = "open",
                        internalId = new
                        {
                            value = pAcionadorDTO.Descricao
                        },
                        force = false
                    }
                };

                request.AddJsonBody(json);

                // JwtAuthenticator sends pBravaDTO.Usuario as a bearer token in the Authorization
                // header.
                newService.Authenticator = new JwtAuthenticator(pBravaDTO.Usuario);

                var response = newService.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }
        
        /// <summary>
        /// Builds a credential cache that offers the given user name and password only for the
        /// Digest scheme and only for URIs under pHost.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache credentialCache = new CredentialCache();
            // string.Format with no placeholder in pHost returns it unchanged, while braces in
            // pHost would throw FormatException. The Uri constructor needs an absolute address,
            // such as the scheme, host and port string that AcionarHikVisionFacial passes.
            credentialCache.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));

            return credentialCache;
        }

        /// <summary>
        /// Scales an image so its longer side becomes 120 px and keeps the aspect ratio. Both
        /// dimensions are truncated to integers.
        /// </summary>
        private System.Drawing.Size GetThumbnailSize(System.Drawing.Image original)
        {
            // Width and height.
            int originalWidth = original.Width;
            int originalHeight = original.Height;

            double factor;
            // Landscape images scale by width; portrait and square ones scale by height. Example:
            // 640x480 gives factor 0.1875 and 120x90, and 300x300 gives factor 0.4 and 120x120.
            if (originalWidth > originalHeight)
            {
                factor = (double)120 / (double)originalWidth;
            }
            else
            {
                factor = (double)120 / (double)originalHeight;
            }

            // The cast truncates rather than rounds. Example: 1000x333 gives factor 0.12, so 333
            // times 0.12 = 39.96 becomes 39.
            return new System.Drawing.Size((int)(originalWidth * factor), (int)(originalHeight * factor));
        }

        /// <summary>
        /// Returns a random 32-character lowercase hex string from a new GUID, cut down when
        /// pLength is under 32. Longer requests still get 32 characters.
        /// </summary>
        private string GerarToken(int pLength = 32)
        {
            try
            {
                string retorno = Guid.NewGuid().ToString("N");

                // Example: pLength 8 keeps the first eight hex digits, and 0 gives an empty
                // string. A negative length makes Substring throw, and the catch returns an empty
                // string; an empty result keeps the Login loop generating.
                if (pLength < 32)
                    retorno = retorno.Substring(0, pLength);

                return retorno;
            }
            catch (Exception) { }

            return "";
        }

    }
}
