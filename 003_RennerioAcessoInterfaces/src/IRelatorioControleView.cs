/*
 * Declares an empty interface; it defines no members at all.
 */
namespace Rennerio.Acesso.Interfaces
{
    public interface IRelatorioControleView
    {
    }
}
