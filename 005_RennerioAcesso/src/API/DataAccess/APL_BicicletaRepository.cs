/*
 * Stores bicycle records and lists them by unit text and block id. On delete it also removes the
 * bicycle's linked image, using an image repository that shares the same session.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_BicicletaRepository : BaseRepository<APL_BicicletaDTO>
    {
        private readonly APL_ImagemRepository imagemRepository;
        public APL_BicicletaRepository(ISession session) : base(session)
        {
            imagemRepository = new APL_ImagemRepository(session);
        }

        public List<APL_BicicletaDTO> retornaPorUnidadeEBlocoId(string unidade, int blocoId)
        {
            return Sessao.QueryOver<APL_BicicletaDTO>().Where(w => w.IDScondBloco == blocoId).And(a => a.Unidade == unidade).List().ToList();
        }

        public override APL_BicicletaDTO excluir(APL_BicicletaDTO objeto)
        {
            // A code of zero or less means no image is linked. Any exception while loading or
            // deleting the image is discarded, so the bicycle itself is still deleted.
            if (objeto.CodigoImagem > 0)
            {
                try
                {
                    APL_ImagemDTO imagem = imagemRepository.retornaPorCodigo(objeto.CodigoImagem);
                    if (imagem != null)
                    {
                        imagemRepository.excluir(imagem);
                    }

                }
                catch
                {
                }
            }
            return base.excluir(objeto);
        }
    }
}
