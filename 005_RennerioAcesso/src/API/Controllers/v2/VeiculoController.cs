/*
 * Authenticated vehicle endpoints that follow the same pattern as the pet ones. Listing uses the
 * unit name and block id from the caller's claims. Saving, image upload and deletion go through
 * VeiculosNegocios with the caller's NameIdentifier id as the acting person. Any exception, such
 * as a missing claim or a non-numeric id, becomes 400 carrying only its message.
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
    [Route("api/v2/veiculo")]
    [ApiController]
    [Authorize]
    public class VeiculoController : ControllerBase
    {
        /// <summary>
        /// Injected business service shared by all actions.
        /// </summary>
        private readonly VeiculosNegocios service;

        public VeiculoController(VeiculosNegocios service)
        {
            this.service = service;
        }

        [HttpGet]
        public IActionResult GetAllUserVeiculo()
        {
            try
            {
                var unidade = HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Locality).Value;
                // GroupSid is parsed without a fallback, so an empty or missing claim throws
                // rather than yielding 0 as BaseController._blocoId would.
                var groupSid = int.Parse(HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.GroupSid).Value);
                return Ok(service.retornaPorUnidadeEBlocoId(unidade, groupSid));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// POST and PUT reach the same handler; the service decides between insert and update, and
        /// its result is the body.
        /// </summary>
        [HttpPost]
        [HttpPut]
        public IActionResult SaveOrUpdateVeiculo([FromBody] APL_VeiculoDTO veiculo)
        {
            try
            {
                var idPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                return Ok(service.salvarOuAtualizarVeiculo(veiculo, idPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [HttpPut]
        [Route("imagem/")]
        public IActionResult SaveOrUpdateImagemVeiculo([FromBody] ClassesAuxiliares.v2.SaveImagemRequest imagem)
        {
            try
            {
                var idPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                var response = service.salvarOuAtualizarImagem(imagem, idPessoa);
                // The reply carries only the CodigoImagem of the saved image, wrapped by
                // SaveOrUpdateResponse.newSaveOrUpdate.
                return Ok(ClassesAuxiliares.v2.SaveOrUpdateResponse.newSaveOrUpdate(response.CodigoImagem));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Vehicle code is read from the pCodigoVeiculo header, and the service's delete result is
        /// the 200 body.
        /// </summary>
        [HttpDelete]
        public ActionResult DeleteVeiculo([FromHeader] int pCodigoVeiculo)
        {
            try
            {
                int idPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                return Ok(service.excluirVeiculoPorCodigo(pCodigoVeiculo, idPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
    }
}
