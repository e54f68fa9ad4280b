/*
 * Updates the orientation text of a common area, loading it by code and saving it back through the
 * area repository on the injected session.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;

namespace Rennerio.Acesso.API.Negocios
{
    public class AreaComumNegocios : BaseNegocios
    {
        private readonly APT_AreaComumRepository repository;

        public AreaComumNegocios(ISession session) : base(session)
        {
            repository = new APT_AreaComumRepository(session);
        }

        /// <summary>
        /// Throws when no area has that code; otherwise replaces Orientacoes wholesale and returns
        /// what salvarOuAtualizar returns.
        /// </summary>
        public APT_AreaComumDTO salvarOuAtualizarOrientacao(int codigoArea, string texto)
        {
            var dto = repository.retornaPorCodigo(codigoArea);
            if(dto == null)
            {
                throw new Exception("Area não localizada");
            }
            dto.Orientacoes = texto;
            return repository.salvarOuAtualizar(dto);
        }
    }
}
