/*
 * A portaria record can be read and written, while the list of them can only be set.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IPortariaView
    {
        ADM_PortariaDTO Portaria { get; set; }

        List<ADM_PortariaDTO> ListaPortaria { set; }
    }
}
