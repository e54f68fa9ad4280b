/*
 * Holds one integrator, one client and one equipment DTO at a time, each of which can be read and
 * written.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Interfaces.Licenciamento
{
    public interface IPrincipalView
    {
        Classes.Licenciamento.IntegradorDTO Integrador { get; set; }

        Classes.Licenciamento.ClienteDTO Cliente { get; set; }

        Classes.Licenciamento.EquipamentoDTO Equipamento { get; set; }
    }
}
