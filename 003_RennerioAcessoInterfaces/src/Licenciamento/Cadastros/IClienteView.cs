/*
 * Client registration contract: one editable client DTO from the Licenciamento namespace, plus a
 * client list that can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Licenciamento.Cadastros
{
    public interface IClienteView
    {
        Classes.Licenciamento.ClienteDTO Cliente { get; set; }

        List<Classes.Licenciamento.ClienteDTO> ListaClientes { set; }
    }
}
