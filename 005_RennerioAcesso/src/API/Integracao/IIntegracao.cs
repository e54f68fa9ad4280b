/*
 * What an integration sends to the hybrid gatehouse; RennerioHibridoIntegracao implements it.
 * Same members as the Processador's Negocios.Integracao.IIntegracao (009).
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Integracao
{
    public interface IIntegracao
    {
        bool enviarCliente();
        bool enviarPessoas(List<APL_PessoaDTO> pessoas);
        bool enviarAcionadores(List<APL_AcionadorDTO> acionadores);
        bool enviarUnidades(List<APL_UnidadeDTO> unidades);
        bool enviarVeiculos(List<APL_VeiculoDTO> veiculos);
        bool enviarNotificacao(NotificacaoRequest request);
    }
}
