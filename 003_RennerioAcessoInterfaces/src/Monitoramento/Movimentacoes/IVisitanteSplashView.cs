/*
 * Declares an empty interface; implementing it adds no obligations.
 */
namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IVisitanteSplashView
    {
    }
}
