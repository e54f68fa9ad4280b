/*
 * Visit sheet contract: the visit list can be read and written, while the visitor and
 * authorised-person lists can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IFichaVisitaView
    {
        List<APL_VisitaDTO> Visitas { get; set; }

        List<APL_VisitanteDTO> Visitantes { set; }

        List<APL_PessoaDTO> Autorizados { set; }
    }
}
