/*
 * Client lookup contract: the client list is pushed in with a setter only, and the chosen entry is
 * read or set through ClienteSelecionado.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Licenciamento.Consultas
{
    public interface ICClienteView
    {
        Classes.Licenciamento.ClienteDTO ClienteSelecionado { get; set; }

        List<Classes.Licenciamento.ClienteDTO> ListaCliente { set; }
    }
}
