/*
 * Provides one endpoint that stores the orientation text of a common area through
 * AreaComumNegocios.
 */
namespace Rennerio.Acesso.API.Controllers.v2
{
    using Rennerio.Acesso.API.Negocios;
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.DataAccess;
    using ClassesAuxiliares.v2;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using System;
    using System.Net.Http.Headers;
    using System.Security.Claims;
    using Microsoft.Net.Http.Headers;
    using System.Net.Http;

    [Route("api/v2/area-comum")]
    [ApiController]
    public class AreaComumController : BaseController<AreaComumNegocios>
    {
        public AreaComumController(AreaComumNegocios service) : base(service)
        {

        }

        /// <summary>
        /// Authorization is required on this action alone, because the controller carries no
        /// Authorize attribute. The area code comes from the route, only the Value of the body is
        /// passed on, and a service error returns 400 with its message.
        /// </summary>
        [Authorize]
        [HttpPut]
        [Route("AreaComum/Orientacoes/{pCodigoArea}/")]
        public IActionResult PutAreaComumOrientacoes(int pCodigoArea, [FromBody] TextoRequest pOrientacoes)
        {
            try
            {
                return Ok(service.salvarOuAtualizarOrientacao(pCodigoArea, pOrientacoes.Value));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

    }

}
