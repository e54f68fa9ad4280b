/*
 * Reads routes by number and makes sure a route numbered 64 named "VISITANTE" exists. It creates
 * that route through the inherited salvarOuAtualizar when the number is absent.
 */
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.DataAccess.Base;
namespace Rennerio.Acesso.DataAccess
{
    public class APL_RotaDAO : DataObject<APL_RotaDTO>
    {
        public APL_RotaDTO retornaPorNumero(int numero)
        {
            return Sessao.QueryOver<APL_RotaDTO>().Where(w => w.Numero == numero).SingleOrDefault();
        }

        public APL_RotaDTO validaRotaVisitante()
        {
            // Take(1) keeps duplicate rows numbered 64 from making SingleOrDefault throw; the
            // first match is returned as is.
            var lRotaVisitante = Sessao.QueryOver<APL_RotaDTO>().Where(w => w.Numero == 64).Take(1).SingleOrDefault();
            if (lRotaVisitante != null) return lRotaVisitante;
            
            lRotaVisitante = new APL_RotaDTO(64, "VISITANTE");
            // Returns whatever salvarOuAtualizar returns for the new entity, so the caller gets
            // the persisted route rather than a lookup result.
            return salvarOuAtualizar(lRotaVisitante);
        }
       
    }
}
