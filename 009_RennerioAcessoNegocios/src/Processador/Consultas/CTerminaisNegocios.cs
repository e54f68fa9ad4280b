/*
 * Passes an ICTerminaisView to the generic Base class and adds nothing beyond the inherited
 * members.
 */
using Rennerio.Acesso.Interfaces.Processador.Consultas;

namespace Rennerio.Acesso.Negocios.Processador.Consultas
{
    public class CTerminaisNegocios : Base<ICTerminaisView>
    {
        public CTerminaisNegocios(ICTerminaisView view) : base(view)
        {
        }
    }
}
