/*
 * Lets a signed-in user list bicycles, save them, save their images and delete them through
 * BicicletaNegocios. The unit, block and person codes the service receives come from the token's
 * claims rather than from request parameters. Every action maps any exception, including a missing
 * or non-numeric claim, to 400 with the exception message.
 */
namespace Rennerio.Acesso.API.Controllers.v2
{
    using Rennerio.Acesso.API.Negocios;
    using Rennerio.Acesso.API.ClassesAuxiliares.v2;
    using Rennerio.Acesso.Classes;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using System;
    using System.Linq;
    using Microsoft.Net.Http.Headers;
    using System.Net.Http;
    using System.Net.Http.Headers;

    [Route("api/v2/bicicleta")]
    [ApiController]
    [Authorize]
    public class BicicletaController : ControllerBase
    {
        private readonly BicicletaNegocios service;

        public BicicletaController( BicicletaNegocios service)
        {
            this.service = service;
        }
        
        [HttpGet]
        public IActionResult GetAllUserBicicleta()
        {
            try
            {
                // The locality claim holds the unit text and the groupsid claim the block code,
                // parsed as an integer. Together they select whose bicycles are listed.
                String pUnidade = HttpContext.User.Claims.FirstOrDefault(f => f.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/locality").Value;

                int pCodigoBloco = int.Parse(HttpContext.User.Claims.FirstOrDefault(f => f.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/groupsid").Value);

                return Ok(this.service.retornaPorUnidadeEBlocoId(pUnidade, pCodigoBloco));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

       
        /// <summary>
        /// POST and PUT share this handler, so choosing between create and update is left to
        /// salvarOuAtualizarBicicleta, which also receives the caller's person code.
        /// </summary>
        [HttpPost]
        [HttpPut]
        public IActionResult SaveOrUpdateBicicleta([FromBody] APL_BicicletaDTO Bicicleta)
        {
            try
            {
                int pCodigoPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier").Value);

                return Ok(this.service.salvarOuAtualizarBicicleta(Bicicleta, pCodigoPessoa));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }          
        }

        [HttpPost]
        [HttpPut]
        [Route("imagem/")]
        public IActionResult SaveOrUpdateImagemBicicleta([FromBody] SaveImagemRequest imagem)
        {
            try
            {
                int pCodigoPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier").Value);

                var saved = this.service.salvarOuAtualizarImagem(imagem, pCodigoPessoa);

                // Only the code of the saved image goes back to the caller, wrapped by
                // SaveOrUpdateResponse.newSaveOrUpdate.
                return Ok(SaveOrUpdateResponse.newSaveOrUpdate(saved.CodigoImagem));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        /// <summary>
        /// The bicycle code is read from a request header named pCodigoBicicleta, not from the
        /// route or body, and is passed along with the caller's person code.
        /// </summary>
        [HttpDelete]
        public ActionResult DeleteBicicleta([FromHeader] Int32 pCodigoBicicleta)
        {
            try
            {
                int pCodigoPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(c => c.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier").Value);

                return Ok(this.service.excluirBicicletaPorCodigo(pCodigoBicicleta, pCodigoPessoa));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
           
        }

    }

}
