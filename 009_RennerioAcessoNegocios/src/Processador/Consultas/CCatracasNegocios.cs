/*
 * Passes an ICatracaView to the generic Base class and adds nothing beyond the inherited members.
 */
using Rennerio.Acesso.Interfaces.Processador.Cadastros;

namespace Rennerio.Acesso.Negocios.Processador.Consultas
{
    public class CCatracasNegocios : Base<ICatracaView>
    {
        public CCatracasNegocios(ICatracaView view) : base(view)
        {
        }
    }
}
