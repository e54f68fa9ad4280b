/*
 * Holds one notification DTO that can be both read and written.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Interfaces.Componentes
{
    public interface INotificacaoView
    {
        ADM_NotificacaoDTO Notify { get; set; }
    }
}
