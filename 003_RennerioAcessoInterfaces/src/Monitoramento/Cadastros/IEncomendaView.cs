/*
 * Parcel contract: the unit and the current parcel can be read and written, while the parcel and
 * person lists have setters only.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IEncomendaView
    {
        APL_UnidadeDTO Unidade { get; set; }

        APL_EncomendaDTO Encomenda { get; set; }

        List<APL_EncomendaDTO> ListaEncomenda { set; }

        List<APL_PessoaDTO> Pessoas { set; }
    }
}
