/*
 * Authenticated endpoints for the pets of the caller's block. Listing uses the unit name and block
 * id taken from claims. Saving, image upload and deletion pass the caller's NameIdentifier id to
 * PetNegocios as the acting person. Every failure, a missing or malformed claim included, is
 * caught and returned as 400 with the exception message.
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
    [Route("api/v2/pet")]
    [ApiController]
    [Authorize]
    public class PetController : ControllerBase
    {
        private readonly PetNegocios service;

        public PetController(PetNegocios service)
        {
            this.service = service;
        }

        [HttpGet]
        public IActionResult GetAllUserPet()
        {
            try
            {
                // Unit name comes from Locality and block id from GroupSid; unlike
                // BaseController._blocoId, an empty GroupSid here makes int.Parse throw instead of
                // giving 0.
                var unidade = HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Locality).Value;
                var groupSid = int.Parse(HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.GroupSid).Value);
                return Ok(service.retornaPorUnidadeEBlocoId(unidade, groupSid));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        [HttpPost]
        [HttpPut]
        public IActionResult SaveOrUpdatePet([FromBody] APL_PetDTO Pet)
        {
            try
            {
                var idPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                // The service's result is returned as the body as it is, whereas the image
                // endpoint below returns only a code.
                return Ok(service.salvarOuAtualizarPet(Pet, idPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [HttpPut]
        [Route("imagem/")]
        public IActionResult SaveOrUpdateImagemPet([FromBody] ClassesAuxiliares.v2.SaveImagemRequest imagem)
        {
            try
            {
                var idPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                var response = service.salvarOuAtualizarImagem(imagem, idPessoa);
                // Only CodigoImagem from the service result goes back, wrapped by
                // SaveOrUpdateResponse.newSaveOrUpdate.
                return Ok(ClassesAuxiliares.v2.SaveOrUpdateResponse.newSaveOrUpdate(response.CodigoImagem));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Pet code comes from the pCodigoPet header, and the service's result is the 200 body.
        /// </summary>
        [HttpDelete]
        public ActionResult DeletePet([FromHeader] int pCodigoPet)
        {
            try
            {
                int idPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.NameIdentifier).Value);
                return Ok(service.excluirPetPorCodigo(pCodigoPet, idPessoa));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        
    }
}
