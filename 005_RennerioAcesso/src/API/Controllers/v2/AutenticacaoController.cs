/*
 * Handles sign-in and two calls about the signed-in user, all delegating to AutenticacaoNegocios
 * held in its own field rather than through BaseController. Login is open to anonymous callers.
 * The other two actions need a valid token and identify the person only by its nameidentifier
 * claim.
 */
namespace Rennerio.Acesso.API.Controllers.v2
{
    using Rennerio.Acesso.API.ClassesAuxiliares;
    using Rennerio.Acesso.API.ClassesAuxiliares.v2;
    using Rennerio.Acesso.API.Negocios;
    using Rennerio.Acesso.Classes;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using System;
    using System.Linq;

    [Route("api/v2/autenticacao")]
    [ApiController]
    public class AutenticacaoController : ControllerBase
    {
        private AutenticacaoNegocios _service;
        public AutenticacaoController(AutenticacaoNegocios service)
        {
            _service = service;
        }

        [HttpPost]
        [Route("login")]
        public ActionResult<LoginResponse> Login([FromBody] LoginRequest user)
        {
            if (user == null)
            {
                // A null request body is rejected before the service is called.
                return BadRequest("Request do cliente inválido");
            }

            try
            {
                return Ok(_service.validaLogin(user));
            }
            catch(Exception error)
            {
                // Any exception from validaLogin becomes 401 rather than 400, carrying the
                // exception message.
                return Unauthorized(error.Message);
            }
        }

        [HttpGet("dadosUsuario")]
        [Authorize]
        public ActionResult<APL_PessoaDTO> DadosDoUsuario()
        {
            try
            {
                // The person code is the nameidentifier claim parsed as an integer. A missing or
                // non-numeric claim throws and returns 400.
                var pCodigoPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(f => f.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier").Value);
                
                return Ok(_service.retornaPessoaPorCodigo(pCodigoPessoa));

            }
            catch (Exception error)
            {
                return BadRequest(error.Message);
            }
        }

        [HttpGet("excluirUsuarios")]
        [Authorize]
        public ActionResult<Boolean> excluirUsuario()
        {
            try
            {
                // No person code is taken from the request; the service receives only the caller's
                // own code from the token.
                var pCodigoPessoa = int.Parse(HttpContext.User.Claims.FirstOrDefault(f => f.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier").Value);

                return Ok(_service.excluirUsuario(pCodigoPessoa));

            }
            catch (Exception error)
            {
                return BadRequest(error.Message);
            }
        }

    }

}
