/*
 * Base for business classes, holding the NHibernate session each one is built on.
 */
using Newtonsoft.Json;
using NHibernate;

namespace Rennerio.Acesso.API.Negocios
{
    public abstract class BaseNegocios
    {
        protected readonly ISession session;

        public BaseNegocios(ISession session)
        {
            this.session = session;
        }
    }
}
