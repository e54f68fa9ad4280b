/*
 * Integrator lookup contract: the list is pushed in with a setter only, and the chosen entry is
 * read or set through IntegradorSelecionado.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Licenciamento.Consultas
{
    public interface ICIntegradorView
    {
        Classes.Licenciamento.IntegradorDTO IntegradorSelecionado { get; set; }

        List<Classes.Licenciamento.IntegradorDTO> ListaIntegradores { set; }
    }
}
