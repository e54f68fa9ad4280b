/*
 * Loads every block from APL_BlocoDAO and turns it into a list with ToList before assigning it to
 * the view's ListaBlocos, so the view gets a list rather than a deferred sequence.
 */
using System.Linq;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;

namespace Rennerio.Acesso.Negocios.Monitoramento.Consultas
{
    public class CBlocoNegocios : Base<ICBlocoView>
    {

        private APL_BlocoDAO blocoDAO;

        public CBlocoNegocios(ICBlocoView view) : base(view)
        {

            blocoDAO = new APL_BlocoDAO();

        }

        public void RetornaBlocos(int pCodigoCliente = 0)
        {
            View.ListaBlocos = blocoDAO.retornaTodos().ToList();
        }



    }
}
