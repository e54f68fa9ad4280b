/*
 * Passes an IConexaoAnvizTerminalView to the generic Base class and adds no members or behaviour
 * of its own.
 */
using Rennerio.Acesso.Interfaces.Processador.Conexoes;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoAnvizTerminalNegocios : Base<IConexaoAnvizTerminalView>
    {
        public ConexaoAnvizTerminalNegocios(IConexaoAnvizTerminalView view) : base(view)
        {
        }
    }
}
