/*
 * Returns the mural entries for the caller's unit and block, reading both from the authenticated
 * user's claims rather than from the request.
 */
using System;
using System.Linq;
using System.Security.Claims;
using Rennerio.Acesso.API.Negocios;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.Controllers.v2
{
    [Route(template: "api/v2/[controller]")]
    [ApiController]
    [Authorize]
    public class MuralController : BaseController<MuralNegocios>
    {
        public MuralController(MuralNegocios service) : base(service)
        {
        }

        [HttpGet]
        public IActionResult GetAll()
        {
            try
            {
                // A missing Locality or GroupSid claim throws on .Value, and a non-numeric
                // GroupSid makes int.Parse throw. Either way the catch answers 400 with the
                // message.
                String Unidade = HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Locality).Value;
                Int32 BlocoId = int.Parse(HttpContext.User.Claims.FirstOrDefault(f => f.Type == ClaimTypes.GroupSid).Value);
                return Ok(service.retornaPorUnidadeEBlocoId(Unidade,BlocoId));
            }
            catch (Exception e)
            {
                return BadRequest(error: e.Message);
            }
        }
    }
}
