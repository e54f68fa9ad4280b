/*
 * Finds a single machine record, either by machine name or by disk serial.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_MaquinaDAO : DataObject<ADM_MaquinaDTO>
    {
        /// <summary>
        /// Take(1) limits the query to one row, so duplicate names return one of them instead of
        /// failing. The result is null when there is no match.
        /// </summary>
        public ADM_MaquinaDTO retornaMaquinaPorPC(string nomeMaquina)
        {
            return Sessao.QueryOver<ADM_MaquinaDTO>()
                .Where(a => a.NomeMaquina == nomeMaquina)
                .Take(1).SingleOrDefault();
        }

        /// <summary>
        /// There is no Take(1) here, so SingleOrDefault throws when more than one row shares the
        /// serial, and returns null when none does.
        /// </summary>
        public ADM_MaquinaDTO retornaMaquinaPorSerialHD(string serialHD)
        {
            return Sessao.QueryOver<ADM_MaquinaDTO>()
                .Where(a => a.SerialHD == serialHD)
                .SingleOrDefault();
        }



    }
}
