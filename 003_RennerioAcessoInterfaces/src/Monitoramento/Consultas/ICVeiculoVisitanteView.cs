/*
 * Visitor vehicle lookup contract: it holds visit DTOs, with a current entry that can be read and
 * written and a list that can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Consultas
{
    public interface ICVeiculoVisitanteView
    {
        APL_VisitaDTO VisitanteVeicular { get; set; }

        List<APL_VisitaDTO> ListaVisitanteVeicular { set; }
    }
}
