/*
 * View contract that takes in a set-only PRO_TerminalBiometricoDTO list and exposes a selection
 * that can be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Consultas
{
    public interface ICTerminaisView
    {
        List<PRO_TerminalBiometricoDTO> ListaTerminais { set; }

        PRO_TerminalBiometricoDTO TerminalSelecionado { get; set; }
    }
}
