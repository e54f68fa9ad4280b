/*
 * Equipment registration contract: one editable equipment DTO from the Licenciamento namespace,
 * plus an equipment list that can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Licenciamento.Cadastros
{
    public interface IEquipamentoView
    {
        Classes.Licenciamento.EquipamentoDTO Equipamento { get; set; }

        List<Classes.Licenciamento.EquipamentoDTO> ListaEquipamentos { set; }
    }
}
