/*
 * Connection state for one guard module DTO: it holds a TcpClient, a System.Threading.Timer, a
 * connected flag and the last message time, plus that module's receiver list; all of these can be
 * read and written.
 */
using Rennerio.Acesso.Classes;
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Rennerio.Acesso.Interfaces.Processador.Conexoes
{
    public interface IConexaoLinearModuloView
    {
        TcpClient TCPConexao { get; set; }

        System.Threading.Timer TimerConexao { get; set; }

        bool Conectado { get; set; }

        DateTime UltimaMensagem { get; set; }

        PRO_LinearModuloGuaritaDTO PlacaGuarita { get; set; }

        List<PRO_LinearModuloReceptorDTO> ListaReceptores { get; set; }

    }
}
