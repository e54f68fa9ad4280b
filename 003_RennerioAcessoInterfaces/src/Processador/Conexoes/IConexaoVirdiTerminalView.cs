/*
 * Declares an empty interface with nothing for implementers to provide.
 */
namespace Rennerio.Acesso.Interfaces.Processador.Conexoes
{
    public interface IConexaoVirdiTerminalView
    {
    }
}
