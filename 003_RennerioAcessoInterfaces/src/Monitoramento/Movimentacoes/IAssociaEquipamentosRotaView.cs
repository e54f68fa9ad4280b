/*
 * Associates equipment with a route: CodigoCliente and Rota can be read and written, while the
 * Equipamento list can only be pushed in.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IAssociaEquipamentosRotaView
    {
        int CodigoCliente { get; set; }

        List<Equipamento> Equipamentos { set; }

        APL_RotaDTO Rota { get; set; }
    }
}
