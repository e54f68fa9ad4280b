/*
 * Unit registration contract: each single item (resident, authorised person, employee, vehicle,
 * pet, bicycle) can be read and written, and each has a matching list that can only be written;
 * the unit, block and CodigoCliente also have getters and setters.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IUnidadeView
    {
        int CodigoCliente { get; set; }

        APL_UnidadeDTO Unidade { get; set; }

        APL_BlocoDTO Bloco { get; set; }

        APL_PessoaDTO Morador { get; set; }

        List<APL_PessoaDTO> ListaMoradores { set; }

        APL_PessoaDTO Autorizado { get; set; }

        List<APL_PessoaDTO> ListaAutorizado { set; }

        APL_PessoaDTO Funcionario { get; set; }

        List<APL_PessoaDTO> ListaFuncionario { set; }

        APL_VeiculoDTO Veiculo { get; set; }

        List<APL_VeiculoDTO> ListaVeiculos { set; }

        APL_PetDTO Pet { get; set; }

        List<APL_PetDTO> ListaPets { set; }

        APL_BicicletaDTO Bicicleta { get; set; }

        List<APL_BicicletaDTO> ListaBicicleta { set; }

        /// <summary>
        /// Rotas is the only list here with no matching single-item property.
        /// </summary>
        List<APL_RotaDTO> Rotas { set; }

    }
}
