using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Negocios
{
    public class MuralNegocios : BaseNegocios
    {
        private readonly APT_MuralRepository muralRepository;

        public MuralNegocios(ISession session) : base(session)
        {
            muralRepository = new APT_MuralRepository(session);
        }

        /// <summary>
        /// Mural posts belong to the whole condominium (APT_Mural has no unit or block), so the
        /// resident's unit and block select nothing further: the active, unexpired posts are returned.
        /// </summary>
        public List<APT_MuralDTO> retornaPorUnidadeEBlocoId(string unidade, int blocoId)
        {
            return muralRepository.retornaListaAtiva();
        }
    }
}
