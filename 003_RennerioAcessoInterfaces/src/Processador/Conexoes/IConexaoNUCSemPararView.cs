using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Consultas;
using System;
using System.Net.Sockets;
using System.Threading;

namespace Rennerio.Acesso.Interfaces.Processador.Conexoes
{
    public interface IConexaoNUCSemPararView
    {
        TcpClient TCPConexao { get; set; }
        Timer TimerConexao { get; set; }

        // Propriedade para informar se foi feita conexão com o dispositivo
        bool Conectado { get; set; }

        //Propriedade para monitorar o recebimento de mensagens em determinado espaço de Tempo
        DateTime UltimaMensagem { get; set; }

        PRO_NUCSemPararDTO Nuc { get; set; }
    }

}
