/*
 * Looks up routes by number and makes sure route 64, named VISITANTE, exists.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_RotaDAO : DataObject<APL_RotaDTO>
    {
        public APL_RotaDTO retornaPorNumero(int numero)
        {
            return Sessao.QueryOver<APL_RotaDTO>().Where(w => w.Numero == numero).SingleOrDefault();
        }

        /// <summary>
        /// Take(1) keeps duplicate rows for route 64 from failing the lookup; when none exists, a
        /// new route is saved and whatever salvarOuAtualizar returns is passed back.
        /// </summary>
        public APL_RotaDTO validaRotaVisitante()
        {
            APL_RotaDTO rota = Sessao.QueryOver<APL_RotaDTO>().Where(w => w.Numero == 64).Take(1).SingleOrDefault();
            if (rota != null)
            {
                return rota;
            }

            rota = new APL_RotaDTO(64, "VISITANTE");
            return base.salvarOuAtualizar(rota);
        }
    }
}
