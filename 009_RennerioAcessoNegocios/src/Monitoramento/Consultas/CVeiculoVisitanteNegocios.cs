/*
 * Exposes the query for visits that have vehicles, through APL_VisitaDAO.
 * retornaListaVeiculosVisitas hands the DAO's list straight back to the caller instead of
 * assigning it to a view property, so the caller decides where it is shown.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;
using System.Collections.Generic;

namespace Rennerio.Acesso.Negocios.Monitoramento.Consultas
{
    public class CVeiculoVisitanteNegocios : Base<ICVeiculoVisitanteView>
    {
        private readonly APL_VisitaDAO visitaDAO;
        public CVeiculoVisitanteNegocios(ICVeiculoVisitanteView view) : base(view)
        {
            visitaDAO = new APL_VisitaDAO();
        }
        public List<APL_VisitaDTO> retornaListaVeiculosVisitas()
        {
            return visitaDAO.retornaListaVeiculosVisita();
        }
    }
}
