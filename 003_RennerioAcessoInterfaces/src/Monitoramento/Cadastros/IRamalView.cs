/*
 * Extension contract: CodigoCliente and the current ramal can be read and written, while the ramal
 * list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IRamalView
    {
        int CodigoCliente { get; set; }

        List<APL_RamalDTO> ListaRamais { set; }

        APL_RamalDTO Ramal { get; set; }
    }
}
