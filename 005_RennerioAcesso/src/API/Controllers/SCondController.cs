/*
 * Exposes an HTTP API over the condominium access database, mapping repository DTOs to and from
 * the JSON models of the Rennerio.Acesso.API.Models.SCond namespace: one fixed account, blocks,
 * units, vehicles, people, photos, doors, zones and visit schedules. All repositories are built
 * over the one NHibernate ISession injected into the constructor, and each action compares the
 * token header with the Token constant before it touches data. Reads load DTOs and copy selected
 * fields into response models. Writes either create a DTO with code 0 or load the stored one and
 * overwrite fields, pass it to salvarOuAtualizar, and then read the generated code back off the
 * same object. Visit schedules move through status strings set by separate endpoints, and several
 * writes also open, reuse or close ADM_NotificacaoDTO records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.API.Models.SCond;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using NHibernate;

namespace Rennerio.Acesso.API.Controllers
{
    /// <summary>
    /// Every action route below starts with a slash, which ASP.NET Core treats as absolute, so the
    /// paths are served from the site root. The two relative accounts routes combine with this
    /// prefix to the same root paths.
    /// </summary>
    [Route("/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class SCondController : ControllerBase
    {
        /// <summary>
        /// One repository per table the actions use. Each is created in the constructor, and
        /// ASP.NET Core builds a new controller for each request, so they live for a single
        /// request.
        /// </summary>
        private readonly DataAccess.ADM_ParametroRepository parametroRepository;
        private readonly DataAccess.APL_BlocoRepository blocoRepository;
        private readonly DataAccess.APL_UnidadeRepository unidadeRepository;
        private readonly DataAccess.APL_VeiculoRepository veiculoRepository;
        private readonly DataAccess.APL_PessoaRepository pessoaRepository;
        private readonly DataAccess.ADM_NotificacaoRepository notificacaoRepository;
        private readonly DataAccess.APL_ImagemRepository imagemRepository;
        private readonly DataAccess.APL_AcionadorRepository acionadorRepository;
        private readonly DataAccess.APL_SetorRepository setorRepository;
        private readonly DataAccess.APL_PrevisaoVisitaRepository previsaoVisitaRepository;
        private readonly DataAccess.APL_VisitanteRepository visitanteRepository;
        private readonly DataAccess.APL_VisitaRepository visitaRepository;

        /// <summary>
        /// Value the token header must equal exactly; FromToken sends it back to a caller that
        /// already presents it.
        /// </summary>
        private const string Token = "YOUR_API_TOKEN";

        /// <summary>
        /// Builds all twelve repositories over the same injected ISession, so every load and save
        /// in a request goes through one NHibernate session. Acionar later hands
        /// parametroRepository.Sessao on to the door activation class.
        /// </summary>
        public SCondController(ISession session)
        {
            parametroRepository = new DataAccess.ADM_ParametroRepository(session);
            blocoRepository = new DataAccess.APL_BlocoRepository(session);
            unidadeRepository = new DataAccess.APL_UnidadeRepository(session);
            veiculoRepository = new DataAccess.APL_VeiculoRepository(session);
            pessoaRepository = new DataAccess.APL_PessoaRepository(session);
            notificacaoRepository = new DataAccess.ADM_NotificacaoRepository(session);
            imagemRepository = new DataAccess.APL_ImagemRepository(session);
            acionadorRepository = new DataAccess.APL_AcionadorRepository(session);
            setorRepository = new DataAccess.APL_SetorRepository(session);
            previsaoVisitaRepository = new DataAccess.APL_PrevisaoVisitaRepository(session);
            visitanteRepository = new DataAccess.APL_VisitanteRepository(session);
            visitaRepository = new DataAccess.APL_VisitaRepository(session);
        }

        /// <summary>
        /// Reads the header straight from Request instead of binding a parameter; an absent header
        /// converts to a null string. A match returns the constant as plain text, and anything else
        /// returns null rather than a 401 result.
        /// </summary>
        [HttpGet]
        [Route("/login/from-token/")]
        public string FromToken()
        {
            if (!ValidaToken(Request.Headers["token"]))
            {
                return null;
            }

            return Token;
        }

        #region Conta

        /// <summary>
        /// Presents the installation as a single account. The first parameter row supplies the name
        /// while id 1 and codigo "1" are fixed, so the list holds exactly one entry; an empty
        /// parameter table gives 204.
        /// </summary>
        [HttpGet]
        [Route("accounts/")]
        [Produces("application/json")]
        public ActionResult<Contas> GetAccounts([FromHeader] string token)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                // Only the first row is used; FirstOrDefault gives null on an empty table, which
                // selects the NoContent branch.
                var parametro = parametroRepository.retornaTodos().FirstOrDefault();

                if (parametro != null)
                {
                    conta conta = new conta()
                    {
                        codigo = "1",
                        ativa = true,
                        id = 1,
                        nome = parametro.NomeCliente,
                    };

                    // Wraps the one account in a Contas object so the JSON is an object holding a
                    // contas array rather than a bare array.
                    Contas contas = new Contas()
                    {
                        contas = new List<conta>()
                {
                    conta
                }
                    };

                    return Ok(contas);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup is turned into a 400 response instead of
                // propagating to the framework.
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Returns the fixed account only when pIDAccount is 1 and a parameter row exists. For
        /// example account 2 gets 204 even though the parameter row is present, and account 1 gets
        /// 204 on an empty table.
        /// </summary>
        [HttpGet]
        [Route("accounts/{pIDAccount}/")]
        [Produces("application/json")]
        public ActionResult<conta> GetAccounts([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var parametro = parametroRepository.retornaTodos().FirstOrDefault();

                if (parametro != null && pIDAccount == 1)
                {
                    conta conta = new conta()
                    {
                        codigo = "1",
                        ativa = true,
                        id = 1,
                        nome = parametro.NomeCliente,
                    };

                    return Ok(conta);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        #endregion Conta

        #region Divisões

        /// <summary>
        /// Lists every APL_BlocoDTO as a divisoe, with IDScond as id and Bloco as name; an empty
        /// table gives 204 rather than an empty list.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/blocks/")]
        [Produces("application/json")]
        public ActionResult<Divisoes> GetAccountsBlocks([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                // ToList returns a list even with no rows, so an empty table reaches the NoContent
                // branch through the Count test.
                var divisoes = blocoRepository.retornaTodos().ToList();

                if (divisoes != null && divisoes.Count > 0)
                {
                    Divisoes lDivisoes = new Divisoes()
                    {
                        divisoes = new List<divisoe>()
                    };

                    foreach (var item in divisoes)
                    {
                        var divisao = new divisoe()
                        {
                            id = item.IDScond,
                            name = item.Bloco
                        };

                        lDivisoes.divisoes.Add(divisao);
                    }

                    return Ok(lDivisoes);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Looks the block up by the route code and returns a single divisoe. The Divisoes wrapper
        /// receives one item and its first item is returned, so the JSON is the bare object. If the
        /// lookup yields null, the property reads throw and the catch answers 400.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/blocks/{pIDBlocks}/")]
        [Produces("application/json")]
        public ActionResult<divisoe> GetAccountsBlocks([FromHeader] string token, int pIDAccount, int pIDBlocks)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var blocoDTO = blocoRepository.retornaPorCodigo(pIDBlocks);

                Divisoes divisoes = new Divisoes()
                {
                    divisoes = new List<divisoe>()
                };

                var divisao = new divisoe()
                {
                    id = blocoDTO.IDScond,
                    name = blocoDTO.Bloco
                };

                divisoes.divisoes.Add(divisao);

                return Ok(divisoes.divisoes.FirstOrDefault());
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Creates a block from the body's name alone, with IDScond and CodigoCliente set to 0; the
        /// body's id is not read.
        /// </summary>
        [HttpPost]
        [Route("/accounts/{pIDAccount}/blocks/")]
        public ActionResult<int> PostAccountsBlocks([FromHeader] string token, int pIDAccount, [FromBody] divisoe pBloco)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var blocodto = new APL_BlocoDTO()
                {
                    CodigoCliente = 0,
                    Bloco = pBloco.name,
                    IDScond = 0
                };

                // The id in the response is read from blocodto after salvarOuAtualizar, so it is
                // whatever code the repository writes back onto the object; RetornaIDPost shapes
                // it as {"id": n}.
                blocoRepository.salvarOuAtualizar(blocodto);

                return Ok(RetornaIDPost(blocodto.IDScond));
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Renames a block: only Bloco changes, taken from the body's name. The route code, not any
        /// id in the body, picks the row.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/blocks/{pIDBlocks}/")]
        public ActionResult PutAccountsBlocks([FromHeader] string token, int pIDAccount, int pIDBlocks, [FromBody] divisoe pBloco)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                // A code that yields null makes the assignment below throw, and the catch answers
                // 400.
                var blocodto = blocoRepository.retornaPorCodigo(pIDBlocks);

                blocodto.Bloco = pBloco.name;

                blocoRepository.salvarOuAtualizar(blocodto);

                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Loads the block by route code and hands the entity to excluir, answering 200 with no
        /// body; a failing lookup or delete ends in 400.
        /// </summary>
        [HttpDelete]
        [Route("/accounts/{pIDAccount}/blocks/{pIDBlocks}/")]
        public ActionResult DeleteAccountsBlocks([FromHeader] string token, int pIDAccount, int pIDBlocks)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var blocodto = blocoRepository.retornaPorCodigo(pIDBlocks);

                blocoRepository.excluir(blocodto);

                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        #endregion Divisões

        #region Unidades

        /// <summary>
        /// Lists every unit with its block link in divisaoId, taken from IDScondBloco, its own
        /// IDScond as id and its Unidade text as nome; an empty table gives 204.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/units")]
        [Produces("application/json")]
        public ActionResult<Unidades> GetAccountsUnits([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var unidades = unidadeRepository.retornaTodos().ToList();

                if (unidades != null && unidades.Count > 0)
                {
                    Unidades lUnidades = new Unidades()
                    {
                        unidades = new List<unidade>()
                    };

                    foreach (var item in unidades)
                    {
                        var unidade = new unidade()
                        {
                            divisaoId = item.IDScondBloco,
                            id = item.IDScond,
                            nome = item.Unidade
                        };

                        lUnidades.unidades.Add(unidade);
                    }

                    return Ok(lUnidades);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Single-unit counterpart of the list: same field mapping, one object returned bare. A
        /// null lookup result throws on the first field read and ends in 400.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/units/{pIDUnits}/")]
        [Produces("application/json")]
        public ActionResult<unidade> GetAccountsUnits([FromHeader] string token, int pIDAccount, int pIDUnits)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var unidadeDTO = unidadeRepository.retornaPorCodigo(pIDUnits);

                Unidades unidades = new Unidades()
                {
                    unidades = new List<unidade>()
                };

                var unidade = new unidade()
                {
                    divisaoId = unidadeDTO.IDScondBloco,
                    id = unidadeDTO.IDScond,
                    nome = unidadeDTO.Unidade
                };

                unidades.unidades.Add(unidade);

                return Ok(unidades.unidades.FirstOrDefault());
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Creates a unit under the block named by the body's divisaoId, storing both the block's
        /// IDScond and its name on the unit. The response carries the unit's IDScond as written
        /// back by the save.
        /// </summary>
        [HttpPost]
        [Route("/accounts/{pIDAccount}/units")]
        public ActionResult<int> PostAccountUnits([FromHeader] string token, int pIDAccount, [FromBody] unidade pUnidade)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                APL_BlocoDTO blocodto = blocoRepository.retornaPorCodigo(pUnidade.divisaoId);

                // With no block found, an in-memory block with IDScond 0 and name NO BLOCK is used
                // only to fill the unit's fields; that block object is not saved itself.
                if (blocodto == null)
                {
                    blocodto = new APL_BlocoDTO()
                    {
                        IDScond = 0,
                        Bloco = "NO BLOCK"
                    };
                }

                // CodigoCliente and IDScond start at 0, so the save treats the row as new and
                // assigns its code.
                var unidadedto = new APL_UnidadeDTO()
                {
                    IDScondBloco = blocodto.IDScond,
                    Unidade = pUnidade.nome,
                    Bloco = blocodto.Bloco,
                    CodigoCliente = 0,
                    IDScond = 0
                };

                unidadeRepository.salvarOuAtualizar(unidadedto);

                return Ok(RetornaIDPost(unidadedto.IDScond));
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Units cannot be edited through this route: after the token check the answer is 400 with
        /// a fixed message. A bad token gets a 401 without the text the other unit actions send.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/units/{pIDUnits}/")]
        public ActionResult PutAccountUnits([FromHeader] string token, int pIDAccount, int pIDUnits, [FromBody] unidade pUnidade)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            return BadRequest("Objeto unidade não pode ser atualizada.");
        }

        /// <summary>
        /// Deletes the unit loaded by route code through excluir and answers 200 with no body;
        /// errors end in 400.
        /// </summary>
        [HttpDelete]
        [Route("/accounts/{pIDAccount}/units/{pIDUnits}/")]
        public ActionResult DeleteAccountUnits([FromHeader] string token, int pIDAccount, int pIDUnits)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var unidadedto = unidadeRepository.retornaPorCodigo(pIDUnits);

                unidadeRepository.excluir(unidadedto);

                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        #endregion Unidades

        #region Veículo

        /// <summary>
        /// Lists the vehicles retornaPorSCondPessoa returns for the person code. Each is marked
        /// active, uses CodigoVeiculo as id, and gets a descricao joining brand, model and colour,
        /// e.g. Marca Fiat, Modelo Uno and Cor Prata give "Fiat - Uno - Prata".
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/")]
        [Produces("application/json")]
        public ActionResult GetAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var lVeiculos = veiculoRepository.retornaPorSCondPessoa(pIDPerson);

                // A null or empty result gives 204.
                if (lVeiculos != null && lVeiculos.Count > 0)
                {
                    Veiculos veiculos = new Veiculos()
                    {
                        veiculos = new List<veiculo>()
                    };

                    foreach (var item in lVeiculos)
                    {
                        var veiculo = new veiculo()
                        {
                            ativo = true,
                            cor = item.Cor,
                            descricao = item.Marca + " - " + item.Modelo + " - " + item.Cor,
                            marca = item.Marca,
                            modelo = item.Modelo,
                            placa = item.Placa,
                            id = item.CodigoVeiculo,
                            tipo = item.TipoVeiculo
                        };

                        veiculos.veiculos.Add(veiculo);
                    }

                    return Ok(veiculos);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Passes both the person and vehicle codes to the repository. A null or empty result gives
        /// 204; otherwise only the first mapped vehicle is returned, even if several rows came
        /// back.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/{pIDVehicle}/")]
        [Produces("application/json")]
        public ActionResult GetAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, int pIDVehicle)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var lVeiculos = veiculoRepository.retornaPorSCondPessoaECodigoVeiculo(pIDPerson, pIDVehicle);

                if (lVeiculos != null && lVeiculos.Count > 0)
                {
                    Veiculos veiculos = new Veiculos()
                    {
                        veiculos = new List<veiculo>()
                    };

                    foreach (var item in lVeiculos)
                    {
                        var veiculo = new veiculo()
                        {
                            ativo = true,
                            cor = item.Cor,
                            descricao = item.Marca + " - " + item.Modelo + " - " + item.Cor,
                            marca = item.Marca,
                            modelo = item.Modelo,
                            placa = item.Placa,
                            id = item.CodigoVeiculo,
                            tipo = item.TipoVeiculo
                        };

                        veiculos.veiculos.Add(veiculo);
                    }

                    return Ok(veiculos.veiculos.FirstOrDefault());
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Creates a vehicle for an existing person. Route, unit, block and block id are copied
        /// from the person row, and access runs from 2000-01-01 until five years after the request.
        /// If the person lookup yields null, the copy throws and the catch answers 400.
        /// </summary>
        [HttpPost]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/")]
        public ActionResult PostAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, [FromBody] veiculo pVeiculo)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var pessoaDto = pessoaRepository.retornaPorCodigo(pIDPerson);

                // CodigoVeiculo 0 marks the row as new; the code read after the save is the one
                // the repository writes back.
                var veiculodto = new APL_VeiculoDTO()
                {
                    CodigoCliente = 0,
                    CodigoImagem = 0,
                    CodigoRota = pessoaDto.CodigoRota,
                    CodigoVeiculo = 0,
                    Cor = pVeiculo.cor,
                    Marca = pVeiculo.marca,
                    Modelo = pVeiculo.modelo,
                    Placa = pVeiculo.placa,
                    SCondPessoa = pessoaDto.CodigoPessoa,
                    TipoVeiculo = pVeiculo.tipo,
                    Unidade = pessoaDto.Unidade,
                    Bloco = pessoaDto.Bloco,
                    IDScondBloco = pessoaDto.IDScondBloco,
                    ValidadeAcessoFinal = DateTime.Now.AddYears(5),
                    ValidadeAcessoInicial = Convert.ToDateTime("2000-01-01")
                };

                veiculoRepository.salvarOuAtualizar(veiculodto);

                return Ok(RetornaIDPost(veiculodto.CodigoVeiculo));
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Updates colour, brand, model and type of the person's vehicle. The plate and the access
        /// validity keep their stored values, and the response is {"id": CodigoVeiculo}.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/{pIDVehicle}")]
        public ActionResult PutAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, int pIDVehicle, [FromBody] veiculo pVeiculo)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                if (pVeiculo != null)
                {
                    // Uses the same person-and-vehicle lookup as the GET, so the vehicle has to
                    // come back for pIDPerson; FirstOrDefault takes the first match.
                    var veiculo = veiculoRepository.retornaPorSCondPessoaECodigoVeiculo(pIDPerson, pIDVehicle).FirstOrDefault();

                    if (veiculo != null)
                    {
                        veiculo.Cor = pVeiculo.cor;
                        veiculo.Marca = pVeiculo.marca;
                        veiculo.Modelo = pVeiculo.modelo;
                        veiculo.TipoVeiculo = pVeiculo.tipo;

                        veiculoRepository.salvarOuAtualizar(veiculo);

                        return Ok(RetornaIDPost(veiculo.CodigoVeiculo));
                    }
                }
            }
            catch (Exception ex)
            {
                BadRequest(ex.Message);
            }

            // Reached when the body is null, when no vehicle matched, or after an exception in the
            // block above.
            return BadRequest();
        }

        /// <summary>
        /// Deletes the first vehicle the person-and-vehicle lookup returns. With no match the
        /// answer is a bare 400 rather than 404.
        /// </summary>
        [HttpDelete]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/{pIDVehicle}/")]
        public ActionResult DeleteAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, int pIDVehicle)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var lveiculo = veiculoRepository.retornaPorSCondPessoaECodigoVeiculo(pIDPerson, pIDVehicle);

                var veiculo = lveiculo.FirstOrDefault();

                if (veiculo != null)
                {
                    veiculoRepository.excluir(veiculo);

                    return Ok();
                }
            }
            catch (Exception ex)
            {
                BadRequest(ex.Message);
            }

            return BadRequest();
        }

        #endregion Veículo

        #region Pessoa

        /// <summary>
        /// Builds the people list from retornaListaNaoBloqueadas. Each DTO becomes a pessoa with
        /// one pessoa_unidade link to IDScondUnidade, a birth date formatted dd/MM/yyyy, and
        /// responsavel true only for TipoPessoa "Titular". Entries with TipoCadastro "AUTORIZADO"
        /// are mapped but left out of the result.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/people/")]
        [Produces("application/json")]
        public ActionResult GetAccountPeople([FromHeader] string token, int pIDAccount, [FromQuery] bool active)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized();
                }

                // Stays null when the repository returns null, so the 200 response then carries no
                // object.
                Pessoas pessoas = null;

                var lpessoas = pessoaRepository.retornaListaNaoBloqueadas();

                if (lpessoas != null)
                {
                    // Tracks the emails already seen in this response so that a repeated address
                    // is kept only on the first person who has it.
                    List<string> lemails = new List<string>();
                    pessoas = new Pessoas();
                    pessoas.pessoas = new List<pessoa>();

                    foreach (var item in lpessoas)
                    {
                        // tipo_pessoa is 2 for MORADOR and 3 for any other TipoCadastro, so rows
                        // stored as ADMIN and as FUNCIONARIO both read back as 3. possui_foto is
                        // true when CodigoImagem is positive.
                        var pessoa = new pessoa()
                        {
                            ativa = true,
                            cpf = item.CPF,
                            data_nascimento = item.DataNascimento.ToString("dd/MM/yyyy"),
                            documento = item.RG,
                            email = item.Email,
                            id = item.CodigoPessoa,
                            nome = item.Nome,
                            pessoa_unidade = new List<PessoaUnidade>()
                            {
                                new PessoaUnidade()
                                {
                                    // The single unit link is built from the unit stored on the
                                    // person row, and its responsavel flag repeats the
                                    // person-level one.
                                    pessoa_id = item.CodigoPessoa,
                                    unidade_id = item.IDScondUnidade,
                                    responsavel = (item.TipoPessoa == "Titular") ? true : false
                                }
                            },
                            possui_foto = item.CodigoImagem > 0 ? true : false,
                            responsavel = (item.TipoPessoa == "Titular") ? true : false,
                            telefone = item.Telefone,
                            telefone2 = item.Celular,
                            tipo_pessoa = (item.TipoCadastro == "MORADOR") ? 2 : 3
                        };

                        // The check runs before the AUTORIZADO filter, so a person left out of the
                        // output still claims an address and blanks it on a later listed person.
                        // Null emails are tracked as well, so a second null becomes an empty
                        // string.
                        if (lemails.Contains(item.Email))
                        {
                            pessoa.email = "";
                        }
                        else
                        {
                            lemails.Add(item.Email);
                        }

                        // A non-empty CPF that fails ValidaCPF is sent as an empty string; null or
                        // empty values pass through unchanged.
                        if (pessoa.cpf != null && pessoa.cpf.Length > 0 && !ValidaCPF(pessoa.cpf))
                        {
                            pessoa.cpf = "";
                        }

                        // Verifica se a pessoa é um autorizado e não adiciona caso seja.
                        if (item.TipoCadastro != "AUTORIZADO")
                        {
                            pessoas.pessoas.Add(pessoa);
                        }
                    }
                }

                return Ok(pessoas);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Checks a Brazilian CPF by its two mod-11 check digits. The dots and dash of the printed
        /// form are stripped first, and then any other character, or a length other than 11 digits,
        /// fails.
        /// </summary>
        private bool ValidaCPF(string vrCPF)
        {
            string valor = vrCPF.Replace(".", "");
            valor = valor.Replace("-", "");

            if (valor.Length != 11)
                return false;

            foreach (char c in valor)
                if (c < '0' || c > '9')
                    return false;

            // Numbers made of one repeated digit, such as eleven 1s, satisfy both check-digit
            // formulas, so they are refused here explicitly.
            bool igual = true;
            for (int i = 1; i < 11 && igual; i++)
                if (valor[i] != valor[0])
                    igual = false;

            // 12345678909 also passes both digit checks: its weighted sums 210 and 255 leave
            // remainders 1 and 2, giving check digits 0 and 9. It is therefore refused by value.
            if (igual || valor == "12345678909")
                return false;

            int[] numeros = new int[11];

            // Every character is already known to be 0 to 9, so int.Parse cannot fail here.
            for (int i = 0; i < 11; i++)
                numeros[i] = int.Parse(valor[i].ToString());

            // First check digit: the first nine digits are weighted 10 down to 2. For a sum of
            // 295, 295 % 11 = 9, so the tenth digit must be 11 - 9 = 2; a remainder of 0 or 1
            // requires a 0.
            int soma = 0;
            for (int i = 0; i < 9; i++)
                soma += (10 - i) * numeros[i];

            int resultado = soma % 11;

            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - resultado)
                return false;

            // Second check digit: the first ten digits, including the one just verified, are
            // weighted 11 down to 2, and the eleventh digit is tested by the same remainder rule.
            soma = 0;
            for (int i = 0; i < 10; i++)
                soma += (11 - i) * numeros[i];

            resultado = soma % 11;

            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else
            if (numeros[10] != 11 - resultado)
                return false;

            return true;
        }

        /// <summary>
        /// Maps the people returned for one person code the same way the list does, but does not
        /// blank repeated emails. It returns the first entry that is not AUTORIZADO, which is null
        /// when nothing else matched.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/people/{pIDPeople}/")]
        [Produces("application/json")]
        public ActionResult GetAccountPeople([FromHeader] string token, int pIDAccount, int pIDPeople)
        {
            // This action has no try block, so exceptions from the repository propagate to ASP.NET
            // Core instead of becoming a 400.
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            Pessoas pessoas = null;

            var lpessoas = pessoaRepository.retornaListaNaoBloqueadasPorCodigoPessoa(pIDPeople);

            if (lpessoas != null)
            {
                pessoas = new Pessoas();
                pessoas.pessoas = new List<pessoa>();

                foreach (var item in lpessoas)
                {
                    var pessoa = new pessoa()
                    {
                        ativa = true,
                        cpf = item.CPF,
                        data_nascimento = item.DataNascimento.ToString("dd/MM/yyyy"),
                        documento = item.RG,
                        email = item.Email,
                        id = item.CodigoPessoa,
                        nome = item.Nome,
                        pessoa_unidade = new List<PessoaUnidade>()
                        {
                            new PessoaUnidade()
                            {
                                pessoa_id = item.CodigoPessoa,
                                unidade_id = item.IDScondUnidade,
                                responsavel = (item.TipoPessoa == "Titular") ? true : false
                            }
                        },
                        possui_foto = item.CodigoImagem > 0 ? true : false,
                        responsavel = (item.TipoPessoa == "Titular") ? true : false,
                        telefone = item.Telefone,
                        telefone2 = item.Celular,
                        tipo_pessoa = (item.TipoCadastro == "MORADOR") ? 2 : 3
                    };

                    if (pessoa.cpf != null && pessoa.cpf.Length > 0 && !ValidaCPF(pessoa.cpf))
                    {
                        pessoa.cpf = "";
                    }

                    // Verifica se a pessoa é um autorizado e não adiciona caso seja.
                    if (item.TipoCadastro != "AUTORIZADO")
                    {
                        pessoas.pessoas.Add(pessoa);
                    }
                }
                return Ok(pessoas.pessoas.FirstOrDefault());
            }

            // With a null repository result the action returns null itself instead of a result
            // object.
            return null;
        }

        /// <summary>
        /// Creates a person bound to the first entry in pessoa_unidade. Block, unit name, client
        /// code and both SCond ids come from that unit row, and the other fields get fixed values:
        /// not blocked, access from 2000-01-01 to ten years from today, CadastradoPor FENMETO.
        /// After the save an open "ADIÇÃO - PESSOA" notification is written, and the response is
        /// {"id": CodigoPessoa}.
        /// </summary>
        [HttpPost]
        [Route("/accounts/{pIDAccount}/people/")]
        public ActionResult PostAccountPeople([FromHeader] string token, int pIDAccount, [FromBody] pessoa pPessoa)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                if (pPessoa != null)
                {
                    APL_PessoaDTO pessoadto = null;

                    // A null pessoa_unidade list makes FirstOrDefault throw into the catch. An
                    // empty list leaves pessoadto null and yields the 400 about no linked unit.
                    var pessoaUnidade = pPessoa.pessoa_unidade.FirstOrDefault();

                    if (pessoaUnidade != null)
                    {
                        // An unidade_id that yields null throws on the first unit field read, and
                        // the catch answers 400 with the exception message.
                        var unidade = unidadeRepository.retornaPorCodigo(pessoaUnidade.unidade_id);

                        pessoadto = new APL_PessoaDTO()
                        {
                            CPF = pPessoa.cpf,
                            RG = pPessoa.documento,
                            Email = pPessoa.email,
                            CodigoPessoa = 0,
                            Nome = pPessoa.nome,
                            TipoPessoa = (pPessoa.responsavel) ? "Titular" : "Dependente",
                            Telefone = pPessoa.telefone,
                            Celular = pPessoa.telefone2,
                            CodigoImagem = 0,
                            Administrador = false,
                            Bloco = unidade.Bloco,
                            Bloqueado = false,
                            Unidade = unidade.Unidade,
                            CNH = "",
                            CodigoCliente = unidade.CodigoCliente,
                            CodigoRota = 0,
                            DataHoraBloqueio = Convert.ToDateTime("2000-01-01"),
                            DescBloqueio = "",
                            IDScondBloco = unidade.IDScondBloco,
                            IDScondUnidade = unidade.IDScond,
                            Observacoes = "",
                            PerfilFenmeto = 0,
                            PermiteTerceiros = true,
                            Recado = "",
                            Senha = "",
                            TagUnica = "",
                            TipoTag = "",
                            CadastradoPor = "FENMETO",
                            DataCadastro = DateTime.Now,
                            ValidadeAcessoInicial = System.Convert.ToDateTime("2000-01-01"),
                            ValidadeAcessoFinal = DateTime.Now.AddYears(10).Date,
                            CatraUltimaPassagem = Convert.ToDateTime("2000-01-01")
                        };

                        // The birth date is optional. An unparsable string is swallowed and
                        // DataNascimento keeps whatever value the new DTO had, so a bad date does
                        // not fail the request.
                        if (pPessoa.data_nascimento != null && pPessoa.data_nascimento.Length > 0)
                        {
                            try
                            {
                                pessoadto.DataNascimento = DateTime.Parse(pPessoa.data_nascimento);
                            }
                            catch (Exception) { }
                        }

                        // Codes 1, 2 and 3 map to ADMIN, MORADOR and FUNCIONARIO. Any other
                        // number, including 0, becomes AUTORIZADO, which the GET actions then
                        // leave out; a posted 1 reads back as tipo_pessoa 3.
                        switch (pPessoa.tipo_pessoa)
                        {
                            case 1:
                                pessoadto.TipoCadastro = "ADMIN";
                                break;

                            case 2:
                                pessoadto.TipoCadastro = "MORADOR";
                                break;

                            case 3:
                                pessoadto.TipoCadastro = "FUNCIONARIO";
                                break;

                            default:
                                pessoadto.TipoCadastro = "AUTORIZADO";
                                break;
                        }

                        // The person is saved before the notification is built, so
                        // CodigoReferencia below carries the code the save assigned.
                        pessoaRepository.salvarOuAtualizar(pessoadto);
                    }

                    if (pessoadto != null)
                    {
                        //Cria notificação de adição de moradores

                        var notificacaodto = new ADM_NotificacaoDTO()
                        {
                            CodigoReferencia = pessoadto.CodigoPessoa,
                            Codigo = 0,
                            DataCriacao = DateTime.Now,
                            DataEncerramento = Convert.ToDateTime("2000-01-01"),
                            Descricao = pessoadto.Nome + " - (Bloco: " + pessoadto.Bloco + " - Unidade:" + pessoadto.Unidade + ")",
                            Resumo = "",
                            Status = "A",
                            TipoNotificacao = "ADIÇÃO - PESSOA",
                            TipoReferencia = "PESSOA",
                            Titulo = "ADIÇÃO PESSOA",
                            Usuario = ""
                        };

                        // Status "A" marks the notification as open, with an end date of
                        // 2000-01-01.
                        notificacaoRepository.salvarOuAtualizar(notificacaodto);
                    }

                    if (pessoadto == null)
                    {
                        return BadRequest("Nenhuma unidade atrelada!");
                    }

                    return Ok(RetornaIDPost(pessoadto.CodigoPessoa));
                }
                else
                {
                    return BadRequest("Nenhuma unidade atrelada!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Overwrites identity, contact, type and unit fields from the body, taking block and unit
        /// data from the first pessoa_unidade entry. Blocking state, photo and access validity keep
        /// their stored values. A null body or an unknown person ends in a null return.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/people/{pIDPeople}/")]
        public ActionResult PutAccountPeople([FromHeader] string token, int pIDAccount, int pIDPeople, [FromBody] pessoa pPessoa)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                if (pPessoa != null)
                {
                    var pessoadto = pessoaRepository.retornaPorCodigo(pIDPeople);

                    if (pessoadto != null)
                    {
                        // An empty pessoa_unidade gives a null entry whose unidade_id read throws,
                        // ending in 400 through the catch.
                        var pessoaUnidade = pPessoa.pessoa_unidade.FirstOrDefault();

                        var unidade = unidadeRepository.retornaPorCodigo(pessoaUnidade.unidade_id);

                        pessoadto.CPF = pPessoa.cpf;

                        if (pPessoa.data_nascimento != null && pPessoa.data_nascimento.Length > 0)
                        {
                            try
                            {
                                pessoadto.DataNascimento = DateTime.Parse(pPessoa.data_nascimento);
                            }
                            catch (Exception) { }
                        }

                        pessoadto.RG = pPessoa.documento;
                        pessoadto.Email = pPessoa.email;
                        pessoadto.Nome = pPessoa.nome;
                        pessoadto.TipoPessoa = (pPessoa.responsavel) ? "Titular" : "Dependente";
                        pessoadto.Telefone = pPessoa.telefone;
                        pessoadto.Celular = pPessoa.telefone2;
                        pessoadto.Bloco = unidade.Bloco;
                        pessoadto.Unidade = unidade.Unidade;
                        pessoadto.CodigoCliente = unidade.CodigoCliente;
                        pessoadto.IDScondBloco = unidade.IDScondBloco;
                        pessoadto.IDScondUnidade = unidade.IDScond;

                        // Same code-to-TipoCadastro table as in the POST action; the two switches
                        // have to stay identical for edits and creates to agree.
                        switch (pPessoa.tipo_pessoa)
                        {
                            case 1:
                                pessoadto.TipoCadastro = "ADMIN";
                                break;

                            case 2:
                                pessoadto.TipoCadastro = "MORADOR";
                                break;

                            case 3:
                                pessoadto.TipoCadastro = "FUNCIONARIO";
                                break;

                            default:
                                pessoadto.TipoCadastro = "AUTORIZADO";
                                break;
                        }

                        // The entity loaded above is saved again with its new values, and the
                        // response echoes its code as {"id": n}.
                        pessoaRepository.salvarOuAtualizar(pessoadto);

                        return Ok(RetornaIDPost(pessoadto.CodigoPessoa));
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Does not remove the row. The person is marked Bloqueado with the current time and a
        /// fixed reason and saved, and then a notification keyed by the person code and "EXCLUSÃO -
        /// PESSOA" is written.
        /// </summary>
        [HttpDelete]
        [Route("/accounts/{pIDAccount}/people/{pIDPeople}/")]
        public ActionResult DeleteAccountPeople([FromHeader] string token, int pIDAccount, int pIDPeople)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var pessoa = pessoaRepository.retornaPorCodigo(pIDPeople);

                if (pessoa != null)
                {
                    pessoa.Bloqueado = true;
                    pessoa.DataHoraBloqueio = DateTime.Now;
                    pessoa.DescBloqueio = "Pessoa bloqueada por conta de exclusão pelo APP.";

                    pessoaRepository.salvarOuAtualizar(pessoa);

                    // When the repository returns an open notification for this person and key, it
                    // is saved again unchanged instead of a second one being created.
                    var notificacaodto = notificacaoRepository.retornaAbertoPorCodigoReferenciaETipoReferencia(pessoa.CodigoPessoa, "EXCLUSÃO - PESSOA");

                    if (notificacaodto == null)
                    {
                        notificacaodto = new ADM_NotificacaoDTO()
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
                    }

                    notificacaoRepository.salvarOuAtualizar(notificacaodto);

                    return Ok();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            return null;
        }

        #endregion Pessoa

        #region Foto

        /// <summary>
        /// Returns the stored base64 image when the person exists, has a positive CodigoImagem and
        /// that image row exists; otherwise the returned value is null. There is no try block, so
        /// lookup exceptions propagate.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/photo/")]
        [Produces("application/json")]
        public ActionResult<Foto> GetAccountPersonPhoto([FromHeader] string token, int pIDAccount, int pIDPerson)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            Foto foto = null;

            var pessoa = pessoaRepository.retornaPorCodigo(pIDPerson);

            if (pessoa != null && pessoa.CodigoImagem > 0)
            {
                var imagemDto = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);

                if (imagemDto != null)
                {
                    foto = new Foto()
                    {
                        base64 = imagemDto.Img
                    };
                }
            }

            return foto;
        }

        [HttpPut]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/photo/")]
        public ActionResult PutAccountPersonPhoto([FromHeader] string token, int pIDAccount, int pIDPerson, [FromBody] Foto pFoto)
        {
            return Ok();
        }

        /// <summary>
        /// Stores the body's base64 image as the person's photo. An existing image row is
        /// overwritten in place, otherwise a new one is created, and the person is then pointed at
        /// its code. A null body or unknown person ends in a bare 400.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/facial/")]
        public ActionResult PutAccountPersonPhotoFacial([FromHeader] string token, int pIDAccount, int pIDPerson, [FromBody] Foto pFoto)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                APL_PessoaDTO pessoa = null;
                APL_ImagemDTO imagemDto = null;

                if (pFoto != null)
                {
                    // The person is loaded only when a body arrived, so a null body leaves both
                    // pessoa and imagemDto null and falls through to the final 400.
                    pessoa = pessoaRepository.retornaPorCodigo(pIDPerson);
                }

                if (pessoa != null)
                {
                    //Verificar se Já existe foto

                    if (pessoa != null && pessoa.CodigoImagem > 0)
                    {
                        imagemDto = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);
                    }

                    if (imagemDto == null)
                    {
                        imagemDto = new APL_ImagemDTO();
                    }

                    imagemDto.CodigoCliente = pessoa.CodigoCliente;
                    imagemDto.Img = pFoto.base64;
                    // Length stores the character count of the base64 text as a string, e.g.
                    // "4096" for a 4096-character payload, not the decoded byte size.
                    imagemDto.Length = pFoto.base64.Length.ToString();
                    imagemDto.Unidade = pessoa.Unidade;

                    // The image is saved before the person so that its CodigoImagem exists when it
                    // is copied onto the person below.
                    imagemRepository.salvarOuAtualizar(imagemDto);
                }

                if (imagemDto != null)
                {
                    // The person is loaded again and saved with the image code; when an existing
                    // image was overwritten this writes back the same code.
                    pessoa = pessoaRepository.retornaPorCodigo(pIDPerson);
                    pessoa.CodigoImagem = imagemDto.CodigoImagem;
                    pessoaRepository.salvarOuAtualizar(pessoa);

                    return Ok();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }

            return BadRequest();
        }

        #endregion Foto

        #region Acionamento

        /// <summary>
        /// Lists every acionador as a porta with its code and description. status is always 0
        /// because no device state is read. An empty table gives an empty list, not 204.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/doors/")]
        [Produces("application/json")]
        public ActionResult<Portas> GetAccountDoors([FromHeader] string token, int pIDAccount)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }
            
                try
                {
                    // ToList returns a list even with no rows, so the block below runs for an
                    // empty table and returns an empty portas array.
                    List<APL_AcionadorDTO> lAcionadores = acionadorRepository.retornaTodos().ToList();

                    if (lAcionadores != null)
                    {
                        Portas portas = new Portas()
                        {
                            portas = new List<porta>()
                        };

                        foreach (var acionador in lAcionadores)
                        {
                            portas.portas.Add(new porta()
                            {
                                Id = acionador.CodigoAcionador,
                                Name = acionador.Descricao,
                                status = 0
                            });
                        }

                        return Ok(portas);
                    }
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            
            return null;
        }

        /// <summary>
        /// Returns one porta for the code, with status 0, or null when the repository returns no
        /// acionador.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/doors/{pIDDoor}/")]
        [Produces("application/json")]
        public ActionResult<porta> GetAccountDoors([FromHeader] string token, int pIDAccount, int pIDDoor)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }
            
                try
                {
                    APL_AcionadorDTO acionador = acionadorRepository.retornaPorCodigo(pIDDoor);

                    if (acionador != null)
                    {
                        Portas portas = new Portas()
                        {
                            portas = new List<porta>()
                        };

                        portas.portas.Add(new porta()
                        {
                            Id = acionador.CodigoAcionador,
                            Name = acionador.Descricao,
                            status = 0
                        });

                        return Ok(portas.portas.FirstOrDefault());
                    }
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            
            return null;
        }

        /// <summary>
        /// Triggers the acionador named by the route through Acionar. 200 comes only when that call
        /// reports success; an unknown door, a false result or an exception all give a bare 400.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/doors/{pIDDoor}/activate/")]
        public ActionResult PutAccountDoorsActivate([FromHeader] string token, int pIDAccount, int pIDDoor, [FromBody] DoorActivateRequest body)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var acionador = acionadorRepository.retornaPorCodigo(pIDDoor);
                if (acionador != null && Acionar(acionador))
                {
                    return Ok();
                }
            }
            catch (Exception ex)
            {
                BadRequest(ex.Message);
            }

            return BadRequest();
        }

        #endregion Acionamento

        #region Setores

        /// <summary>
        /// Lists sectors as zones. codigo is the sector code as text, so sector 7 gives codigo "7",
        /// and active is fixed to true. An empty table returns null.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/zones/")]
        [Produces("application/json")]
        public ActionResult<Zones> GetAccountZones([FromHeader] string token, int pIDAccount)
        {
            // Compares with the constant directly; like ValidaToken, this rejects an absent
            // header, which binds as null.
            if (token != Token)
            {
                return Unauthorized();
            }

            try
            {
                var setores = setorRepository.retornaTodos().ToList();

                if (setores != null && setores.Count > 0)
                {
                    Zones zones = new Zones()
                    {
                        zones = new List<zone>()
                    };

                    foreach (var item in setores)
                    {
                        zones.zones.Add(new zone()
                        {
                            active = true,
                            codigo = item.CodigoSetor.ToString(),
                            id = item.CodigoSetor,
                            nome = item.Descricao
                        });
                    }

                    return Ok(zones);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns one zone built the same way as the list entries, or null when the sector lookup
        /// yields nothing.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/zones/{pIDZone}/")]
        [Produces("application/json")]
        public ActionResult<zone> GetAccountZones([FromHeader] string token, int pIDAccount, int pIDZone)
        {
            if (token != Token)
            {
                return Unauthorized();
            }

            try
            {
                var setor = setorRepository.retornaPorCodigo(pIDZone);

                if (setor != null)
                {
                    Zones zones = new Zones()
                    {
                        zones = new List<zone>()
                    };

                    zones.zones.Add(new zone()
                    {
                        active = true,
                        codigo = setor.CodigoSetor.ToString(),
                        id = setor.CodigoSetor,
                        nome = setor.Descricao
                    });

                    return Ok(zones.zones.FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            return null;
        }

        #endregion Setores

        #region PrevisãoVisita

        /// <summary>
        /// Returns every visit schedule with its visitor attached. For each DTO the visitor, and
        /// its image when CodigoImagem is positive, are loaded and a visitor view is stored on the
        /// DTO's Visitante property; then all DTOs are projected into visitschedule models. This
        /// costs one visitor query, plus one image query, per schedule.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/visitschedule/")]
        [Produces("application/json")]
        public ActionResult GetAccountsVisitSchedule([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var lprevisaoVisita = previsaoVisitaRepository.retornaTodos().ToList();

                if (lprevisaoVisita != null && lprevisaoVisita.Count > 0)
                {
                    foreach (var item in lprevisaoVisita)
                    {
                        var visitante = visitanteRepository.retornaPorCodigo(item.codigoVisitante);

                        if (visitante != null)
                        {
                            APL_ImagemDTO imagem = null;

                            if (visitante != null && visitante.CodigoImagem > 0)
                            {
                                imagem = imagemRepository.retornaPorCodigo(visitante.CodigoImagem);
                            }

                            // POST and PUT pack the visitor's email, documento and placa into
                            // Observacao as three newline-separated lines. The split must give
                            // more than two parts for them to be read back: index 0 is email, 1
                            // documento, 2 placa. With fewer parts all three come out as empty
                            // strings.
                            var veiculo = (visitante != null && visitante.Observacao != null && visitante.Observacao.Split(Environment.NewLine).Count() > 2);

                            // nome is the first space-separated word of Nome and sobrenome the
                            // last, so "Alpha Beta Gamma" gives nome "Alpha" and sobrenome
                            // "Gamma", and a one-word name fills both with that word. Here cpf is
                            // copied from Documento whatever TipoDocumento holds.
                            item.Visitante = new()
                            {
                                id = visitante.CodigoVisitante,
                                cpf = visitante.Documento,
                                documento = veiculo ? visitante.Observacao.Split(Environment.NewLine)[1] : "",
                                email = veiculo ? visitante.Observacao.Split(Environment.NewLine)[0] : "",
                                fotoBase64 = imagem != null ? imagem.Img : "",
                                nome = visitante.Nome.Split(' ').FirstOrDefault(),
                                placa = veiculo ? visitante.Observacao.Split(Environment.NewLine)[2] : "",
                                sobrenome = visitante.Nome.Split(' ').LastOrDefault(),
                                telefone = visitante.Telefone
                            };
                        }
                    }

                    // Dates are formatted dd/MM/yyyy and the TimeSpan hours hh:mm, so a start of 9
                    // h 5 min reads "09:05". responsavel and unidade_id go out as strings. A
                    // schedule whose visitor was not found keeps whatever Visitante the DTO
                    // already had.
                    var visitschedules = lprevisaoVisita != null ? lprevisaoVisita.Select(s => new visitschedule()
                    {
                        acompanhado = s.acompanhado,
                        data_fim = s.data_fim.ToString("dd/MM/yyyy"),
                        data_inicio = s.data_inicio.ToString("dd/MM/yyyy"),
                        domingo = s.domingo,
                        enviar_chave_virtual = s.enviar_chave_virtual,
                        hora_fim = s.hora_fim.ToString(@"hh\:mm"),
                        hora_inicio = s.hora_inicio.ToString(@"hh\:mm"),
                        id = s.id,
                        informar_chegada = s.informar_chegada,
                        quarta = s.quarta,
                        quinta = s.quinta,
                        responsavel = s.responsavel.ToString(),
                        sabado = s.sabado,
                        segunda = s.segunda,
                        sexta = s.sexta,
                        terca = s.terca,
                        tipo = s.tipo,
                        unidade_id = s.unidade_id.ToString(),
                        Visitante = s.Visitante
                    }).ToList() : new List<visitschedule>();

                    return Ok(visitschedules);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Same visitor reconstruction as the list, except that cpf is filled only when
        /// TipoDocumento is "CPF". The DTO is then converted by the visitschedule constructor; an
        /// unknown code gives 204.
        /// </summary>
        [HttpGet]
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/")]
        [Produces("application/json")]
        public ActionResult GetAccountsVisitSchedule([FromHeader] string token, int pIDAccount, int pIDVisitSchedule)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var previsaoVisita = previsaoVisitaRepository.retornaPorCodigo(pIDVisitSchedule);

                if (previsaoVisita != null)
                {
                    var visitante = visitanteRepository.retornaPorCodigo(previsaoVisita.codigoVisitante);

                    APL_ImagemDTO imagem = null;

                    if (visitante != null && visitante.CodigoImagem > 0)
                    {
                        imagem = imagemRepository.retornaPorCodigo(visitante.CodigoImagem);
                    }

                    // Computed before the null check on the visitor, and guarded by its own test,
                    // so a missing visitor just gives false.
                    var veiculo = (visitante != null && visitante.Observacao != null && visitante.Observacao.Split(Environment.NewLine).Count() > 2);

                    if (visitante != null)
                    {
                        previsaoVisita.Visitante = new()
                        {
                            id = visitante.CodigoVisitante,
                            documento = veiculo ? visitante.Observacao.Split(Environment.NewLine)[1] : "",
                            email = veiculo ? visitante.Observacao.Split(Environment.NewLine)[0] : "",
                            fotoBase64 = imagem != null ? imagem.Img : "",
                            nome = visitante.Nome.Split(' ').FirstOrDefault(),
                            placa = veiculo ? visitante.Observacao.Split(Environment.NewLine)[2] : "",
                            sobrenome = visitante.Nome.Split(' ').LastOrDefault(),
                            telefone = visitante.Telefone
                        };

                        if (visitante.TipoDocumento == "CPF")
                        {
                            previsaoVisita.Visitante.cpf = visitante.Documento;
                        }
                    }

                    return Ok(previsaoVisita != null ? new visitschedule(previsaoVisita) : new visitschedule());
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        [HttpPut]
        [Route("/accounts/{pIDAccount}/visitsschedule/new/")]
        public ActionResult PuttAccountVisitSchedule()
        {
            return Ok();
        }

        /// <summary>
        /// Creates a schedule with status "create". Dates go through Convert.ToDateTime, which
        /// parses with the server's current culture, and times through TimeSpan.Parse, e.g.
        /// "09:05". A non-numeric responsavel or unidade_id makes Convert.ToInt32 throw into the
        /// 400 catch. The response is {id, visitanteId}, read after the save.
        /// </summary>
        [HttpPost]
        [Route("/accounts/{pIDAccount}/visitschedule/")]
        public ActionResult PostAccountVisitSchedule([FromHeader] string token, int pIDAccount, [FromBody] visitschedule pPrevisaoVisita)
        {
            try
            {
                if (!ValidaToken(token))
                {
                    return Unauthorized("Token invalido.");
                }

                var previsaoVisita = new APL_PrevisaoVisitaDTO()
                {
                    acompanhado = pPrevisaoVisita.acompanhado,
                    codigoVisitante = 0,
                    data_fim = Convert.ToDateTime(pPrevisaoVisita.data_fim),
                    data_inicio = Convert.ToDateTime(pPrevisaoVisita.data_inicio),
                    hora_inicio = TimeSpan.Parse(pPrevisaoVisita.hora_inicio),
                    hora_fim = TimeSpan.Parse(pPrevisaoVisita.hora_fim),
                    domingo = pPrevisaoVisita.domingo,
                    enviar_chave_virtual = pPrevisaoVisita.enviar_chave_virtual,
                    id = pPrevisaoVisita.id,
                    informar_chegada = pPrevisaoVisita.informar_chegada,
                    observacao = pPrevisaoVisita.observacao,
                    quarta = pPrevisaoVisita.quarta,
                    quinta = pPrevisaoVisita.quinta,
                    responsavel = Convert.ToInt32(pPrevisaoVisita.responsavel),
                    sabado = pPrevisaoVisita.sabado,
                    segunda = pPrevisaoVisita.segunda,
                    sexta = pPrevisaoVisita.sexta,
                    status = "create",
                    terca = pPrevisaoVisita.terca,
                    tipo = pPrevisaoVisita.tipo,
                    unidade_id = Convert.ToInt32(pPrevisaoVisita.unidade_id)
                };

                if (pPrevisaoVisita.Visitante != null)
                {
                    APL_VisitanteDTO visitante = null;

                    // A positive visitor id reuses that visitor row when the lookup finds it.
                    // Otherwise a new visitor is created, and the returned visitanteId tells the
                    // client which row is in use.
                    if (pPrevisaoVisita.Visitante.id > 0)
                    {
                        visitante = visitanteRepository.retornaPorCodigo(pPrevisaoVisita.Visitante.id);
                    }

                    if (visitante == null)
                    {
                        visitante = new APL_VisitanteDTO();
                    }

                    visitante.Nome = pPrevisaoVisita.Visitante.nome + " " + pPrevisaoVisita.Visitante.sobrenome;
                    visitante.Telefone = pPrevisaoVisita.Visitante.telefone;
                    // TipoDocumento is always CPF on this path, so the single-schedule GET exposes
                    // Documento as cpf for visitors created here.
                    visitante.TipoDocumento = "CPF";
                    visitante.Documento = pPrevisaoVisita.Visitante.cpf;
                    // Email, documento and placa are joined one per line; the GET actions split
                    // this text back by position, so the order here has to match theirs.
                    visitante.Observacao = pPrevisaoVisita.Visitante.email + Environment.NewLine + pPrevisaoVisita.Visitante.documento + Environment.NewLine + pPrevisaoVisita.Visitante.placa;

                    if (pPrevisaoVisita.Visitante.fotoBase64 != null && pPrevisaoVisita.Visitante.fotoBase64.Length > 0)
                    {
                        APL_ImagemDTO imagem = null;

                        if (visitante.CodigoImagem > 0)
                        {
                            imagem = imagemRepository.retornaPorCodigo(visitante.CodigoImagem);
                        }

                        if (imagem == null)
                        {
                            imagem = new APL_ImagemDTO();
                        }

                        imagem.CodigoCliente = 0;
                        imagem.Unidade = "";
                        imagem.Tipo = "VISITANTE";
                        imagem.Img = pPrevisaoVisita.Visitante.fotoBase64;
                        imagem.Length = pPrevisaoVisita.Visitante.fotoBase64.Length.ToString();

                        // The repository's returned image object supplies CodigoImagem. Saving it
                        // before the visitor lets the visitor reference the new code.
                        imagem = imagemRepository.salvarOuAtualizar(imagem);

                        visitante.CodigoImagem = imagem.CodigoImagem;
                    }

                    // The visitor is saved before the schedule so that codigoVisitante holds its
                    // assigned code when the schedule is written.
                    visitante = visitanteRepository.salvarOuAtualizar(visitante);

                    previsaoVisita.codigoVisitante = visitante.CodigoVisitante;
                }

                previsaoVisitaRepository.salvarOuAtualizar(previsaoVisita);

                var id = new
                {
                    id = previsaoVisita.id,
                    visitanteId = previsaoVisita.codigoVisitante
                };

                return Ok(id);
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Rewrites every schedule field from the body and resets status to "create", after
        /// creating or updating the visitor exactly as POST does. A schedule code with no row ends
        /// in 400 with an empty body.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/")]
        public ActionResult PutAccountVisitSchedule([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] visitschedule pPrevisaoVisita)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var previsaoVisita = new APL_PrevisaoVisitaDTO();

                previsaoVisita = previsaoVisitaRepository.retornaPorCodigo(pIDVisitSchedule);

                if (pPrevisaoVisita.Visitante != null)
                {
                    APL_VisitanteDTO visitante = null;

                    if (pPrevisaoVisita.Visitante.id > 0)
                    {
                        visitante = visitanteRepository.retornaPorCodigo(pPrevisaoVisita.Visitante.id);
                    }

                    if (visitante == null)
                    {
                        visitante = new APL_VisitanteDTO();
                    }

                    visitante.Nome = pPrevisaoVisita.Visitante.nome + " " + pPrevisaoVisita.Visitante.sobrenome;
                    visitante.Telefone = pPrevisaoVisita.Visitante.telefone;
                    visitante.TipoDocumento = "CPF";
                    visitante.Documento = pPrevisaoVisita.Visitante.cpf;
                    visitante.Observacao = pPrevisaoVisita.Visitante.email + Environment.NewLine + pPrevisaoVisita.Visitante.documento + Environment.NewLine + pPrevisaoVisita.Visitante.placa;

                    if (pPrevisaoVisita.Visitante.fotoBase64 != null && pPrevisaoVisita.Visitante.fotoBase64.Length > 0)
                    {
                        APL_ImagemDTO imagem = null;

                        if (visitante.CodigoImagem > 0)
                        {
                            imagem = imagemRepository.retornaPorCodigo(visitante.CodigoImagem);
                        }

                        if (imagem == null)
                        {
                            imagem = new APL_ImagemDTO();
                        }

                        imagem.CodigoCliente = 0;
                        imagem.Unidade = "";
                        imagem.Tipo = "VISITANTE";
                        imagem.Img = pPrevisaoVisita.Visitante.fotoBase64;
                        imagem.Length = pPrevisaoVisita.Visitante.fotoBase64.Length.ToString();

                        imagem = imagemRepository.salvarOuAtualizar(imagem);

                        visitante.CodigoImagem = imagem.CodigoImagem;
                    }

                    visitante = visitanteRepository.salvarOuAtualizar(visitante);

                    previsaoVisita.codigoVisitante = visitante.CodigoVisitante;
                }

                if (previsaoVisita != null)
                {
                    // The route code takes precedence over any id in the body.
                    previsaoVisita.id = pIDVisitSchedule;
                    previsaoVisita.acompanhado = pPrevisaoVisita.acompanhado;
                    previsaoVisita.data_fim = Convert.ToDateTime(pPrevisaoVisita.data_fim);
                    previsaoVisita.data_inicio = Convert.ToDateTime(pPrevisaoVisita.data_inicio);
                    previsaoVisita.hora_inicio = TimeSpan.Parse(pPrevisaoVisita.hora_inicio);
                    previsaoVisita.hora_fim = TimeSpan.Parse(pPrevisaoVisita.hora_fim);
                    previsaoVisita.domingo = pPrevisaoVisita.domingo;
                    previsaoVisita.enviar_chave_virtual = pPrevisaoVisita.enviar_chave_virtual;
                    previsaoVisita.id = pIDVisitSchedule;
                    previsaoVisita.informar_chegada = pPrevisaoVisita.informar_chegada;
                    previsaoVisita.observacao = pPrevisaoVisita.observacao;
                    previsaoVisita.quarta = pPrevisaoVisita.quarta;
                    previsaoVisita.quinta = pPrevisaoVisita.quinta;
                    previsaoVisita.responsavel = Convert.ToInt32(pPrevisaoVisita.responsavel);
                    previsaoVisita.sabado = pPrevisaoVisita.sabado;
                    previsaoVisita.segunda = pPrevisaoVisita.segunda;
                    previsaoVisita.sexta = pPrevisaoVisita.sexta;
                    // Status returns to "create" on every edit, so editing after entrance, exit or
                    // authorization restarts the visit's state.
                    previsaoVisita.status = "create";
                    previsaoVisita.terca = pPrevisaoVisita.terca;
                    previsaoVisita.tipo = pPrevisaoVisita.tipo;
                    previsaoVisita.unidade_id = Convert.ToInt32(pPrevisaoVisita.unidade_id);

                    previsaoVisitaRepository.salvarOuAtualizar(previsaoVisita);

                    var id = new
                    {
                        id = previsaoVisita.id,
                        visitanteId = previsaoVisita.codigoVisitante
                    };

                    return Ok(id);
                }
            }
            catch (Exception)
            {
                return BadRequest("");
            }

            return BadRequest("");
        }

        /// <summary>
        /// Marks the schedule as entered and records an open visit, Status "A", with the arrival
        /// time from the body and an exit time of 2000-01-01. The schedule status is saved before
        /// the unit and visitor lookups, so it changes even when no visit row can be built, and the
        /// response is 200 either way.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/entrance")]
        public ActionResult PutAccountVisitScheduleEntrance([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Entrance pEntrance)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var previsaoVisita = previsaoVisitaRepository.retornaPorCodigo(pIDVisitSchedule);

                if (previsaoVisita != null)
                {
                    previsaoVisita.status = "entrance";

                    previsaoVisitaRepository.salvarOuAtualizar(previsaoVisita);

                    // The unit row supplies block, unit name and both SCond ids for the visit.
                    // PessoaVisitada also gets the unit name, while CodigoPessoaVisitada takes the
                    // schedule's responsavel.
                    var unidade = unidadeRepository.retornaPorCodigo(previsaoVisita.unidade_id);

                    if (unidade != null)
                    {
                        var visitante = visitanteRepository.retornaPorCodigo(previsaoVisita.codigoVisitante);

                        if (visitante != null)
                        {
                            // Movito is "SERVIÇO" when tipo contains the lowercase text servico
                            // (Contains is case-sensitive), otherwise "VISITA". The vehicle fields
                            // describe no vehicle, with TipoVeiculo "CARRO".
                            var visita = new APL_VisitaDTO()
                            {
                                Bloco = unidade.Bloco,
                                CodigoCartao = 0,
                                CodigoCliente = 0,
                                CodigoPessoaVisitada = previsaoVisita.responsavel,
                                CodigoPrevisaoSCond = previsaoVisita.id,
                                CodigoVeiculo = 0,
                                CodigoVisita = 0,
                                CodigoVisitante = visitante.CodigoVisitante,
                                ContemVeiculo = false,
                                Cor = "",
                                Cracha = "",
                                DataHoraChegou = System.Convert.ToDateTime(pEntrance.data),
                                DataHoraSaiu = System.Convert.ToDateTime("2000-01-01"),
                                IDScondBloco = unidade.IDScondBloco,
                                IDScondUnidade = unidade.IDScond,
                                LiberadoPor = "",
                                Movito = previsaoVisita.tipo.Contains("servico") ? "SERVIÇO" : "VISITA",
                                Passageiros = "",
                                PessoaVisitada = unidade.Unidade,
                                Placa = "",
                                Status = "A",
                                TipoVeiculo = "CARRO",
                                UnidadeVisitada = unidade.Unidade,
                                Veiculo = ""
                            };

                            visitaRepository.salvarOuAtualizar(visita);
                            return Ok();
                        }
                    }
                }

                return Ok();

            }
            catch (Exception)
            {
            }
            // Any exception, such as an unparsable data field, ends here with an empty 400.
            return BadRequest("");
        }

        /// <summary>
        /// Does what the entrance action does, including setting status "entrance" and adding an
        /// open visit. It then opens or reuses the schedule's "PREVISÃO" notification titled
        /// "VISITANTE NA ENTRADA".
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/notify")]
        public ActionResult PutAccountVisitScheduleNotify([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Entrance pEntrance)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var previsaoVisita = previsaoVisitaRepository.retornaPorCodigo(pIDVisitSchedule);

                if (previsaoVisita != null)
                {
                    previsaoVisita.status = "entrance";

                    previsaoVisitaRepository.salvarOuAtualizar(previsaoVisita);

                    var unidade = unidadeRepository.retornaPorCodigo(previsaoVisita.unidade_id);

                    if (unidade != null)
                    {
                        var visitante = visitanteRepository.retornaPorCodigo(previsaoVisita.codigoVisitante);

                        if (visitante != null)
                        {
                            var visita = new APL_VisitaDTO()
                            {
                                Bloco = unidade.Bloco,
                                CodigoCartao = 0,
                                CodigoCliente = 0,
                                CodigoPessoaVisitada = previsaoVisita.responsavel,
                                CodigoPrevisaoSCond = previsaoVisita.id,
                                CodigoVeiculo = 0,
                                CodigoVisita = 0,
                                CodigoVisitante = visitante.CodigoVisitante,
                                ContemVeiculo = false,
                                Cor = "",
                                Cracha = "",
                                DataHoraChegou = System.Convert.ToDateTime(pEntrance.data),
                                DataHoraSaiu = System.Convert.ToDateTime("2000-01-01"),
                                IDScondBloco = unidade.IDScondBloco,
                                IDScondUnidade = unidade.IDScond,
                                LiberadoPor = "",
                                Movito = previsaoVisita.tipo.Contains("servico") ? "SERVIÇO" : "VISITA",
                                Passageiros = "",
                                PessoaVisitada = unidade.Unidade,
                                Placa = "",
                                Status = "A",
                                TipoVeiculo = "CARRO",
                                UnidadeVisitada = unidade.Unidade,
                                Veiculo = ""
                            };

                            visitaRepository.salvarOuAtualizar(visita);

                            // The key is the schedule id plus "PREVISÃO", the same key the exit
                            // action uses to close the notification and the authorization action
                            // uses to reuse it.
                            var notificacaodto = notificacaoRepository.retornaAbertoPorCodigoReferenciaETipoReferencia(previsaoVisita.id, "PREVISÃO");
                            if (notificacaodto == null)
                            {
                                notificacaodto = new ADM_NotificacaoDTO()
                                {
                                    CodigoReferencia = previsaoVisita.id,
                                    Codigo = 0,
                                    DataCriacao = DateTime.Now,
                                    DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                    Descricao = "",
                                    Resumo = "",
                                    Status = "A",
                                    TipoNotificacao = "PREVISÃO",
                                    TipoReferencia = "PREVISÃO",
                                    Titulo = "VISITANTE NA ENTRADA",
                                    Usuario = ""
                                };
                            }

                            // A reused notification is saved unchanged, keeping any title the
                            // authorization action gave it.
                            notificacaoRepository.salvarOuAtualizar(notificacaodto);

                            return Ok();
                        }
                    }
                }

                return Ok();

            }
            catch (Exception)
            {
            }
            return BadRequest("");
        }

        /// <summary>
        /// Marks the schedule "exit", closes the latest visit for it with the body's time and
        /// Status "F", and closes any open "PREVISÃO" notification with a fixed summary. A missing
        /// schedule, visit or notification just skips its step, and the reply is still 200.
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/exit")]
        public ActionResult PutAccountVisitScheduleExit([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Entrance pEntrance)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var previsaoVisita = previsaoVisitaRepository.retornaPorCodigo(pIDVisitSchedule);

                if (previsaoVisita != null)
                {
                    previsaoVisita.status = "exit";

                    previsaoVisitaRepository.salvarOuAtualizar(previsaoVisita);

                    // Only the visit the repository returns as the latest for this schedule is
                    // closed; earlier open visits are not touched by this action.
                    var ultimaVisita = visitaRepository.retornaUltimoPorPrevisaoVisita(previsaoVisita.id);

                    if (ultimaVisita != null)
                    {
                        ultimaVisita.DataHoraSaiu = Convert.ToDateTime(pEntrance.data);
                        ultimaVisita.Status = "F";
                        visitaRepository.salvarOuAtualizar(ultimaVisita);
                    }

                    //Fechar a notificação caso haja alguma aberta
                    var notificacaodto = notificacaoRepository.retornaAbertoPorCodigoReferenciaETipoReferencia(previsaoVisita.id, "PREVISÃO");

                    if (notificacaodto != null)
                    {
                        // Status "F" is the closed state, the counterpart of the "A" set when the
                        // notification was created.
                        notificacaodto.Resumo = "NOTIFICAÇÃO FINALIZADA DE FORMA AUTOMATICA DEVIDO A BAIXA NA PREVISÃO";
                        notificacaodto.Status = "F";

                        notificacaoRepository.salvarOuAtualizar(notificacaodto);
                    }
                }

                return Ok();
            }
            catch (Exception)
            {
            }
            return BadRequest("");
        }

        /// <summary>
        /// Records the resident's decision: status "authorization", observacao replaced by
        /// AUTORIZADO or NÃO AUTORIZADO, and the schedule's "PREVISÃO" notification reused or
        /// created with the same word. For example autorizado false gives the title "VISITANTE NÃO
        /// AUTORIZADO" and the description "NÃO AUTORIZADO PELO MORADOR".
        /// </summary>
        [HttpPut]
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/authorization")]
        public ActionResult PutAccountVisitScheduleAuthorization([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Autorizacao pAutorizado)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var previsaoVisita = previsaoVisitaRepository.retornaPorCodigo(pIDVisitSchedule);

                if (previsaoVisita != null)
                {
                    previsaoVisita.status = "authorization";

                    // This replaces any observacao supplied when the schedule was created or
                    // edited.
                    previsaoVisita.observacao = pAutorizado.autorizado ? "AUTORIZADO" : "NÃO AUTORIZADO";

                    previsaoVisitaRepository.salvarOuAtualizar(previsaoVisita);

                    //Cria notificação de mudança de autorização

                    var notificacaodto = notificacaoRepository.retornaAbertoPorCodigoReferenciaETipoReferencia(previsaoVisita.id, "PREVISÃO");

                    if (notificacaodto == null)
                    {
                        // No Titulo is set here because the lines below assign it to both new and
                        // reused notifications.
                        notificacaodto = new ADM_NotificacaoDTO()
                        {
                            CodigoReferencia = previsaoVisita.id,
                            Codigo = 0,
                            DataCriacao = DateTime.Now,
                            DataEncerramento = Convert.ToDateTime("2000-01-01"),
                            Descricao = "",
                            Resumo = "",
                            Status = "A",
                            TipoNotificacao = "PREVISÃO",
                            TipoReferencia = "PREVISÃO",
                            Usuario = ""
                        };
                    }

                    notificacaodto.Titulo = "VISITANTE " + (pAutorizado.autorizado ? "AUTORIZADO" : "NÃO AUTORIZADO"); ;
                    notificacaodto.Descricao = (pAutorizado.autorizado ? "AUTORIZADO" : "NÃO AUTORIZADO") + " PELO MORADOR";

                    notificacaoRepository.salvarOuAtualizar(notificacaodto);
                }

                return Ok();
            }
            catch (Exception)
            {
            }

            return BadRequest("");
        }

        /// <summary>
        /// Deletes the schedule row through excluir. An unknown code or an exception gives 400 with
        /// a fixed message.
        /// </summary>
        [HttpDelete]
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/")]
        public ActionResult DeleteAccountUnitsVisitSchedule([FromHeader] string token, int pIDAccount, int pIDVisitSchedule)
        {
            if (!ValidaToken(token))
            {
                return Unauthorized();
            }

            try
            {
                var previsaoVisita = previsaoVisitaRepository.retornaPorCodigo(pIDVisitSchedule);

                if (previsaoVisita != null)
                {
                    previsaoVisitaRepository.excluir(previsaoVisita);
                    return Ok();
                }
            }
            catch (Exception)
            {
            }

            return BadRequest("Objeto unidade não pode ser excluido.");
        }

        #endregion PrevisãoVisita

        #region Métodos Privados

        /// <summary>
        /// Exact, case-sensitive comparison with Token; an absent header binds as null and is
        /// rejected.
        /// </summary>
        private bool ValidaToken(string pToken)
        {
            return pToken != null && pToken == Token;
        }

        /// <summary>
        /// Wraps a generated code in an anonymous object so create and update actions answer {"id":
        /// n} instead of a bare number.
        /// </summary>
        private object RetornaIDPost(int pID)
        {
            return new
            {
                id = pID
            };
        }

        /// <summary>
        /// Passes the acionador and the parameter repository's session to
        /// ClassesAuxiliares.Acionamento and returns its result. A null acionador or any exception
        /// from the call gives false, which the activate action reports as 400.
        /// </summary>
        private bool Acionar(APL_AcionadorDTO pAcionador)
        {
            try
            {
                if (pAcionador != null)
                {
                    var parametro = parametroRepository.retornaTodos().FirstOrDefault();

                    try
                    {
                        ClassesAuxiliares.Acionamento acionamento = new ClassesAuxiliares.Acionamento();
                        return acionamento.Acionar(parametroRepository.Sessao, pAcionador);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        #endregion Métodos Privados

        /// <summary>
        /// Body model for the door activation route, carrying a person id as text.
        /// </summary>
        public class DoorActivateRequest
        {
            public string pessoaId { get; set; }
        }
    }
}
