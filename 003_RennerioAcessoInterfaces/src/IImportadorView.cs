/*
 * Declares an empty interface with nothing for implementers to provide.
 */
namespace Rennerio.Acesso.Interfaces
{
    public interface IImportadorView
    {
    }
}
