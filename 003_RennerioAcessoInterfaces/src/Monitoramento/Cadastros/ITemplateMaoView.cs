/*
 * Hand template contract: the person and the current template can be read and written, while the
 * template list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface ITemplateMaoView
    {
        APL_PessoaDTO Pessoa { get; set; }

        APL_TemplateMaoDTO Template { get; set; }

        List<APL_TemplateMaoDTO> ListaTemplate { set; }
    }
}
