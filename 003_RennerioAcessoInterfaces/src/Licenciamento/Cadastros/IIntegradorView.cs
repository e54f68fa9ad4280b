/*
 * Integrator registration contract: one editable integrator DTO from the Licenciamento namespace,
 * plus an integrator list that can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Licenciamento.Cadastros
{
    public interface IIntegradorView
    {
        Classes.Licenciamento.IntegradorDTO Integrador { get; set; }

        List<Classes.Licenciamento.IntegradorDTO> ListaIntegradores { set; }
    }
}
