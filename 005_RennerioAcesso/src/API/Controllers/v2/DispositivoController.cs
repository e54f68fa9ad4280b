/*
 * Declares an empty API controller whose route resolves to api/Dispositivo and which has no
 * actions.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.Controllers.v2
{
    [Route("api/[controller]")]
    [ApiController]
    public class DispositivoController : ControllerBase
    {
    }
}
