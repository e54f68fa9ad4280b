/*
 * Vehicle lookup contract: the list is pushed in with a setter only, and the chosen vehicle goes
 * through VeiculoSelecionado.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Consultas
{
    public interface ICVeiculoView
    {
        List<APL_VeiculoDTO> ListaVeiculos { set; }

        APL_VeiculoDTO VeiculoSelecionado { get; set; }
    }
}
