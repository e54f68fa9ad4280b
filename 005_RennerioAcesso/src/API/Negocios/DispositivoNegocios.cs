/*
 * Adds nothing to the base class beyond passing the session to it.
 */
using NHibernate;

namespace Rennerio.Acesso.API.Negocios
{
    public class DispositivoNegocios : BaseNegocios
    {
        public DispositivoNegocios(ISession session) : base(session)
        {
        }
    }
}
