/*
 * Returns an image record by code through an image repository on the given session, with no checks
 * of its own.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.Negocios
{
    public class ImagemNegocios : BaseNegocios
    {
        private APL_ImagemRepository repository;
        public ImagemNegocios(ISession session) : base(session)
        {
            repository = new APL_ImagemRepository(session);
        }

        public APL_ImagemDTO retornaPorCodigo(int codigo)
        {
            return repository.retornaPorCodigo(codigo);
        }
    }
}
