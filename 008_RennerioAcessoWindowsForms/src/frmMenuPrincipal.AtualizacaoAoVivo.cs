/*
 * Two background loops poll the business layer: one every second for new accesses and events, one
 * every five seconds for new chat messages. Each loop passes its results to the UI thread through
 * Invoke and ends once the form is disposed. tmrUltimosEventos starts the threads tAcessosEventos
 * and tMensagens while they are still unstarted. tmrRefreshVisitas reloads visits and
 * notifications. The remaining handlers open selection and enrollment dialogs or fire device
 * relays.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using static Rennerio.Acesso.Framework.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
    // The main screen's live work (last accesses/events, visits, chat) and the menu handlers its Designer names.
    public partial class frmMenuPrincipal
    {
        /// <summary>
        /// Row last focused in gvAcessos; here it is set only by gvAcessos_FocusedRowChanged.
        /// </summary>
        private PRO_AcessosDTO _acesso;
        private CIDPrinter.Impressora cidPrinter = new CIDPrinter.Impressora();

        #region Atualização ao vivo

        /// <summary>
        /// Runs on a background thread, not the UI thread, so the binding source and the Acesso and
        /// Evento properties are touched only inside Invoke.
        /// </summary>
        private void AtualizarEventosEAcessos()
        {
            while (!IsDisposed)
            {
                try
                {
                    List<PRO_AcessosDTO> acessos = _negocios.RetornaAcessos(filtraEventos, listaEquipamentoPorPortaria);
                    List<APL_EventoDTO> eventos = _negocios.RetornaEventos(filtraEventos, listaEquipamentoPorPortaria);

                    var novos = new List<PRO_AcessosDTO>();
                    if (acessos != null) novos.AddRange(acessos);
                    if (eventos != null)
                    {
                        // Events are reshaped into access rows so one grid list holds both. Bloco
                        // is looked up per event through RetornaAutorizadoPorCodigo and stays null
                        // when that returns null. Null names, notes and event types become empty
                        // strings, and the event type is stored in Card.
                        novos.AddRange(eventos.Select(s => new PRO_AcessosDTO
                        {
                            CodigoCliente = s.CodigoCliente,
                            Unidade = s.Unidade,
                            Bloco = _negocios.RetornaAutorizadoPorCodigo(s.CodigoPessoa)?.Bloco,
                            TipoEquipamento = s.TipoEquipamento,
                            CodigoEquipamento = s.CodigoEquipamento,
                            DescricaoEquipamento = s.DescricaoEquipamento,
                            CodigoPessoa = s.CodigoPessoa,
                            NomePessoa = s.NomePessoa ?? "",
                            DataHora = s.DataHora,
                            DataHoraGerou = s.DataHora,
                            Observacao = s.Observacao ?? "",
                            CodigoImagem = s.CodigoImagem,
                            Card = s.TipoEvento ?? "",
                            Leitora = s.Leitora
                        }));
                    }

                    // Invoke is skipped when nothing arrived or the form is already disposed; an
                    // exception thrown by Invoke falls into the catch below.
                    if (novos.Count > 0 && !IsDisposed)
                    {
                        Invoke(new Action(() =>
                        {
                            // Rows from both sources are appended oldest first. For example, an
                            // event at 10:00:02 and an access at 10:00:05 are added event, then
                            // access.
                            foreach (PRO_AcessosDTO acesso in novos.OrderBy(o => o.DataHora))
                            {
                                BSAcessosDTO.Add(acesso);
                            }
                            // Last() is taken from novos, not from the sorted sequence. Events
                            // were appended after accesses, so when any events came this is the
                            // last event returned; otherwise it is the last access.
                            if (eventos != null && eventos.Count > 0)
                                Evento = novos.Last();
                            else
                                Acesso = novos.Last();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Errors are only printed to the debug output, and the loop goes on to the
                    // next poll.
                    Debug.Print(ex.Message);
                }

                // One-second pause between polls, also after an error.
                Thread.Sleep(1000);
            }
        }

        private void AtualizarMensagensChat()
        {
            while (!IsDisposed)
            {
                try
                {
                    // Blocks here while mreMensagens is not signalled, before any check is made.
                    mreMensagens.WaitOne();
                    bool novas = _negocios.VerificarNovasMensagens();
                    if (!IsDisposed)
                    {
                        Invoke(new Action(() =>
                        {
                            // New messages show the new-mail icon with red text; otherwise the
                            // icon is cleared and the default text colour returns.
                            tsmMensagens.Image = novas ? Properties.Resources.newmail_32x32 : null;
                            tsmMensagens.ForeColor = novas ? Color.Red : SystemColors.ControlText;
                        }));
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                // Five-second pause between message checks, also after an error.
                Thread.Sleep(5000);
            }
        }

        private void tmrUltimosEventos_Tick(object sender, EventArgs e)
        {
            // HasFlag(Unstarted) is true only before Start, so each thread is started at most once
            // and later ticks do nothing. IsBackground lets the process end without waiting for
            // these endless loops.
            if (tAcessosEventos != null && tAcessosEventos.ThreadState.HasFlag(System.Threading.ThreadState.Unstarted))
            {
                tAcessosEventos.IsBackground = true;
                tAcessosEventos.Start();
            }
            if (tMensagens != null && tMensagens.ThreadState.HasFlag(System.Threading.ThreadState.Unstarted))
            {
                tMensagens.IsBackground = true;
                tMensagens.Start();
            }
        }

        private void tmrRefreshVisitas_Tick(object sender, EventArgs e)
        {
            try
            {
                _negocios.RetornaVisitasDoDia();

                var lista = _negocios.RetornaListaNotificacao();
                if (lista != null)
                {
                    // The ordenacaoNotificacao setting picks the order by Codigo: exactly
                    // "DECRESCENTE" sorts highest first, and any other value sorts lowest first. A
                    // null list leaves the rows already shown.
                    if (Properties.Settings.Default.ordenacaoNotificacao == "DECRESCENTE")
                        BSNotificacaoDTO.DataSource = lista.OrderByDescending(o => o.Codigo).ToList();
                    else
                        BSNotificacaoDTO.DataSource = lista.OrderBy(o => o.Codigo).ToList();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void BSAcessosDTO_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Column widths are refitted on every list change, including each row the polling loop
            // adds.
            gvAcessos.BestFitColumns();
        }

        private void gvAcessos_RowClick(object sender, RowClickEventArgs e)
        {
            PRO_AcessosDTO acesso = gvAcessos.GetRow(e.RowHandle) as PRO_AcessosDTO;
            if (acesso != null)
            {
                Acesso = acesso;
            }
        }

        private void gvAcessos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PRO_AcessosDTO acesso = gvAcessos.GetRow(e.FocusedRowHandle) as PRO_AcessosDTO;
            if (acesso != null)
            {
                _acesso = acesso;
                // The notes button is shown only when a note exists for the focused row's Bloco
                // and Unidade.
                btnRecados.Visible = _negocios.ValidaExisteRecado(acesso.Bloco, acesso.Unidade);
            }
        }

        #endregion

        #region Dar baixa visitante

        private void gvUltimasVisitas_RowClick(object sender, RowClickEventArgs e)
        {
            VisitaAux visita = gvUltimasVisitas.GetRow(e.RowHandle) as VisitaAux;
            if (visita == null) return;

            // The clicked visit becomes visitaSelecionada for either button, before the
            // right-click menu opens.
            visitaSelecionada = visita;
            if (e.Button == MouseButtons.Right)
            {
                csmVisitas.Show(Cursor.Position);
            }
            else if (visita.Status == "A")
            {
                txtRGBaixa.Text = visita.RG;
            }
        }

        private void txtRGBaixa_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtRGBaixa_TextChanged(object sender, EventArgs e)
        {
            // Whitespace alone does not enable the checkout button, because the text is trimmed
            // first.
            btnDarBaixa.Enabled = txtRGBaixa.Text.Trim().Length > 0;
        }

        private void btnDarBaixa_Click(object sender, EventArgs e)
        {
            string rg = txtRGBaixa.Text.Trim();
            // Takes the first in-progress visit (Status "A") with the same RG. A null
            // _visitasDoDia counts as an empty list and leads to the not-found message.
            VisitaAux visita = (_visitasDoDia ?? new List<VisitaAux>()).Where(w => w.Status == "A" && w.RG == rg).FirstOrDefault();
            if (visita == null)
            {
                // The message names the document type from ParametroDTO.TipoDocumento instead of a
                // fixed word.
                XtraMessageBox.Show("Nenhuma visita em andamento para este " + _negocios.ParametroDTO.TipoDocumento + "!", "Atenção");
                txtRGBaixa.Focus();
                return;
            }

            if (_negocios.DarBaixaNaVisita(visita))
            {
                txtRGBaixa.Text = "";
                // Visits are reloaded so the visit just checked out shows its new state.
                _negocios.RetornaVisitasDoDia();
            }
            else
            {
                XtraMessageBox.Show("Erro ao dar baixa na visita!", "Atenção");
            }
        }

        #endregion

        #region Biometria

        private APL_PessoaDTO SelecionaPessoa()
        {
            using (frmCPessoa form = new frmCPessoa())
            {
                form.ListaPessoas = _negocios.RetornaListaDePessoas(0);
                // Returns null when the picker is cancelled, so each caller returns without
                // opening its form.
                return form.ShowDialog() == DialogResult.OK ? form.PessoaSelecionada : null;
            }
        }

        /// <summary>
        /// Shared by the per-brand template menu items; only the MarcasTermBiometrico value passed
        /// in differs.
        /// </summary>
        private void AbrirTemplate(MarcasTermBiometrico pMarca)
        {
            APL_PessoaDTO pessoa = SelecionaPessoa();
            if (pessoa == null) return;

            using (frmTemplate form = new frmTemplate(pessoa, pMarca))
            {
                form.ShowDialog();
            }
        }

        private void tsmTemplateAnviz_Click(object sender, EventArgs e)
        {
            AbrirTemplate(MarcasTermBiometrico.ANVIZ);
        }

        private void tsmTemplateVirdi_Click(object sender, EventArgs e)
        {
            AbrirTemplate(MarcasTermBiometrico.VIRDI);
        }

        private void tsmTemplateControlID_Click(object sender, EventArgs e)
        {
            AbrirTemplate(MarcasTermBiometrico.CONTROLID);
        }

        private void tsmTemplateZK_Click(object sender, EventArgs e)
        {
            AbrirTemplate(MarcasTermBiometrico.ZKTECO);
        }

        private void hIKVISIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AbrirTemplate(MarcasTermBiometrico.HIKVISION);
        }

        /// <summary>
        /// Same pick-then-open sequence as AbrirTemplate, but it opens frmTemplateCatraca with a
        /// MarcasCatraca value.
        /// </summary>
        private void tsmTemplateControlIDCatraca_Click(object sender, EventArgs e)
        {
            APL_PessoaDTO pessoa = SelecionaPessoa();
            if (pessoa == null) return;

            using (frmTemplateCatraca form = new frmTemplateCatraca(pessoa, MarcasCatraca.CONTROLID))
            {
                form.ShowDialog();
            }
        }

        private void tsmTemplateMao_Click(object sender, EventArgs e)
        {
            APL_PessoaDTO pessoa = SelecionaPessoa();
            if (pessoa == null) return;

            using (frmTemplateMao form = new frmTemplateMao(pessoa))
            {
                form.ShowDialog();
            }
        }

        private void tsmMorpho_Click(object sender, EventArgs e)
        {
            using (Processador.Cadastros.frmIdemiaMorpho form = new Processador.Cadastros.frmIdemiaMorpho(0))
            {
                form.ShowDialog();
            }
        }

        #endregion

        private void tsmCartaoTAGMifare_Click(object sender, EventArgs e)
        {
            using (frmCVeiculo pFormListarVeiculos = new frmCVeiculo())
            {
                pFormListarVeiculos.ListaVeiculos = _negocios.RetornaListaDeVeiculos(0);

                if (pFormListarVeiculos.ShowDialog() == DialogResult.OK)
                {
                    // Opens only after a vehicle is picked, inside the picker's using block, so
                    // the picker is disposed only after this form closes.
                    using (frmDispositivo pFormCadastrar = new frmDispositivo("PASSIVO", null, pFormListarVeiculos.VeiculoSelecionado))
                    {
                        pFormCadastrar.ShowDialog();
                    }
                }
            }
        }

        private void tsmSincronizar_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Movimentacoes.frmSincronizar form = new Monitoramento.Movimentacoes.frmSincronizar(0))
            {
                form.ShowDialog();
            }
        }

        #region Acionadores

        /// <summary>
        /// Returns true only when the device call succeeds. A failed InicializaComRetorno returns
        /// false, and so does an exception, which is only printed to debug output.
        /// </summary>
        private bool AcionarZKTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            try
            {
                // The using block disposes the connection whether Acionar runs, initialization
                // fails or an exception is thrown.
                using (csConexaoZKTerminal placa = new csConexaoZKTerminal(3, false))
                {
                    placa.Terminal = pTerminal;
                    if (placa.InicializaComRetorno())
                    {
                        return placa.Acionar(5);
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        private bool AcionarIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO, APL_AcionadorDTO pAcionar)
        {
            try
            {
                // Same pattern as AcionarZKTerminal: nothing fires unless Inicializa returns true,
                // and every failure path ends in false.
                using (csConexaoIdemiaMorpho placa = new csConexaoIdemiaMorpho(pMorphoDTO))
                {
                    if (placa.Inicializa())
                    {
                        return placa.AcionarRele(3500);
                    }
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        private bool AcionarZKLeitorFacial(PRO_LeitorFacialDTO pLeitor, APL_AcionadorDTO pAcionar)
        {
            try
            {
                using (csConexaoZKFacial placa = new csConexaoZKFacial())
                {
                    // No separate initialization step here: the reader's data goes straight to
                    // Acionar, and its result is returned as is.
                    return placa.Acionar(pLeitor);
                }
            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
            }

            return false;
        }

        #endregion
    }
}
