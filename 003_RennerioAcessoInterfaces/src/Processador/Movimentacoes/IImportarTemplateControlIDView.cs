/*
 * View contract that exposes one PRO_TerminalBiometricoDTO that can be read and written.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Interfaces.Processador.Movimentacoes
{
  public interface IImportarTemplateControlIDView
  {
    PRO_TerminalBiometricoDTO TerminalBiometrico { get; set; }
  }

}
