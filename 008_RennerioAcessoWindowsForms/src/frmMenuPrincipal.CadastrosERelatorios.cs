/*
 * Part of the main menu form: it implements the write-only view properties that _negocios uses to
 * push the latest access and the block list into the screen, and the handlers behind the menu
 * items, buttons and grids. The Acesso setter drives the last-access panel: it loads the photo,
 * builds the location text, picks a row colour and a sound, and looks up a panic camera for E130
 * cards. It also checks for pending messages and refreshes visits of the day. Most menu handlers
 * open a modal dialog inside a using block, so each dialog is disposed as soon as it closes.
 * Several handlers read shared fields (_negocios, _acesso, _unidades, _visitasDoDia, BSBlocoDTO)
 * and do not set them, so the data must already be loaded.
 */
#region Bibliotecas

using Rennerio.Acesso.Classes;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Media;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Classes.Auxiliar;
using System.Linq;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Processador.Cadastros;
using System.Diagnostics;
using Rennerio.Acesso.WindowsForms.Processador.Consultas;
using Rennerio.Acesso.WindowsForms.Processador.Movimentacoes;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraPrinting.BarCode;
using System.Drawing.Printing;
using Rennerio.Acesso.WindowsForms.Componentes;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;
using Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;

#endregion

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmMenuPrincipal : Form, IMenuPrincipalView
    {
        #region propriedades IMenuPrincipalView

        /// <summary>
        /// Write-only view property. Setting it refreshes the whole last-access panel, plays a
        /// sound and switches the navigation frame to that page.
        /// </summary>
        public PRO_AcessosDTO Acesso
        {
            set
            {
                // _acesso keeps the value exactly as passed, including null. Only the local value
                // used for display below is replaced by an empty DTO.
                _acesso = value;

                // Clear the old photo first so a previous person's picture is not left behind when
                // the new access has no image or the lookup returns null.
                pbxUltimoAcesso.Image = null;
                if (value == null)
                {
                    value = new PRO_AcessosDTO();
                }
                // A CodigoImagem of zero or less means there is no stored image, so no lookup is
                // made.
                if (value.CodigoImagem > 0)
                {
                    APL_ImagemDTO imgDTO = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                    if (imgDTO != null)
                    {
                        pbxUltimoAcesso.Image = Util.ConvertStringInImage(imgDTO.Img);
                    }
                }

                // Location label, for example: with ModeloHorizontalRua set it reads "Rua: 3 -
                // Lote: 12". Otherwise with ModeloHorizontalQuadra set it reads "Quadra: 3 Lote:
                // 12", and with neither flag it reads "Bloco: A Unidade: 101". The timestamp
                // follows on a second line.
                if(_negocios.ParametroDTO.ModeloHorizontalRua)
                    lblUnidade.Text = (_negocios.ParametroDTO.ModeloHorizontalRua ? "Rua: " : "Bloco: ") + value.Bloco + " - Lote: " + value.Unidade  + Environment.NewLine + value.DataHora.ToString("dd/MM/yyyy HH:mm:ss");
                else
                    lblUnidade.Text = (_negocios.ParametroDTO.ModeloHorizontalQuadra ? "Quadra: " : "Bloco: ") + value.Bloco + (_negocios.ParametroDTO.ModeloHorizontalQuadra ? " Lote: " : " Unidade: ") + value.Unidade  + Environment.NewLine + value.DataHora.ToString("dd/MM/yyyy HH:mm:ss");
                lblPessoa.Text = value.NomePessoa;
                lblTipo.Text = value.TipoEquipamento;
                // Only this exact equipment type string shows the reader; every other type shows
                // the equipment description.
                lblEquipamento.Text = value.TipoEquipamento == "Linear - Controladora Ethernet I & II" ? "Leitora: " + value.Leitora : "Equipamento: " + value.DescricaoEquipamento;
                // Background colour is chosen by the first match in this order: E130 card, "Não
                // identificado" in the observation, "VISITANTE" in the name, otherwise the default
                // colour. These are substring tests, so a name such as "VISITANTE JOSE" also
                // matches.
                if (value.Card.Contains("E130"))
                {
                    tlpUltimaVisita.BackColor = System.Drawing.Color.FromArgb(96, 239, 132, 124);

                    // The panic reference is found by equipment type and code. Only when one
                    // exists is its camera loaded and its client, DVR and camera codes handed to
                    // SetImagemDVRImagens.
                    APL_ReferenciaPanicoDTO referenciaPanicoDTO = _negocios.RetornaCameraPorTipoEquipamentoECodigo(value.TipoEquipamento, value.CodigoEquipamento);
                    if (referenciaPanicoDTO != null)
                    {
                        PRO_CameraDTO cameraDTO = _negocios.RetornaCameraPorCodigo(referenciaPanicoDTO.CodigoCameraPanico);

                        SetImagemDVRImagens(referenciaPanicoDTO.CodigoCliente, cameraDTO.CodigoDVR, referenciaPanicoDTO.CodigoCameraPanico);
                    }

                }
                else if (value.Observacao.Contains("Não identificado"))
                    tlpUltimaVisita.BackColor = System.Drawing.Color.Transparent;
                else if (value.NomePessoa.Contains("VISITANTE"))
                    tlpUltimaVisita.BackColor = System.Drawing.Color.FromArgb(100, 0, 157, 221);
                else
                    tlpUltimaVisita.BackColor = System.Drawing.Color.FromArgb(96, 64, 245, 175);
                // Same E130 test as above: E130 cards play the alarme resource and every other
                // access plays sino1.
                if (value.Card.Contains("E130"))
                {
                    using (SoundPlayer snd1 = new SoundPlayer(Properties.Resources.alarme))
                    {
                        snd1.Play();
                    }
                }
                else
                {
                    using (SoundPlayer snd = new SoundPlayer(Properties.Resources.sino1))
                    {
                        snd.Play();
                    }
                }


                // The messages button shows only if the block/unit of this access has a message.
                // In that case the recado sound plays as well, after the alarm or chime.
                btnRecados.Visible = _negocios.ValidaExisteRecado(value.Bloco, value.Unidade);
                if (btnRecados.Visible)
                {
                    using (SoundPlayer snd = new SoundPlayer(Properties.Resources.recado))
                    {
                        snd.Play();
                    }
                }
                // Unlike the colour test above, this is an exact comparison, so visits of the day
                // are reloaded only when the name is exactly "VISITANTE".
                if (value.NomePessoa == "VISITANTE")
                {
                    _negocios.RetornaVisitasDoDia();
                }
                nfUltimos.SelectedPage = npUltimoAcesso;

            }

        }

        /// <summary>
        /// Events are shown through the same setter as accesses, so they get the same panel,
        /// colours and sounds.
        /// </summary>
        public PRO_AcessosDTO Evento
        {
            set
            {
                Acesso = value;
            }
        }

        /// <summary>
        /// Stores the list and rebuilds the block binding source item by item. A null list throws
        /// at the foreach after _blocos has already been replaced.
        /// </summary>
        public List<APL_BlocoDTO> Blocos
        {
            set
            {
                _blocos = value;
                BSBlocoDTO.Clear();
                foreach (var blocoDTO in value)
                {
                    BSBlocoDTO.Add(blocoDTO);
                }
            }
        }

        #endregion

        private void tsmUsuarios_Click(object sender, EventArgs e)
        {
            using (frmUsuario frm = new frmUsuario())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Rows whose Card is exactly "E130" are painted dark red. Errors while reading a row are
        /// only printed to the debug output.
        /// </summary>
        private void gvAcessos_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {

                // Negative row handles belong to special rows, such as group rows, which have no
                // PRO_AcessosDTO to cast.
                if (e.RowHandle >= 0)
                {
                    PRO_AcessosDTO row = (PRO_AcessosDTO)gvAcessos.GetRow(e.RowHandle);
                    if (row.Card == "E130")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }
        }

        /// <summary>
        /// Visits with status "A" go to this list. btnFinalizadas_Click uses every other status, so
        /// together the two buttons cover all of _visitasDoDia.
        /// </summary>
        private void btnEmAndamento_Click(object sender, EventArgs e)
        {
            List<VisitaAux> lista = _visitasDoDia.Where(w => w.Status == "A").ToList();
            if (lista == null)
                lista = new List<VisitaAux>();


            using (frmFichaVisita frm = new frmFichaVisita(lista))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void btnFinalizadas_Click(object sender, EventArgs e)
        {
            using (frmFichaVisita frm = new frmFichaVisita(_visitasDoDia.Where(w => w.Status != "A").ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmRecados_Click(object sender, EventArgs e)
        {
            using (frmCUnidade frm = new frmCUnidade())
            {
                // This call runs before _unidades is read. Its return value is not used here, so
                // the picker receives whatever _unidades holds afterwards. On OK, the chosen unit
                // opens the message dialog.
                _negocios.RetornaListaDeUnidades(0);
                frm.ListaUnidade = _unidades;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmRecado frmRecado = new frmRecado(frm.UnidadeSelecionada))
                    {
                        frmRecado.ShowDialog();
                    }
                }
            }
        }

        private void tsmOcorrencias_Click(object sender, EventArgs e)
        {
            using (frmOcorrencia frm = new frmOcorrencia(0))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the unit key from the last access stored by the Acesso setter. That setter is
        /// also what makes this button visible.
        /// </summary>
        private void btnRecados_Click(object sender, EventArgs e)
        {
            APL_UnidadeDTO uniDTO = new APL_UnidadeDTO();
            uniDTO.CodigoCliente = _acesso.CodigoCliente;
            uniDTO.Unidade = _acesso.Unidade;
            uniDTO.Bloco = _acesso.Bloco;

            using (frmRecado frm = new frmRecado(uniDTO))
            {
                frm.ShowDialog();
            }

        }

        private void tsmRelAcessos_Click(object sender, EventArgs e)
        {
            using (frmRAcessos frm = new frmRAcessos())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelVisitas_Click(object sender, EventArgs e)
        {
            using (frmRVisitas frm = new frmRVisitas())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelUnidades_Click(object sender, EventArgs e)
        {
            using (frmRUnidades frm = new frmRUnidades())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The three people reports share one form and differ only by the category string passed
        /// in: MORADOR, AUTORIZADO or FUNCIONARIO.
        /// </summary>
        private void tsmRelMoradores_Click(object sender, EventArgs e)
        {
            using (frmRPessoas frm = new frmRPessoas("MORADOR"))
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelAutorizados_Click(object sender, EventArgs e)
        {
            using (frmRPessoas frm = new frmRPessoas("AUTORIZADO"))
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelFuncionarios_Click(object sender, EventArgs e)
        {
            using (frmRPessoas frm = new frmRPessoas("FUNCIONARIO"))
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelVeiculos_Click(object sender, EventArgs e)
        {
            using (frmRVeiculos frm = new frmRVeiculos())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelPets_Click(object sender, EventArgs e)
        {
            using (frmRPets frm = new frmRPets())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelBicicletas_Click(object sender, EventArgs e)
        {
            using (frmRBicicletas frm = new frmRBicicletas())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelVisitantes_Click(object sender, EventArgs e)
        {
            using (frmRVisitantes frm = new frmRVisitantes())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRamais_Click(object sender, EventArgs e)
        {
            using (frmRamal frm = new frmRamal(0))
            {
                frm.ShowDialog();
            }
        }

        private void tsmPerfis_Click(object sender, EventArgs e)
        {
            using (frmPerfil frm = new frmPerfil())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelRamais_Click(object sender, EventArgs e)
        {
            using (frmRRamais frm = new frmRRamais())
            {
                frm.ShowDialog();
            }
        }

        private void tsmRelLogs_Click(object sender, EventArgs e)
        {
            using (frmRLogs frm = new frmRLogs())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The terminal picker lists only ControlID biometric terminals. The import form opens only
        /// if one is confirmed with OK, and it receives the selected terminal.
        /// </summary>
        private void tsmImportarTemplateBiometricoControlID_Click(object sender, EventArgs e)
        {
            using (frmCTerminais frmTerm = new frmCTerminais())
            {
                frmTerm.ListaTerminais = _negocios.RetornaListaTerminais(Util.MarcasTermBiometrico.CONTROLID);
                if (frmTerm.ShowDialog() == DialogResult.OK)
                {
                    using (frmImportarTemplateControlID frm = new frmImportarTemplateControlID(frmTerm.TerminalSelecionado))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Each facial reader menu item opens the same form with a different brand string and 0 as
        /// the numeric argument.
        /// </summary>
        private void tsmEquipLeitorFacialIntelbras_Click(object sender, EventArgs e)
        {
            using (frmLeitorFacial frm = new frmLeitorFacial("INTELBRAS", 0))
            {
                frm.ShowDialog();
            }
        }

        private void tsmEquipLeitorFacialZKTeco_Click(object sender, EventArgs e)
        {
            using (frmLeitorFacial frm = new frmLeitorFacial("ZKTECO", 0))
            {
                frm.ShowDialog();
            }
        }

        private void tsmCartaoVisitante_Click(object sender, EventArgs e)
        {
            using (frmDispositivoVisitante frm = new frmDispositivoVisitante())
            {
                frm.ShowDialog();
            }
        }

        private void txtRG_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the block dialog closes, the binding source is emptied and the block list is
        /// requested again. The Blocos setter is the member in this file that refills BSBlocoDTO.
        /// </summary>
        private void tsmBloco_Click(object sender, EventArgs e)
        {
            using (frmBloco frm = new frmBloco())
            {
                frm.ShowDialog();
                BSBlocoDTO.Clear();
                _negocios.RetornaListaDeBlocos();
            }
        }

        /// <summary>
        /// When ParametroDTO.UtilizaSCond is set, deliveries are handled by SCondEncomendas, and
        /// its boolean result only selects the message shown. Otherwise the user picks a unit and
        /// the local delivery form opens for it.
        /// </summary>
        private void tsmEncomenda_Click(object sender, EventArgs e)
        {
            if (_negocios.ParametroDTO.UtilizaSCond)
            {
                if (_negocios.SCondEncomendas())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Pagina foi aberto em seu navegador!", "Atenção");
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao tentar abrir url!", "Atenção");

            }
            else
            {
                using (frmCUnidade frm = new frmCUnidade())
                {
                    _negocios.RetornaListaDeUnidades(0);
                    frm.ListaUnidade = _unidades;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        using (frmEncomenda frmUni = new frmEncomenda(frm.UnidadeSelecionada))
                        {
                            frmUni.ShowDialog();
                        }
                    }
                }
            }
       }

        /// <summary>
        /// Stops the access/event thread when the form closes. Any exception from the abort is only
        /// printed, so closing is never blocked.
        /// </summary>
        private void frmMenuPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (tAcessosEventos != null)
                {
                    tAcessosEventos.Abort();
                }
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }

        }

        /// <summary>
        /// Choosing a block reloads the units by the block's IDScond and clears the unit selection,
        /// so a unit from the previous block cannot stay selected. A null block leaves both
        /// untouched.
        /// </summary>
        private void vluBloco_EditValueChanged(object sender, EventArgs e)
        {
            APL_BlocoDTO blocoDTO = (APL_BlocoDTO)vluBloco.EditValue;
            if (blocoDTO != null)
            {
                _negocios.RetornaListaDeUnidades(blocoDTO.IDScond);
                vluUnidade.EditValue = null;
            }
        }

        private void btnConvite_Click(object sender, EventArgs e)
        {
        }

        private void tsmPortaria_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmPortaria frm = new frmPortaria())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Text defaults to white and the background depends on TipoNotificacao. ENCOMENDA is the
        /// one case that switches to black text on yellow. Types not listed keep white text on the
        /// grid's default background.
        /// </summary>
        private void gvNotificacao_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    ADM_NotificacaoDTO nDTO = (ADM_NotificacaoDTO)this.gvNotificacao.GetRow(e.RowHandle);
                    if (nDTO != null)
                    {
                        e.Appearance.ForeColor = Color.White;
                        switch (nDTO.TipoNotificacao)
                        {
                            case "PREVISÃO":
                                e.Appearance.ForeColor = Color.White;
                                // "NÃO AUTORIZADO" must be tested before "AUTORIZADO" because the
                                // second is a substring of the first. A title "VISITANTE NÃO
                                // AUTORIZADO" would otherwise turn green instead of red.
                                if (nDTO.Titulo.Contains("NÃO AUTORIZADO"))
                                    e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                                else if (nDTO.Titulo.Contains("AUTORIZADO"))
                                    e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                                else
                                    e.Appearance.BackColor = System.Drawing.Color.SteelBlue;
                                break;
                            case "CONVITE":
                                e.Appearance.BackColor = Color.SteelBlue;
                                break;
                            case "ENCOMENDA":
                                e.Appearance.BackColor = Color.Yellow;
                                e.Appearance.ForeColor = Color.Black;
                                break;
                            case "EXCLUSÃO - PESSOA":
                                e.Appearance.BackColor = Color.Red;
                                break;
                            case "ADIÇÃO - PESSOA":
                                e.Appearance.BackColor = Color.Green;
                                break;
                            case "LPR - SEM VAGA":
                                e.Appearance.BackColor = Color.Red;
                                break;
                            case "LPR - ERRO LEITURA":
                                e.Appearance.BackColor = Color.Red;
                                break;
                            case "LPR - VISITANTE":
                                e.Appearance.BackColor = Color.DarkOrange;
                                break;
                            case "EXCESSO ECLUSA":
                                e.Appearance.BackColor = Color.Red;
                                break;
                        }

                    }
                }
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }
        }

        /// <summary>
        /// Only a left double-click on a data row opens the notification. Exceptions are shown to
        /// the user instead of being only printed.
        /// </summary>
        private void gvNotificacao_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        ADM_NotificacaoDTO nDTO = (ADM_NotificacaoDTO)this.gvNotificacao.GetRow(e.RowHandle);
                        using (frmNotificacao frm = new frmNotificacao(nDTO))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // For LPR visitor notifications confirmed with OK, the referenced
                                // visit is loaded and assigned to Visita, which loads it into the
                                // visit entry.
                                if (nDTO.TipoNotificacao == "LPR - VISITANTE")
                                {
                                    APL_VisitaDTO visitaDTO = _negocios.RetornaVisitasCodigo(nDTO.CodigoReferencia);
                                    Visita = visitaDTO;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(erro.Message, "Atenção");
            }
        }
        /// <summary>
        /// The phone field is cleared first, so it stays empty when no person is selected, the
        /// person is not in BSPessoaDTO, or the conversion fails.
        /// </summary>
        private void vluPessoa_EditValueChanged(object sender, EventArgs e)
        {
            txtTelefoneRecado.Text = "";
            if (vluPessoa.EditValue != null)
            {
                try
                {
                    // The selected value is converted to int for each list item and matched
                    // against CodigoPessoa. The first match supplies the Recado text.
                    APL_PessoaDTO pesDTO = (from APL_PessoaDTO w in BSPessoaDTO.List
                                            where w.CodigoPessoa == Convert.ToInt32(vluPessoa.EditValue)
                                            select w).FirstOrDefault();
                    if (pesDTO != null)
                    {
                        txtTelefoneRecado.Text = pesDTO.Recado;
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        private void tsmQuadrasLotes_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmQuadra frm = new frmQuadra())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void tsmRelQuadraLote_Click(object sender, EventArgs e)
        {
            using (frmRLote frm = new frmRLote())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same split as the deliveries menu: with UtilizaSCond the external page is opened,
        /// otherwise the local deliveries report is shown.
        /// </summary>
        private void tsmRelEncomendas_Click(object sender, EventArgs e)
        {
            if (_negocios.ParametroDTO.UtilizaSCond)
            {
                if (_negocios.SCondEncomendas())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Pagina foi aberto em seu navegador!", "Atenção");
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao tentar abrir url!", "Atenção");

            }
            else
            {
                using (frmREncomenda frm = new frmREncomenda())
                {
                    frm.ShowDialog();
                }
            }
        }

        private void tsmLeitorAlpha_Click(object sender, EventArgs e)
        {
            using (frmAlphaLPR frm = new frmAlphaLPR())
            {
                // The LPR form is opened with client code 0 before it is shown.
                frm.CodigoCliente = 0;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmVaga_Click(object sender, EventArgs e)
        {
            using (frmVaga frm = new frmVaga())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmRelNotificacoes_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmRNotificacoes frm = new frmRNotificacoes())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception erro)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(erro.Message, "Atenção");
            }
        }

        private void tsmRelVagas_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmRVagas frm = new frmRVagas())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception erro)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(erro.Message, "Atenção");
            }
        }

        /// <summary>
        /// Opens the visitant form in "return new" mode with code 0 and an empty document. On OK
        /// the new visitant's document is copied into txtRG and the visitant is assigned to
        /// Visitante.
        /// </summary>
        private void vbtnNovo_Click(object sender, EventArgs e)
        {
            using (frmVisitante frm = new frmVisitante(0, ""))
            {
                frm.drRetornaNovo = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtRG.Text = frm.Visitante.Documento;
                    Visitante = frm.Visitante;
                }
            }
        }

        private void tsmRelRecados_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmRRecados frm = new frmRRecados())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception erro)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(erro.Message, "Atenção");
            }

        }

        private void tsmLeitorFacialHikivision_Click(object sender, EventArgs e)
        {
            using (frmLeitorFacial frm = new frmLeitorFacial("HIKVISION", 0))
            {
                frm.ShowDialog();
            }
        }

        private void tsmCameraIPDahua_Click(object sender, EventArgs e)
        {
            using (frmCameraIP frm = new frmCameraIP(Util.MarcasCameraIP.DAHUA, 0))
            {
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// The person picker is filled with RetornaListaDePessoas(0). On OK, the device form opens
        /// in "QR" mode for the chosen person, with null as its third argument.
        /// </summary>
        private void tsmCodigoQR_Click(object sender, EventArgs e)
        {
            using (frmCPessoa frm = new frmCPessoa())
            {
                frm.ListaPessoas = _negocios.RetornaListaDePessoas(0);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmDispositivo frmDisp = new frmDispositivo("QR", frm.PessoaSelecionada, null))
                    {
                        frmDisp.ShowDialog();
                    }
                }
            }

        }

        private void tsmRelDispositivos_Click(object sender, EventArgs e)
        {
            using (frmRDispositivo frm = new frmRDispositivo())
            {
                frm.ShowDialog();
            }
        }

        private void tsmValidaFacial_Click(object sender, EventArgs e)
        {
            using (frmValidaFacial frm = new frmValidaFacial())
            {
                frm.ShowDialog();
            }
        }

        private void tsmLeitorFacialControlID_Click(object sender, EventArgs e)
        {
            using (frmLeitorFacial frm = new frmLeitorFacial("CONTROLID", 0))
            {
                frm.ShowDialog();
            }
        }
    }
}
