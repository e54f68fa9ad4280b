/*
 * Passes an ICMorphoView to the generic Base class and adds nothing beyond the inherited members.
 */
using Rennerio.Acesso.Interfaces.Processador.Consultas;

namespace Rennerio.Acesso.Negocios.Processador.Consultas
{
    public class CMorphoNegocios : Base<ICMorphoView>
    {
        public CMorphoNegocios(ICMorphoView view) : base(view)
        {
        }
    }
}
