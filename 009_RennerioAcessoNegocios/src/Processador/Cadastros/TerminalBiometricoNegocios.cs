/*
 * Manages biometric terminals for a client and brand. The list is filtered by View.CodigoCliente
 * and View.Terminal.Marca. Save writes through PRO_TerminalBiometricoDAO, reloads and clears the
 * selection. Delete also maps the brand to an equipment type text and removes the terminal's route
 * associations for that type. That cleanup's errors are printed without failing the delete.
 * Neither path calls GravarLog.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class TerminalBiometricoNegocios : Base<ITerminalBiometricoView>
    {
        private readonly PRO_TerminalBiometricoDAO terminalDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;
        /// <summary>
        /// Route equipment type, filled by PopulaTipoEquipamento from the terminal's brand. It
        /// lives on the instance, so it keeps its value between deletions.
        /// </summary>
        private string tipoEquipamento = "";
        public TerminalBiometricoNegocios(ITerminalBiometricoView view) : base(view)
        {
            terminalDAO = new PRO_TerminalBiometricoDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }
        public void RetornaListaTerminais()
        {
            // Reads View.Terminal.Marca, so View.Terminal must be non-null whenever this runs.
            View.ListaTerminais = terminalDAO.retornaListaPorClienteEMarca(View.CodigoCliente, View.Terminal.Marca);
        }

        public bool SalvarOuAtualizarTerminal()
        {
            try
            {
                // Unlike the other registration screens, saving here takes no prior snapshot and
                // writes no audit entry.
                terminalDAO.salvarOuAtualizar(View.Terminal);
                RetornaListaTerminais();
                // Must stay after RetornaListaTerminais, which reads View.Terminal.Marca.
                // Reversing the two would throw after the save had already been written, and the
                // method would return false.
                View.Terminal = null;

                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirTerminal()
        {
            try
            {
                terminalDAO.excluir(View.Terminal);

                try
                {
                    // PopulaTipoEquipamento must run first, because ExcluirAssociacoes sends
                    // tipoEquipamento as the equipment type.
                    PopulaTipoEquipamento();
                    ExcluirAssociacoes();
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                RetornaListaTerminais();
                View.Terminal = null;
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public void ExcluirAssociacoes()
        {
            rotaEquipamentoDAO.excluirAssociacaoRota(View.Terminal.CodigoTerminal, tipoEquipamento);
        }

        public void PopulaTipoEquipamento()
        {
            // Exact, case-sensitive match with no default branch. An unlisted brand leaves
            // tipoEquipamento unchanged: still empty, or the text from an earlier deletion on this
            // instance. Example: Marca "VIRDI" selects "Virdi - Terminal Biométrico".
            switch (View.Terminal.Marca)
            {
                case "ANVIZ":
                    tipoEquipamento = "Anviz - Terminal Biométrico";
                    break;
                case "VIRDI":
                    tipoEquipamento = "Virdi - Terminal Biométrico";
                    break;
                case "CONTROLID":
                    tipoEquipamento = "Control ID - Terminal Biométrico";
                    break;
                case "ZKTECO":
                    tipoEquipamento = "ZK - Terminal Biométrico";
                    break;
            }
        }

    }

}
