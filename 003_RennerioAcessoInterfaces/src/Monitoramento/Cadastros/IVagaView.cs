/*
 * Parking space contract: the unit, space, vehicle and person lists can only be pushed in, while
 * the current Vaga and CodigoCliente can be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IVagaView
    {
        List<APL_UnidadeDTO> ListaUnidades { set; }

        List<APL_VagaDTO> ListaVagas { set; }
        
        List<APL_VeiculoDTO> ListaVeiculos { set; }
        
        List<APL_PessoaDTO> ListaPessoas { set; }
        
        APL_VagaDTO Vaga { get; set; }

        int CodigoCliente { get; set; }
    }
}
