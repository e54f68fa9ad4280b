/*
 * Template contract: CodigoCliente, the person and the current template can be read and written,
 * while the template list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface ITemplateView
    {
        int CodigoCliente { get; set; }

        APL_PessoaDTO Pessoa { get; set; }

        APL_TemplateDTO Template { get; set; }

        List<APL_TemplateDTO> ListaTemplates { set; }
    }
}
