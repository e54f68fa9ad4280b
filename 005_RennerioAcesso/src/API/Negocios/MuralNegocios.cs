using Rennerio.Acesso.API.DataAccess;
using NHibernate;

namespace Rennerio.Acesso.API.Negocios
{
    public class MuralNegocios : BaseNegocios
    {
        public MuralNegocios(ISession session) : base(session)
        {
        }
    }
}
