/*
 * Access and visit reports over a date window of at most a week, built from two date strings sent
 * as headers. Every action moves the start to midnight and the end to 23:59:59 of its day, checks
 * the window's length and order, then asks RelatorioNegocios for the rows. The plain actions use
 * the caller's unit from the Locality claim via BaseController._unidade, while the Sindico actions
 * require the SINDICO role and take the unit from a header. Exceptions, such as unparseable dates
 * or missing claims, come back as 400 with their message.
 */
using System;
using Rennerio.Acesso.API.Negocios;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.Controllers.v2
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class RelatorioController : BaseController<RelatorioNegocios>
    {
        public RelatorioController( RelatorioNegocios service) : base(service)
        { }

        [HttpGet]
        [Route("RelatorioAcessos/Pedestre")]
        public IActionResult RetornaAcessosPedestres([FromHeader] string inicial, [FromHeader] string final)
        {
            try
            {
                // DateTime.Parse uses the server's current culture, so the accepted text format
                // follows it; a null or unparseable header throws and ends as 400.
                var dataInicial = DateTime.Parse(inicial).Date;
                // Moving the end to 23:59:59 makes the final day count in full.
                var dataFinal = DateTime.Parse(final).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                // Worked example: a start on day 1 and an end on day 8 put dif at day 1 23:59:59,
                // whose date is not after day 1, so the eight inclusive days pass; an end on day 9
                // moves dif to day 2 and the request is refused.
                var dif = dataFinal.AddDays(-7);
                if (dif.Date > dataInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }
                // A reversed window never trips the seven-day check, since dif then lies even
                // further before the start, so it reaches this test and gets its own message.
                if (dataFinal.Date < dataInicial.Date)
                {
                    return BadRequest("A data inicial não pode ser maior que a data final!");
                }

                // _unidade throws if the Locality claim is missing, and the catch turns that into
                // 400.
                return Ok(service.retornaAcessoPedestre(_unidade, dataInicial, dataFinal));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Same window rules as the pedestrian report, for a SINDICO user asking about whatever
        /// unit is named in the unidade header.
        /// </summary>
        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Pedestre")]
        public IActionResult SindicoRetornaAcessosPedestres([FromHeader] string inicial, [FromHeader] string final, [FromHeader] string unidade)
        {
            try
            {
                // The role test runs first, before any date parsing, and other roles get 404
                // rather than 403.
                if (_tipoPessoa != "SINDICO")
                    return NotFound();
                var dataInicial = DateTime.Parse(inicial).Date;
                var dataFinal = DateTime.Parse(final).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                var dif = dataFinal.AddDays(-7);
                if (dif.Date > dataInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }
                if (dataFinal.Date < dataInicial.Date)
                {
                    return BadRequest("A data inicial não pode ser maior que a data final!");
                }

                // The unit comes from the header, not from the caller's claims.
                return Ok(service.retornaAcessoPedestre(unidade, dataInicial, dataFinal));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Vehicle accesses for the caller's unit, with the same window checks.
        /// </summary>
        [HttpGet]
        [Route("User/RelatorioAcessos/Veiculos")]
        public IActionResult RetornaAcessosVeiculos([FromHeader] string inicial, [FromHeader] string final)
        {
            try
            {
                var dataInicial = DateTime.Parse(inicial).Date;
                var dataFinal = DateTime.Parse(final).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                var dif = dataFinal.AddDays(-7);
                if (dif.Date > dataInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }
                if (dataFinal.Date < dataInicial.Date)
                {
                    return BadRequest("A data inicial não pode ser maior que a data final!");
                }
                // _unidade again supplies the caller's own unit from the Locality claim.
                return Ok(service.retornaAcessoVeiculo(_unidade, dataInicial, dataFinal));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// SINDICO vehicle report: the role check runs first, then the same window checks, with the
        /// unit taken from the header.
        /// </summary>
        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Veiculos")]
        public IActionResult SindicoRetornaAcessosVeiculos([FromHeader] string inicial, [FromHeader] string final, [FromHeader] string unidade)
        {
            try
            {
                if (_tipoPessoa != "SINDICO")
                    return NotFound();
                var dataInicial = DateTime.Parse(inicial).Date;
                var dataFinal = DateTime.Parse(final).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                var dif = dataFinal.AddDays(-7);
                if (dif.Date > dataInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }
                if (dataFinal.Date < dataInicial.Date)
                {
                    return BadRequest("A data inicial não pode ser maior que a data final!");
                }
                return Ok(service.retornaAcessoVeiculo(unidade, dataInicial, dataFinal));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Service-provider report for the caller's unit, passed to retornaPrestador after the same
        /// window checks.
        /// </summary>
        [HttpGet]
        [Route("Relatorio/Funcionarios")]
        public IActionResult RetornaFuncionarios([FromHeader] string inicial, [FromHeader] string final)
        {
            try
            {
                var dataInicial = DateTime.Parse(inicial).Date;
                var dataFinal = DateTime.Parse(final).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                var dif = dataFinal.AddDays(-7);
                if (dif.Date > dataInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }
                if (dataFinal.Date < dataInicial.Date)
                {
                    return BadRequest("A data inicial não pode ser maior que a data final!");
                }
                return Ok(service.retornaPrestador(_unidade, dataInicial, dataFinal));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Visit report for the caller's unit, passed to retornaVisita after the same window
        /// checks.
        /// </summary>
        [HttpGet]
        [Route("Relatorio/Visitantes")]
        public IActionResult RetornaVisitantes([FromHeader] string inicial, [FromHeader] string final)
        {
            try
            {
                var dataInicial = DateTime.Parse(inicial).Date;
                var dataFinal = DateTime.Parse(final).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                var dif = dataFinal.AddDays(-7);
                if (dif.Date > dataInicial.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }
                if (dataFinal.Date < dataInicial.Date)
                {
                    return BadRequest("A data inicial não pode ser maior que a data final!");
                }
                return Ok(service.retornaVisita(_unidade, dataInicial, dataFinal));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
    }
}
