/*
 * Lists parcels for a block and unit through EncomendaNegocios: all of them, or only those with
 * status A or F. The block and unit come from the _bloco and _unidade members inherited from
 * BaseController. Any exception becomes 400 with its message.
 */
namespace Rennerio.Acesso.API.Controllers.v2
{
    using Rennerio.Acesso.API.Negocios;
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.DataAccess;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using System;
    using System.Net.Http.Headers;

    [Route("api/v2/encomenda")]
    [ApiController]
    public class EncomendaController : BaseController<EncomendaNegocios>
    {
        public EncomendaController(EncomendaNegocios service) : base(service)
        {

        }

        [HttpGet]
        public IActionResult encomendasTodasUnidade(String bloco, String unidade)
        {
            try
            {
                return Ok(this.service.retornaListaEncomendasPorUnidadeEBloco(this._bloco, this._unidade));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        [HttpGet]
        [Route("abertas")]
        public IActionResult encomendasAbertas()
        {
            try
            {
                // The abertas route passes status A, and the entregues route passes status F, to
                // the same service query.
                return Ok(this.service.retornaListaPorBlocoEUnidadeStatus(this._bloco, this._unidade, "A"));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }

        [HttpGet]
        [Route("entregues")]
        public IActionResult encomendasEntregues()
        {
            try
            {
                return Ok(this.service.retornaListaPorBlocoEUnidadeStatus(this._bloco, this._unidade, "F"));
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }
        }
    }

}
