/*
 * Biometric terminal contract: the terminal, Marca and CodigoCliente can be read and written,
 * while the terminal list can only be written; MarcasTermBiometrico comes from the static using of
 * Util.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface ITerminalBiometricoView
    {
        PRO_TerminalBiometricoDTO Terminal { get; set; }

        List<PRO_TerminalBiometricoDTO> ListaTerminais { set; }

        MarcasTermBiometrico Marca { get; set; }

        int CodigoCliente { get; set; }
    }
}
