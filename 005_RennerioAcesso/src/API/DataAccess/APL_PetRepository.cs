/*
 * Looks up pets by unit and block, and deletes them together with their stored image. The image is
 * removed first through a second repository that shares the same session, and then the pet goes to
 * the base delete.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_PetRepository : BaseRepository<APL_PetDTO>
    {
        readonly APL_ImagemRepository imagemRepository;


        public APL_PetRepository(ISession session) : base(session)
        {
            this.imagemRepository = new APL_ImagemRepository(session);
        }


        public List<APL_PetDTO> retornaPorUnidadeEBlocoId (string unidade, int blocoId)
        {
            return
                Sessao.QueryOver<APL_PetDTO>().Where(w => w.IDScondBloco == blocoId)
                        .And(a => a.Unidade == unidade).List().ToList();
        }

        public override APL_PetDTO excluir (APL_PetDTO objeto)
        {
            // A CodigoImagem of zero or below means the pet has no image, so no lookup is made.
            if (objeto.CodigoImagem > 0)
            {
                // Any exception while finding or deleting the image is swallowed, so the pet is
                // deleted either way.
                try
                {
                    var imagemResultado = imagemRepository.retornaPorCodigo(objeto.CodigoImagem);

                    if (imagemResultado != null)
                    {
                        imagemRepository.excluir(imagemResultado);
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
