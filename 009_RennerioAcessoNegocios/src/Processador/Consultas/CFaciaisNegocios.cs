/*
 * Passes an ICFaciaisView to the generic Base class and adds nothing beyond the inherited members.
 */
using Rennerio.Acesso.Interfaces.Processador.Consultas;

namespace Rennerio.Acesso.Negocios.Processador.Consultas
{
    public class CFaciaisNegocios : Base<ICFaciaisView>
    {
        public CFaciaisNegocios(ICFaciaisView view) : base(view)
        {
        }
    }
}
