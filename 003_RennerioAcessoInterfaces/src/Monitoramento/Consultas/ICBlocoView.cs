/*
 * Block lookup contract: the list is pushed in with a setter only, and the chosen block goes
 * through BlocoSelecionado.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Consultas
{
    public interface ICBlocoView
    {
        List<APL_BlocoDTO> ListaBlocos { set; }

        APL_BlocoDTO BlocoSelecionado { get; set; }
    }
}
