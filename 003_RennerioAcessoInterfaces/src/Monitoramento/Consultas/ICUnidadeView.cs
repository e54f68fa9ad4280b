/*
 * Unit lookup contract: the list is pushed in with a setter only, and the chosen unit goes through
 * UnidadeSelecionada.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Consultas
{
    public interface ICUnidadeView
    {
        List<APL_UnidadeDTO> ListaUnidade { set; }

        APL_UnidadeDTO UnidadeSelecionada { get; set; }
    }
}
