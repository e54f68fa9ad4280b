/*
 * Finds a biometric terminal by serial number via the inherited session.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_TerminalBiometricoRepository : BaseRepository<PRO_TerminalBiometricoDTO>
    {
        public PRO_TerminalBiometricoRepository(ISession session) : base(session)
        {
        }

        public PRO_TerminalBiometricoDTO retornaPorSerial(string serial)
        {
            // Loads all matches and keeps the first, so duplicate serials don't throw; no match
            // gives null.
            return Sessao.QueryOver<PRO_TerminalBiometricoDTO>().Where(w => w.SerialID == serial).List().FirstOrDefault();
        }
    }
}
