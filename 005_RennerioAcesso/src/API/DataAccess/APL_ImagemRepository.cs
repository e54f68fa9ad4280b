/*
 * Fetches, in one query on the inherited session, the image records whose CodigoImagem is in the
 * given array. The property is named by string, so it must match the mapping.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_ImagemRepository : BaseRepository<APL_ImagemDTO>
    {
        public APL_ImagemRepository(ISession session) : base(session)
        {
        }

        public List<APL_ImagemDTO> retornaPorListaCodigo(int[] codigos)
        {
            return this.Sessao.QueryOver<APL_ImagemDTO>().Where(Restrictions.In("CodigoImagem", codigos)).List().ToList();
        }
    }
}
