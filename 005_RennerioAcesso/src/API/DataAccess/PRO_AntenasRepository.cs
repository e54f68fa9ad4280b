/*
 * Finds UHF antennas either by serial or, for the SEMPARAR brand, by lane number. Each lookup
 * returns the first matching row or null.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_AntenasRepository : BaseRepository<PRO_AntenaUHFDTO>
    {
        public PRO_AntenasRepository(ISession session) : base(session)
        {
        }

        public PRO_AntenaUHFDTO retornaPorSerial(string serial)
        {
            return this.Sessao.QueryOver<PRO_AntenaUHFDTO>().Where(w => w.SerialID == serial).List().FirstOrDefault();
        }

        /// <summary>
        /// Only antennas whose Marca is exactly "SEMPARAR" are searched. If several share a lane,
        /// the first row returned wins.
        /// </summary>
        public PRO_AntenaUHFDTO retornaSemPararPorNumeroPista(int numeroPista)
        {
            return this.Sessao.QueryOver<PRO_AntenaUHFDTO>().Where(w => w.Marca == "SEMPARAR").And(a => a.NumPista == numeroPista).List().FirstOrDefault();
        }
    }
}
