/*
 * Actuator registration contract: one editable actuator DTO, an actuator list that can only be
 * written, and a CodigoCliente that can be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IAcionadorView
    {
        APL_AcionadorDTO Acionador { get; set; }

        List<APL_AcionadorDTO> ListaAcionadores { set; }

        int CodigoCliente { get; set; }
    }
}
