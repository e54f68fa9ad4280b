/*
 * Declares an empty interface whose body holds no members.
 */
namespace Rennerio.Acesso.Interfaces
{
    public interface IRelatorioView
    {
    }
}
