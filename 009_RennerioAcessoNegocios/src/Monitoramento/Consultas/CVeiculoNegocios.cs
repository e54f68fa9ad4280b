/*
 * Ties the vehicle query view to the shared Base presenter and adds no logic of its own.
 */
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;

namespace Rennerio.Acesso.Negocios.Monitoramento.Consultas
{
    public class CVeiculoNegocios : Base<ICVeiculoView>
    {
        public CVeiculoNegocios(ICVeiculoView view) : base(view)
        { }
    }
}
