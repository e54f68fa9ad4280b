/*
 * Declares an empty interface that carries no members or contract.
 */
namespace Rennerio.Acesso.Interfaces
{
    public interface IGenericoView
    {
    }
}
