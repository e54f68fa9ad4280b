/*
 * Clears two log stores in sequence; with no exception handling, a failure in the first leaves the
 * second untouched and reaches the caller.
 */
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;

namespace Rennerio.Acesso.Negocios.Processador.Service
{
    public class GerenciaDBNegocios : Base<IGenericoView>
    {
        private readonly ADM_LOGDAO logDAO;
        private readonly APL_VisitanteFacialStatusDAO VisitanteFacialStatusDAO;

        public GerenciaDBNegocios(IGenericoView view) : base(view)
        {
            logDAO = new ADM_LOGDAO();
            VisitanteFacialStatusDAO = new APL_VisitanteFacialStatusDAO();
        }

        public void LimparLogs()
        {
            logDAO.LimparLogs();
            VisitanteFacialStatusDAO.LimparLogs();
        }
    }
}
