/*
 * Declares an empty interface that lists no members at all.
 */
namespace Rennerio.Acesso.Interfaces.Processador.Conexoes
{
    public interface IConexaoControlIDAntenaUHFView
    {
    }
}
