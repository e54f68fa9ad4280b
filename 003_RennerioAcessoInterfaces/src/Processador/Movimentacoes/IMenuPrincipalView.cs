using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Movimentacoes
{
  public interface IMenuPrincipalView
  {
    // Lista das Conexões para criar os timers para monitoramento e leitura
    List<Conexao> ListaConexoes { get; set; }

    // Código do cliente para carregar as configurações correspondentes
    int CodigoCliente { get; set; }

  }
}
