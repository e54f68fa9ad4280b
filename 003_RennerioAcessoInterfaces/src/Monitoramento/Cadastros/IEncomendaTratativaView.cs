/*
 * The current parcel and its current tratativa entry can be read and written, while the list of
 * tratativa entries can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IEncomendaTratativaView
    {
        APL_EncomendaDTO Encomenda { get; set; }

        APL_EncomendaTratativaDTO Tratativa { get; set; }

        List<APL_EncomendaTratativaDTO> ListaTratativa { set; }
    }
}
