/*
 * Authenticated endpoints for people registered to a unit, split by registration type (MORADOR,
 * FUNCIONARIO, AUTORIZADO). Lists and lookups are scoped to the unit id in the caller's Sid claim.
 * Saves, image uploads and deletes pass the caller's NameIdentifier id to PessoaNegocios as the
 * acting person. Claims are read directly here rather than through BaseController, and each action
 * catches every exception and returns 400 with only its message.
 */
using System;
using System.Linq;
using System.Security.Claims;
using Rennerio.Acesso.API.Negocios;
using Rennerio.Acesso.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.Controllers.v2
{
    [Route("api/v2/pessoa")]
    [ApiController]
    [Authorize]
    public class PessoaController : ControllerBase
    {
        /// <summary>
        /// PessoaNegocios instance supplied by dependency injection and used by every action.
        /// </summary>
        private PessoaNegocios _service;

        public PessoaController(PessoaNegocios service)
        {
            _service = service;
        }

        [HttpGet]
        [Route("morador/")]
        public IActionResult GetAllUserMorador()
        {
            try
            {
                // The null-conditional lets a missing Sid claim reach the empty check and get a
                // 400 with a plain message instead of an exception; a non-numeric value still
                // throws in int.Parse below and surfaces as 400 with the parse message.
                var idUnidade = HttpContext.User.Claims.FirstOrDefault(a => a.Type == ClaimTypes.Sid)?.Value;
                if (string.IsNullOrEmpty(idUnidade))
                    return BadRequest("Unidade do usuário invalida");
                return Ok(_service.retornaPorTipoCadastroEUnidade("MORADOR", int.Parse(idUnidade)));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        } 
        /// <summary>
        /// Same flow as the resident list, with the type string FUNCIONARIO.
        /// </summary>
        [HttpGet]
        [Route("funcionario/")]
        public IActionResult GetAllUserFuncionario()
        {
            try
            {
                var idUnidade = HttpContext.User.Claims.FirstOrDefault(a => a.Type == ClaimTypes.Sid)?.Value;
                if (string.IsNullOrEmpty(idUnidade))
                    return BadRequest("Unidade do usuário invalida");
                return Ok(_service.retornaPorTipoCadastroEUnidade("FUNCIONARIO", int.Parse(idUnidade)));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Same flow again, with AUTORIZADO.
        /// </summary>
        [HttpGet]
        [Route("autorizado/")]
        public IActionResult GetAllUserAutorizado()
        {
            try
            {
                var idUnidade = HttpContext.User.Claims.FirstOrDefault(a => a.Type == ClaimTypes.Sid)?.Value;
                if (string.IsNullOrEmpty(idUnidade))
                    return BadRequest("Unidade do usuário invalida");
                return Ok(_service.retornaPorTipoCadastroEUnidade("AUTORIZADO", int.Parse(idUnidade)));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        } 
        /// <summary>
        /// Route porId/ reads codigoPessoa from a request header, not from the route or query
        /// string.
        /// </summary>
        [HttpGet]
        [Route("porId/")]
        public IActionResult GetAllUserPessoa([FromHeader] int codigoPessoa)
        {
            try
            {
                var pessoa = _service.retornaPessoaPorCodigo(codigoPessoa);
                // A found person whose IDScondUnidade differs from the caller's Sid gets the same
                // 400 as a missing one. The Sid claim is read only when pessoa is not null,
                // because && short-circuits. A null result is passed to Ok, which ASP.NET Core's
                // default formatters send as 204 No Content.
                if (pessoa != null && pessoa.IDScondUnidade != int.Parse(HttpContext.User.Claims.FirstOrDefault(a => a.Type == ClaimTypes.Sid).Value))
                    return BadRequest("Pessoa não encontrada!");
                return Ok(pessoa);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// POST and PUT share one handler, and PessoaNegocios decides between insert and update,
        /// receiving the type MORADOR and the acting person's id.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("morador/")]
        public IActionResult SaveOrUpdateMorador([FromBody] APL_PessoaDTO morador)
        {
            try
            {
                // Without ?. a missing NameIdentifier claim throws NullReferenceException, which
                // the catch turns into 400.
                int id = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                morador = _service.salvarOuAtualizarPessoa(morador, "MORADOR", id);
                // Only the CodigoPessoa of the DTO returned by the service is sent back, wrapped
                // by SaveOrUpdateResponse.newSaveOrUpdate.
                return Ok(ClassesAuxiliares.v2.SaveOrUpdateResponse.newSaveOrUpdate(morador.CodigoPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same save flow with the type FUNCIONARIO; the parameter keeps the name morador.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("funcionario/")]
        public IActionResult SaveOrUpdateFuncionario([FromBody] APL_PessoaDTO morador)
        {
            try
            {
                int id = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                morador = _service.salvarOuAtualizarPessoa(morador, "FUNCIONARIO", id);
                return Ok(ClassesAuxiliares.v2.SaveOrUpdateResponse.newSaveOrUpdate(morador.CodigoPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same save flow with the type AUTORIZADO.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("autorizado/")]
        public IActionResult SaveOrUpdateAutorizado([FromBody] APL_PessoaDTO morador)
        {
            try
            {
                int id = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                morador = _service.salvarOuAtualizarPessoa(morador, "AUTORIZADO", id);
                return Ok(ClassesAuxiliares.v2.SaveOrUpdateResponse.newSaveOrUpdate(morador.CodigoPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// The image request goes to the service with the acting person's id, and the reply carries
        /// the CodigoImagem of the service result.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("imagem/")]
        public IActionResult SaveOrUpdateImagemPessoa([FromBody] ClassesAuxiliares.v2.SaveImagemRequest imagemPessoa)
        {
            try
            {
                int id = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                var response = _service.salvarOuAtualizarImagem(imagemPessoa, id);
                return Ok(ClassesAuxiliares.v2.SaveOrUpdateResponse.newSaveOrUpdate(response.CodigoImagem));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Mapped to DELETE on api/v2/pessoa itself, and the target code comes from a header.
        /// </summary>
        [HttpDelete]
        public ActionResult DeletePessoa ([FromHeader] int codigoPessoa)
        {
            try
            {
                int idPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                // The rule is checked before the service is called; the thrown exception lands in
                // the catch below, so self-deletion ends as 400 with this message.
                if (codigoPessoa == idPessoa)
                    throw new Exception("A pessoa não pode apagar o proprio registro!");

                // Whatever excluirPessoaPorCodigo returns becomes the 200 body, and the caller's
                // id goes along as the acting person.
                return Ok(_service.excluirPessoaPorCodigo(codigoPessoa, idPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
    }
}
