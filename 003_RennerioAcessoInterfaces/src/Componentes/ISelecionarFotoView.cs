/*
 * Declares an empty interface with no members to implement.
 */
namespace Rennerio.Acesso.Interfaces.Componentes
{
    public interface ISelecionarFotoView
    {
    }
}
