/*
 * Ties the unit query view to the shared Base presenter and adds no logic of its own.
 */
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;

namespace Rennerio.Acesso.Negocios.Monitoramento.Consultas
{
    public class CUnidadeNegocios : Base<ICUnidadeView>
    {
        public CUnidadeNegocios(ICUnidadeView view) : base(view)
        { }
    }
}
