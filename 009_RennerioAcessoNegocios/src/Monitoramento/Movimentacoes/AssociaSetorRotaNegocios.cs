/*
 * Binds a sector-route association view to the shared Base behaviour and adds no logic of its own.
 */
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class AssociaSetorRotaNegocios : Base<IAssociaSetorRotaView>
    {
        public AssociaSetorRotaNegocios(IAssociaSetorRotaView view) : base(view)
        {
        }
    }
}
