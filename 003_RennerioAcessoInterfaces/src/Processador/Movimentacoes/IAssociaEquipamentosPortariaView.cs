/*
 * View contract that holds a client code and an ADM_PortariaDTO, and takes in an Equipamento list
 * that is set-only.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Movimentacoes
{
  public interface IAssociaEquipamentosPortariaView
  {
    int CodigoCliente { get; set; }

    ADM_PortariaDTO Portaria { get; set; }

    List<Equipamento> Equipamentos { set; }
  }

}
