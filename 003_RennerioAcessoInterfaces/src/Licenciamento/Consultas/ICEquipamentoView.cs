/*
 * Equipment lookup contract: the list is pushed in with a setter only, and the chosen entry is
 * read or set through EquipamentoSelecionado.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Licenciamento.Consultas
{
    public interface ICEquipamentoView
    {
        Classes.Licenciamento.EquipamentoDTO EquipamentoSelecionado { get; set; }

        List<Classes.Licenciamento.EquipamentoDTO> ListaEquipamento { set; }
    }
}
