/*
 * Ties the visitor query view to the shared Base presenter, with nothing beyond the constructor.
 */
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;

namespace Rennerio.Acesso.Negocios.Monitoramento.Consultas
{
    public class CVisitanteNegocios : Base<ICVisitanteView>
    {
        public CVisitanteNegocios(ICVisitanteView view) : base(view)
        {
            
        }

     

    }
}
