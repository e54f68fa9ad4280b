/*
 * Maps the armario route to ArmarioNegocios through the base controller and adds no actions of its
 * own.
 */
namespace Rennerio.Acesso.API.Controllers.v2
{
    using Rennerio.Acesso.API.Negocios;
    using Rennerio.Acesso.Classes;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;

    [Route("api/v2/armario")]
    [ApiController]
    public class ArmarioController : BaseController<ArmarioNegocios>
    {
        public ArmarioController(ArmarioNegocios service) : base(service)
        {

        }

    }

}
