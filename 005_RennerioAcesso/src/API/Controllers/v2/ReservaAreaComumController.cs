/*
 * Controller routed at api/v2/reserva-area-comum that takes ReservaAreaComumNegocios through
 * constructor injection and keeps it in a read-only field.
 */
using Rennerio.Acesso.API.Negocios;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.Controllers.v2
{
    [Route("api/v2/reserva-area-comum")]
    [ApiController]
    public class ReservaAreaComumController : ControllerBase
    {
        private readonly ReservaAreaComumNegocios service;

        public ReservaAreaComumController(ReservaAreaComumNegocios service)
        {
            this.service = service;
        }
    }
}
