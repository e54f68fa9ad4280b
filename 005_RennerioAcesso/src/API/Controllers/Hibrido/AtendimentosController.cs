/*
 * Takes attendance events over HTTP (visitor and parcel records posted as JSON, plus a
 * door-trigger request identified by a route code) and passes each one straight to
 * AtendimentosService. Every action maps the service's boolean to 200 when true and 400 when
 * false, and turns any exception into 400.
 */
using System;
using Rennerio.Acesso.API.ClassesAuxiliares.v2;
using Rennerio.Acesso.API.Models;
using Rennerio.Acesso.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Acesso.API.Negocios.Hibrido;
using Rennerio.Acesso.API.Controllers.v2;
using Rennerio.Acesso.API.Models.Hibrido;

namespace Rennerio.Acesso.API.Controllers.Hibrido
{
    [Route("api/hibrido/atendimento")]
    [ApiController]
    public class AtendimentosController : BaseController<AtendimentosService>
    {
        public AtendimentosController(AtendimentosService service) : base(service) { }

        [HttpPost("visitantes")]
        public ActionResult recebeAtendimentosVisitantes([FromHeader] string token, [FromBody]AtendimentoVisitanteRequest atendimento)
        {
            try
            {
                // A true result gives an empty 200, and false gives a 400 with no body.
                if (service.visitante(atendimento))
                {
                    return Ok();
                }

                return BadRequest();
            }
            catch (Exception ex)
            {
                // The whole exception object is handed to BadRequest, so the body is the
                // serialized exception rather than only its message, as the v2 controllers send.
                return BadRequest(ex);
            }
        }

        [HttpPost("encomendas")]
        public ActionResult recebeAtendimentosEncomendas([FromHeader] string token, [FromBody] AtendimentoEncomendaRequest atendimento)
        {
            try
            {
                if (service.encomenda(atendimento))
                {
                    return Ok();
                }

                return BadRequest();
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// With [ApiController], a route segment that isn't an int fails model binding and gets an
        /// automatic 400 before this method runs.
        /// </summary>
        [HttpGet("acionador/{codigoAcionador}")]
        public ActionResult recebeAberturaPorta([FromHeader] string token, int codigoAcionador)
        {
            try
            {
                if (service.acionar(codigoAcionador))
                {
                    return Ok();
                }

                return BadRequest();
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }
    }
}
