/*
 * Lists visitor virtual keys within a date range of at most seven days, taking both ends from
 * request headers. One action limits the list to the caller's unit from the sid claim. The other
 * calls a service query without a unit and answers only callers whose role claim is SINDICO. Parse
 * failures and service errors return 400 with the exception message.
 */
namespace Rennerio.Acesso.API.Controllers.v2
{
    using Rennerio.Acesso.API.Negocios;
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.DataAccess;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Net.Http.Headers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;

    [Route("api/v2/convidado")]
    [ApiController]
    [Authorize]
    public class ConvidadoController : ControllerBase
    {
        private readonly ConvidadoNegocios service;

        public ConvidadoController(ConvidadoNegocios service)
        {
            this.service = service;
        }


        [HttpGet]
        public ActionResult<List<APT_ChaveVirtualDTO>> ConviteVisitante( [FromHeader] string pDataHoraInicial, [FromHeader]  string pDataHoraFinal)
        {
            int pCodigoUnidade;
            DateTime dataInicial;
            DateTime dataFinal;
            try
            {
                 pCodigoUnidade = int.Parse(HttpContext.User.Claims.FirstOrDefault(f => f.Type == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/sid").Value);

                // Both ends widen to whole days: the start to midnight and the end to 23:59:59 of
                // its day. For start day 1 and end day 8, the end minus seven days is day 1 at
                // 23:59:59, later than the start, so the call is rejected. An end on day 7 passes,
                // allowing seven calendar days including both ends.
                dataInicial = DateTime.Parse(pDataHoraInicial).Date;

                dataFinal = DateTime.Parse(pDataHoraFinal).Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                if (dataFinal.AddDays(-7) > dataInicial)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                return Ok(this.service.retornaListaChavesPorUnidadeEDataInicialFinal(pCodigoUnidade, dataInicial, dataFinal));
            }
            catch (Exception err)
            {

                return BadRequest(err.Message);
            }

           
        }

        [HttpGet]
        [Route("sindico")]
        public ActionResult<List<APT_ChaveVirtualDTO>> ConviteVisitanteSindico([FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            DateTime dataInicial;
            DateTime dataFinal;
            try
            {
                // A missing role claim yields null through the ?. operator. Any role other than
                // SINDICO receives 404 rather than 403.
                if (HttpContext.User.Claims.FirstOrDefault(f => f.Type == "http://schemas.microsoft.com/ws/2008/06/identity/claims/role")?.Value != "SINDICO")
                    return NotFound();

                dataInicial = DateTime.Parse(pDataHoraInicial).Date;

                dataFinal = DateTime.Parse(pDataHoraFinal).Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                if (dataFinal.AddDays(-7) > dataInicial)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                // No unit code is passed here, and the same seven-day check applies as in the
                // action above.
                return Ok(this.service.retornaListaChavesPorDataInicialFinal(dataInicial, dataFinal));
            }
            catch (Exception err)
            {

                return BadRequest(err.Message);
            }


        }
    }

}
