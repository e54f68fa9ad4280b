/*
 * Declares an empty interface whose contract contains no members.
 */
namespace Rennerio.Acesso.Interfaces.Processador.Movimentacoes
{
    public interface IImportarTemplateVirdiView
    {
    }
}
