/*
 * Visitor lookup contract: the chosen visitor can be read and written, while the visitor list can
 * only be pushed in.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Consultas
{
    public interface ICVisitanteView
    {
        APL_VisitanteDTO VisitanteSelecionado { get; set; }

        List<APL_VisitanteDTO> ListaVisitantes { set; }
    }
}
