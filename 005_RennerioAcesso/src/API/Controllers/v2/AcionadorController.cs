/*
 * Exposes authenticated endpoints that list acionadores in several groupings and trigger one by
 * its code. Each endpoint delegates to the AcionadorNegocios service held by BaseController. Every
 * action turns any exception into a 400 response whose body is the exception message.
 */
namespace Rennerio.Acesso.API.Controllers.v2
{
    using Rennerio.Acesso.API.Negocios;
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.DataAccess;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using System;
    using System.Linq;
    using System.Net.Http.Headers;
    using ClassesAuxiliares.v2;

    [Route("api/v2/acionador")]
    [ApiController]
    [Authorize]
    public class AcionadorController : BaseController<AcionadorNegocios>
    {
        public AcionadorController(AcionadorNegocios service) : base(service)
        {

        }


        [HttpGet]
        public IActionResult GetAllUsuario()
        {
            try
            {
                return Ok(service.retornaAcionadores());
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        [HttpGet]
        [Route("usuario-por-perfil")]
        public IActionResult GetAllUsuarioPorPerfil()
        {
            try
            {
                // The role claim becomes the perfil filter. If the token has no role claim,
                // reading Value on the null result throws, and the caller gets 400.
                String pPerfil = HttpContext.User.Claims.FirstOrDefault(f => f.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/role").Value;

                return Ok(service.retornaAcionadoresPorPerfil(pPerfil));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        [HttpGet]
        [Route("morador")]
        public IActionResult GetAllMorador()
        {
            try
            {
                return Ok(service.retornaAcionadoresMorador());
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        [HttpGet]
        [Route("visitante")]
        public IActionResult GetAllVisitante()
        {
            try
            {
                return Ok(service.retornaAcionadoresVisitante());
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        [HttpPost]
        [Route("{codigoAcionador}")]
        public IActionResult PostAcionar(Int32 codigoAcionador)
        {
            try
            {
                // The acionador code comes from the route, and the service result is returned
                // unchanged as the response body.
                return Ok(service.acionar(codigoAcionador));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

    }

}
