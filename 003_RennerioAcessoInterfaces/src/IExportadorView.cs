/*
 * Declares an empty interface; implementing it requires no members.
 */
namespace Rennerio.Acesso.Interfaces
{
    public interface IExportadorView
    {
    }
}
