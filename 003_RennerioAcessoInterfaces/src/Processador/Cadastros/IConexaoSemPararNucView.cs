/*
 * Connection state for one NUC DTO: it holds a TcpClient, a System.Threading.Timer, a connected
 * flag and the time of the last message, all of which can be read and written.
 */
using Rennerio.Acesso.Classes;
using System;
using System.Net.Sockets;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IConexaoSemPararNucView
    {
        TcpClient TCPConexao { get; set; }

        System.Threading.Timer TimerConexao { get; set; }

        bool Conectado { get; set; }

        DateTime UltimaMensagem { get; set; }

        PRO_NUCSemPararDTO Nuc { get; set; }
    }
}
