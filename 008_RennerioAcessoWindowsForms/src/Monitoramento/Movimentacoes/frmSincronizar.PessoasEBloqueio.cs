/*
 * Handles blocking and unblocking of people on the synchronize form, and pushes person access
 * lists to access-control devices. Clicking a row on the person grid decides which of the block or
 * unblock menu items is visible and opens the context menu. The chosen handler asks for
 * confirmation and a reason, updates the status through _negocios, can run SincronizarPessoas, and
 * then reloads the person list. SincronizarPessoas goes through the selected equipment, keeps the
 * people on routes linked to each device and hands them to a device-specific method chosen by the
 * TipoEquipamento string. Failures for a single device are collected in the shared log, shown
 * after the run and then cleared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmSincronizar
    {
        /// <summary>
        /// Sends vehicle plates to the LPR unit identified by pLPR.Codigo as JSON whitelist
        /// commands. Removals are sent in batches of at most ten plates, and additions are sent as
        /// one command that holds every vehicle in the list.
        /// </summary>
        private void AlphaLPR(PRO_AlphaLPRDTO pLPR, List<APL_VeiculoDTO> pVeiculos, bool pExclusao = false)
        {
            if (pExclusao)
            {
                // contador counts the plates in the current batch and is also the next free slot
                // in the ten-element buffer.
                int contador = 0;
                DeleteWhiteList listaExclusao = new DeleteWhiteList();
                listaExclusao.del_data = new Del_Data[10];
                for (int indice = 0; indice < pVeiculos.Count; indice++)
                {
                    Del_Data dado = new Del_Data();
                    dado.carnum = pVeiculos[indice].Placa;
                    listaExclusao.del_data[contador] = dado;
                    contador++;
                    // Sends the batch when the buffer is full or the last vehicle has been added.
                    // With 23 vehicles this sends three commands of 10, 10 and 3 plates. An empty
                    // list never enters the loop, so nothing is sent.
                    if (contador == 10 || indice == pVeiculos.Count - 1)
                    {
                        del comando = new del();
                        // Trims the buffer to the filled slots so a short final batch does not
                        // serialize trailing null entries.
                        listaExclusao.del_data = listaExclusao.del_data.Take(contador).ToArray();
                        comando.deleteWhiteList = listaExclusao;
                        _negocios.SendComandAlphaLPR(JsonConvert.SerializeObject(comando), pLPR.Codigo);
                        // Starts a new list object and a new ten-slot buffer for the next batch,
                        // and resets the count.
                        listaExclusao = new DeleteWhiteList();
                        listaExclusao.del_data = new Del_Data[10];
                        contador = 0;
                    }
                }
            }
            else
            {
                Addwhitelist listaInclusao = new Addwhitelist();
                // The array is sized to the vehicle count, so posicao fills it exactly. An empty
                // list still builds and sends one command with an empty add_data array.
                listaInclusao.add_data = new Add_Data[pVeiculos.Count];
                int posicao = 0;
                foreach (APL_VeiculoDTO veiculo in pVeiculos)
                {
                    Add_Data dado = new Add_Data();
                    dado.carnum = veiculo.Placa;
                    // The start time is the vehicle's initial access validity written as a
                    // 14-digit yyyyMMddHHmmss string. The end time on the next line is a fixed
                    // literal in the same format and does not come from the vehicle.
                    dado.startime = Convert.ToDateTime(veiculo.ValidadeAcessoInicial).ToString("yyyyMMddHHmmss");
                    dado.endtime = "20500101000000";
                    listaInclusao.add_data[posicao] = dado;
                    posicao++;
                }
                Rootobject comando = new Rootobject();
                comando.addWhiteList = listaInclusao;
                _negocios.SendComandAlphaLPR(JsonConvert.SerializeObject(comando), pLPR.Codigo);
            }
        }

        /// <summary>
        /// Colors person rows: blocked people get a red background, and people whose CodigoRota is
        /// not positive get orange with black text.
        /// </summary>
        private void gvPessoas_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // Negative row handles in the DevExpress grid are not data rows, so there is no
                // person to read from them.
                if (e.RowHandle < 0)
                    return;

                APL_PessoaDTO pessoa = (APL_PessoaDTO)gvPessoas.GetRow(e.RowHandle);
                if (pessoa == null)
                    return;

                if (pessoa.Bloqueado)
                {
                    e.Appearance.BackColor = Color.Red;
                }
                // This test runs after the blocked test, so a blocked person with no route ends up
                // orange, not red.
                if (!(pessoa.CodigoRota > 0))
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                // Styling errors are only written to debug output, so a failure while painting one
                // row does not interrupt the grid.
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Unblocks the focused person after a Yes confirmation and a reason entered in
        /// frmMotivoBloqueio. An empty or null reason skips the status change and the sync.
        /// </summary>
        private void tsmDesbloquearCadastros_Click(object sender, EventArgs e)
        {
            int linha = gvPessoas.FocusedRowHandle;
            if (linha < 0)
                return;

            APL_PessoaDTO pessoa = (APL_PessoaDTO)gvPessoas.GetRow(linha);
            if (XtraMessageBox.Show("Deseja desbloquear este cadastro?", "Confirmação de Desbloqueio", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string motivo;
                bool sincronizar;
                // The reason dialog opens in DESBLOQUEIO mode. Its Motivo and Sincronizar values
                // are copied out before the using block disposes the dialog.
                using (Cadastros.frmMotivoBloqueio frmMotivo = new Cadastros.frmMotivoBloqueio("DESBLOQUEIO"))
                {
                    frmMotivo.ShowDialog();
                    motivo = frmMotivo.Motivo;
                    sincronizar = frmMotivo.Sincronizar;
                }
                if (!string.IsNullOrEmpty(motivo))
                {
                    // The person is wrapped in a one-element list, and false is passed as the new
                    // blocked status.
                    _negocios.StatusBloqueioPessoa(new List<APL_PessoaDTO> { pessoa }, false, motivo);
                    if (sincronizar)
                    {
                        // Synchronization runs with exclusao set to true, which is the same
                        // argument the block handler passes.
                        SincronizarPessoas(true);
                    }
                }
            }
            // These lines run whether or not the user confirmed, so the grid selection is cleared
            // and the person list reloaded after every use of the menu item.
            gvPessoas.ClearSelection();
            _negocios.RetornaListaPessoas();
        }

        /// <summary>
        /// Prepares the block context menu for the focused row.
        /// </summary>
        private void gvPessoas_RowClick(object sender, RowClickEventArgs e)
        {
            int linha = gvPessoas.FocusedRowHandle;
            if (linha >= 0)
            {
                APL_PessoaDTO pessoa = (APL_PessoaDTO)gvPessoas.GetRow(linha);
                // Shows only one of the block and unblock items, matching the focused person's
                // current state.
                tsmBloquearCadastros.Visible = !pessoa.Bloqueado;
                tsmDesbloquearCadastros.Visible = pessoa.Bloqueado;
                gvPessoas.ClearSelection();
            }
            // The menu opens at the cursor on a single right click, even when no data row is
            // focused.
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
                cmsBloqueio.Show(Control.MousePosition);
        }

        /// <summary>
        /// Works like the unblock handler, with the same confirmation, sync choice and reload, but
        /// it opens the reason dialog in BLOQUEIO mode and passes true to StatusBloqueioPessoa.
        /// </summary>
        private void tsmBloquearCadastros_Click(object sender, EventArgs e)
        {
            int linha = gvPessoas.FocusedRowHandle;
            if (linha < 0)
                return;

            APL_PessoaDTO pessoa = (APL_PessoaDTO)gvPessoas.GetRow(linha);
            if (XtraMessageBox.Show("Deseja bloquear este cadastro?", "Confirmação de Bloqueio", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string motivo;
                bool sincronizar;
                using (Cadastros.frmMotivoBloqueio frmMotivo = new Cadastros.frmMotivoBloqueio("BLOQUEIO"))
                {
                    frmMotivo.ShowDialog();
                    motivo = frmMotivo.Motivo;
                    sincronizar = frmMotivo.Sincronizar;
                }
                if (!string.IsNullOrEmpty(motivo))
                {
                    _negocios.StatusBloqueioPessoa(new List<APL_PessoaDTO> { pessoa }, true, motivo);
                    if (sincronizar)
                    {
                        SincronizarPessoas(true);
                    }
                }
            }
            gvPessoas.ClearSelection();
            _negocios.RetornaListaPessoas();
        }

        /// <summary>
        /// Sends the selected people to every selected device, passing exclusao unchanged to each
        /// device method. Progress is shown through pbEquipamento and lblEquipamento.
        /// </summary>
        public void SincronizarPessoas(bool exclusao)
        {
            // The sync button stays disabled for the whole run. It is re-enabled after the try
            // block, including when the outer catch has handled an exception.
            pbtnSincronizar.Enabled = false;
            try
            {
                List<APL_PessoaDTO> pessoas = PessoaSelecionadas;
                List<APL_RotaDTO> listaRotas = RotasSelecionadas;
                List<Equipamento> equipamentos = EquipamentosSelecionados;
                // A null equipment selection keeps the previous ListaEquipamentos instead of
                // clearing it.
                if (equipamentos != null)
                {
                    ListaEquipamentos = equipamentos;
                }

                // If either the person selection or the route selection is null, no device is
                // contacted and no log entries are written, but the completion message still
                // appears.
                if (pessoas != null && listaRotas != null)
                {
                    // Receptors are loaded once here and filtered for each guard module inside the
                    // loop.
                    List<PRO_LinearModuloReceptorDTO> receptores = _negocios.RetornaListaReceptores();
                    pbEquipamento.Properties.Maximum = ListaEquipamentos.Count;
                    pbEquipamento.EditValue = 0;
                    pbEquipamento.Refresh();

                    foreach (Equipamento item in ListaEquipamentos)
                    {
                        try
                        {
                            pbEquipamento.EditValue = (int)pbEquipamento.EditValue + 1;
                            pbEquipamento.Refresh();
                            // The label shows the position over the total with two digits; for
                            // example, the 3rd of 12 devices reads 03/12.
                            lblEquipamento.Text = ((int)pbEquipamento.EditValue).ToString("00") + "/" + ListaEquipamentos.Count.ToString("00");
                            lblEquipamento.Refresh();

                            List<APL_RotaEquipamentoDTO> rotasEquipamentoAtual;
                            List<PRO_LinearModuloReceptorDTO> listaReceptoresDoModulo = null;
                            List<PRO_PlacaBravasModuloDTO> listaModulosBravas = null;

                            // Route links for guard modules are matched against the codes of the
                            // module's receptors, and for Bravas plates against the codes of the
                            // plate's modules. Other devices match their own CodigoEquipamento.
                            // Every branch keeps only links whose route is among the selected
                            // routes.
                            if (item.TipoEquipamento == "Linear - Modulo Guarita")
                            {
                                listaReceptoresDoModulo = receptores
                                    .Where(r => r.CodigoModulo == ((PRO_LinearModuloGuaritaDTO)item.Objeto).CodigoModulo)
                                    .ToList();
                                rotasEquipamentoAtual = ListaRotasPorEquipamento
                                    .Where(r => r.TipoEquipamento == item.TipoEquipamento
                                        && listaReceptoresDoModulo.Select(s => s.CodigoReceptor).Contains(r.CodigoEquipamento)
                                        && listaRotas.Select(s => s.CodigoRota).Contains(r.CodigoRota))
                                    .ToList();
                            }
                            else if (item.TipoEquipamento == "Bravas - Placa")
                            {
                                listaModulosBravas = _negocios.RetornaModulosBravaPorPlaca(item.CodigoEquipamento);
                                rotasEquipamentoAtual = ListaRotasPorEquipamento
                                    .Where(r => r.TipoEquipamento == item.TipoEquipamento
                                        && listaModulosBravas.Select(s => s.CodigoModulo).Contains(r.CodigoEquipamento)
                                        && listaRotas.Select(s => s.CodigoRota).Contains(r.CodigoRota))
                                    .ToList();
                            }
                            else
                            {
                                rotasEquipamentoAtual = ListaRotasPorEquipamento
                                    .Where(r => r.TipoEquipamento == item.TipoEquipamento
                                        && r.CodigoEquipamento == item.CodigoEquipamento
                                        && listaRotas.Select(s => s.CodigoRota).Contains(r.CodigoRota))
                                    .ToList();
                            }

                            // A person is kept when their single CodigoRota is among the routes
                            // linked to this device.
                            List<APL_PessoaDTO> pessoasEquipamento = pessoas
                                .Where(p => rotasEquipamentoAtual.Select(s => s.CodigoRota).Contains(p.CodigoRota))
                                .ToList();

                            Debug.Print("switch: " + item.TipoEquipamento);
                            // Devices with no matching people are skipped without calling any
                            // device method.
                            if (pessoasEquipamento != null && pessoasEquipamento.Count > 0)
                            {
                                // Cases must match TipoEquipamento exactly, and a type that is not
                                // listed is ignored. Objeto is cast to the DTO type that each case
                                // expects, and a wrong type throws into the handler for this
                                // device.
                                switch (item.TipoEquipamento)
                                {
                                    case "Linear - Controladora Ethernet I & II":
                                        LinearControladoraEthernet((PRO_LinearEthernetDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "Linear - Modulo Guarita":
                                        if (listaReceptoresDoModulo != null)
                                        {
                                            // Guard modules also receive their receptors and the
                                            // filtered route links.
                                            LinearModuloGuarita((PRO_LinearModuloGuaritaDTO)item.Objeto, pessoasEquipamento, exclusao, listaReceptoresDoModulo, rotasEquipamentoAtual);
                                        }
                                        break;
                                    case "Bravas - Placa":
                                        if (listaModulosBravas != null)
                                        {
                                            // Bravas plates receive the plate's modules and null
                                            // as the final argument.
                                            BravasPlaca((PRO_PlacaBravasDTO)item.Objeto, pessoasEquipamento, exclusao, listaModulosBravas, null);
                                        }
                                        break;
                                    case "Anviz - Terminal Biométrico":
                                        AnvizTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "Virdi - Terminal Biométrico":
                                        VirdiTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "Control ID - Terminal Biométrico":
                                        ControlIDTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "Control ID - Catraca":
                                        ControlIDCatraca((PRO_CatracaDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "ZK - Terminal Biométrico":
                                        ZKTecoTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "IDEMIA - MORPHO":
                                        IdemiaMorpho((PRO_IdemiaMorphoDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "CONTROLID - Leitor Facial":
                                        ControlIDFacial((PRO_LeitorFacialDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "INTELBRAS - Leitor Facial":
                                        IntelbrasFacial((PRO_LeitorFacialDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "HIKVISION - Leitor Facial":
                                        HikVisionFacial((PRO_LeitorFacialDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "ZKTECO - Leitor Facial":
                                        ZKTecoFacial((PRO_LeitorFacialDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "DAHUA - Camera IP":
                                        DahuaCameraIP((PRO_CameraIPDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                    case "VIRDI - Leitor Facial":
                                        VirdiFacial((PRO_LeitorFacialDTO)item.Objeto, pessoasEquipamento, exclusao);
                                        break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing device is logged with its type and code, and the loop
                            // moves on to the next device.
                            Debug.Print(ex.Message);
                            log.Add(item.TipoEquipamento + " (" + item.CodigoEquipamento + "): " + ex.Message);
                        }
                    }

                    // Writes one SINCRONIZAR log entry for each selected person after all devices
                    // have been tried, even if some of them failed.
                    foreach (APL_PessoaDTO pessoa in PessoaSelecionadas)
                    {
                        _negocios.GravarLog(pessoa, "", "SINCRONIZAR", "", exclusao);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-device handler, such as a failure while loading
                // receptors, are shown to the user and stop the run.
                XtraMessageBox.Show(ex.Message, "ATENÇÃO");
            }

            pbtnSincronizar.Enabled = true;
            gvPessoas.ClearSelection();
            // The error list form opens only when something was logged during this run.
            if (log != null && log.Count > 0)
            {
                using (frmLogErroSincronizar frmLog = new frmLogErroSincronizar(log))
                {
                    frmLog.ShowDialog();
                }
            }
            XtraMessageBox.Show("Processo de sincronização finalizado!", "Atenção");
            // The log is cleared after it is shown, so the next run starts with an empty list.
            log.Clear();
        }
    }
}
