/*
 * Synchronisation contract: the person and vehicle lists can only be written, while CodigoCliente
 * and the equipment, route-per-equipment, route and holiday lists have getters as well, so their
 * contents can be read back.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface ISincronizarView
    {
        List<APL_PessoaDTO> ListaPessoas { set; }

        List<APL_VeiculoDTO> ListaVeiculos { set; }

        int CodigoCliente { get; set; }

        /// <summary>
        /// This uses the Equipamento holder, so each entry carries an untyped Objeto.
        /// </summary>
        List<Equipamento> ListaEquipamentos { get; set; }

        List<APL_RotaEquipamentoDTO> ListaRotasPorEquipamento { get; set; }

        List<APL_RotaDTO> ListaRotas { get; set; }

        List<APL_FeriadoDTO> ListaFeriados { get; set; }
    }
}
