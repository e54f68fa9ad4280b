/*
 * Business class for lockers that holds only the session from the base class.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.API.Integracao;
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.Negocios
{
    public class ArmarioNegocios: BaseNegocios
    {
        public ArmarioNegocios(ISession session) : base(session) { }
    }
}
