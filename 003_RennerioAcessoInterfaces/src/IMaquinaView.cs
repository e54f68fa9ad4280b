/*
 * Holds one machine DTO, Maquina, that can be both read and written.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Interfaces
{
    public interface IMaquinaView
    {
        ADM_MaquinaDTO Maquina { get; set; }
    }
}
