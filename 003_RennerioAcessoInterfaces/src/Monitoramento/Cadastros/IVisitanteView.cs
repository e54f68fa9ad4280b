/*
 * Visitor contract: CodigoCliente and the current visitor can be read and written, while the
 * visitor list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IVisitanteView
    {
        int CodigoCliente { get; set; }

        APL_VisitanteDTO Visitante { get; set; }

        List<APL_VisitanteDTO> ListaVisitante { set; }
    }
}
