/*
 * Looks up one notification still marked with status "A", either by its exact description or by a
 * reference code and reference type pair, and returns null when nothing matches.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class ADM_NotificacaoRepository : BaseRepository<ADM_NotificacaoDTO>
    {
        public ADM_NotificacaoRepository(ISession session) : base(session)
        {
        }

        public ADM_NotificacaoDTO retornaAbertoPorDescricao(string descricao)
        {
            // Take(1) limits the query to one row, so SingleOrDefault returns the first match or
            // null and does not throw when duplicates exist.
            return Sessao.QueryOver<ADM_NotificacaoDTO>().Where(w => w.Status == "A").And(a => a.Descricao == descricao).Take(1).SingleOrDefault();
        }

        public ADM_NotificacaoDTO retornaAbertoPorCodigoReferenciaETipoReferencia(int codigoReferencia, string tipoReferencia)
        {
            return Sessao.QueryOver<ADM_NotificacaoDTO>().Where(w => w.Status == "A").And(a => a.CodigoReferencia == codigoReferencia).And(a => a.TipoReferencia == tipoReferencia).Take(1).SingleOrDefault();
        }
    }
}
