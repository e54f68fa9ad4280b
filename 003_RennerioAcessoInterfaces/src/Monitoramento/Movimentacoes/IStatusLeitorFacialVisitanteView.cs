/*
 * Facial status contract: the status list and the route-equipment list can be read and written,
 * plus a boolean flag named baixa.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IStatusLeitorFacialVisitanteView
    {

        List<APL_VisitanteFacialStatusDTO> ListaStatusFacial { get; set; }

        List<APL_RotaEquipamentoDTO> ListaEquipamentoRota { get; set; }

        bool baixa { get; set; }
    }
}
