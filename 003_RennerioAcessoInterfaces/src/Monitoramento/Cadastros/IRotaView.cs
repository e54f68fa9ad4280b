/*
 * Route contract: CodigoCliente and the current route can be read and written, while the route
 * list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IRotaView
    {
        int CodigoCliente { get; set; }

        APL_RotaDTO Rota { get; set; }

        List<APL_RotaDTO> ListaRotas { set; }
    }
}
