/*
 * Registers parcels for one unit and records who picked them up, acting as the IEncomendaView that
 * EncomendaNegocios drives. The business object pushes lists in through the ListaEncomenda and
 * Pessoas setters and reads the record being edited through the Encomenda getter, which rebuilds
 * the DTO from the unit and the controls on each read. The Encomenda setter loads a record into
 * the controls and decides what can be edited: new records allow description and type, stored ones
 * only the pickup person. Saving a pickup can first require a polled biometric check or a captured
 * photo, then marks the record "F" before the save call.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Componentes;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmEncomenda : Form, IEncomendaView
    {
        #region Variáveis

        /// <summary>
        /// Created in the constructor before any event can fire; every handler and the Encomenda
        /// getter use it without a null check.
        /// </summary>
        EncomendaNegocios _negocios;

        #endregion

        #region Construtor

        /// <summary>
        /// pUnidade is dereferenced at once, so a null unit throws before the form is shown; the
        /// person list is requested here so the lookup has data before Load runs.
        /// </summary>
        public frmEncomenda(APL_UnidadeDTO pUnidade)
        {
            InitializeComponent();
            Unidade = pUnidade;
            _negocios = new EncomendaNegocios(this);
            _negocios.RetornaListaPessoas(pUnidade.Bloco, pUnidade.Unidade);
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Holds the record loaded by the setter or lazily created by the getter; btnSalvar_Click
        /// also writes to it directly.
        /// </summary>
        private APL_EncomendaDTO _encomenda { get; set; }
        public APL_EncomendaDTO Encomenda
        {
            // Each read overwrites unit, description, type and (when a person is chosen) pickup
            // name, so those fields always reflect the screen; Status, CodigoImagem and the dates
            // of a stored record are left as they were.
            get
            {
                if (_encomenda == null)
                {
                    _encomenda = new APL_EncomendaDTO();
                }
                _encomenda.Bloco = Unidade.Bloco;
                _encomenda.CodigoCliente = Unidade.CodigoCliente;
                // A non-positive code means a new record: e.g. code 0 gets DataEntrada from the
                // database clock and DataRetirada fixed at 2000-01-01 on every read, while code 42
                // keeps the dates it was loaded with.
                if (_encomenda.CodigoEncomenda <= 0)
                {
                    _encomenda.DataEntrada = _negocios.RetornaDataHoraBanco();
                    _encomenda.DataRetirada = DateTime.Parse("2000-01-01");
                }
                _encomenda.Descricao = txtDescricao.Text.Trim();
                _encomenda.IDScondBloco = Unidade.IDScondBloco;
                _encomenda.IDScondUnidade = Unidade.IDScond;
                _encomenda.Unidade = Unidade.Unidade;
                // With no person selected the stored name is kept, so reading an existing record
                // does not blank who retrieved it.
                if (luPessoaQRetirou.EditValue != null)
                {
                    _encomenda.NomeQuemRetirou = luPessoaQRetirou.Text.Trim();
                }
                // The combo blocks free typing, so this is normally one of its listed items or
                // whatever text the setter wrote.
                _encomenda.TipoVolume = cbxTipo.Text;

                return _encomenda;
            }
            set
            {
                // Null is stored as-is before the empty substitute is used for display, so the
                // next getter read starts a fresh record.
                _encomenda = value;
                if (value == null)
                {
                    value = new APL_EncomendaDTO();
                }
                // Clearing the selection first keeps a previous pick from surviving; with
                // EditValue null the getter keeps the stored name and the save click skips the
                // pickup flow.
                luPessoaQRetirou.EditValue = null;
                txtDescricao.Text = value.Descricao;
                cbxTipo.Text = value.TipoVolume;
                luPessoaQRetirou.Text = value.NomeQuemRetirou;
                btnSalvar.Text = value.CodigoEncomenda > 0 ? "ATUALIZAR" : "SALVAR";
                // Everything is disabled first, then re-enabled by mode below; delete stays
                // disabled in both modes.
                btnExcluir.Enabled = false;
                txtDescricao.Enabled = false;
                cbxTipo.Enabled = false;
                luPessoaQRetirou.Enabled = false;
                // Only stored records can open the treatment dialog; Load and the lookup change
                // handler may narrow this further by parameters.
                btnTratativas.Enabled = (value.CodigoEncomenda > 0);
                if (value.CodigoEncomenda > 0)
                {
                    luPessoaQRetirou.Enabled = true;
                }
                else
                {
                    txtDescricao.Enabled = true;
                    cbxTipo.Enabled = true;
                }
            }
        }

        public System.Collections.Generic.List<APL_EncomendaDTO> ListaEncomenda
        {
            set
            {
                // Clears the old binding before swapping the source; column widths are refitted to
                // the new rows.
                BSEncomendaDTO.Clear();
                BSEncomendaDTO.DataSource = value;
                gvEncomenda.BestFitColumns();
            }
        }

        public APL_UnidadeDTO Unidade { get; set; }

        public System.Collections.Generic.List<APL_PessoaDTO> Pessoas
        {
            set
            {
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
            }
        }
        #endregion

        #region Eventos

        private void frmEncomenda_Load(object sender, EventArgs e)
        {
            // Resets the editor to new-record mode before the grid is loaded.
            Encomenda = null;
            // The AND with the current state means this can only turn the button off, never on.
            btnTratativas.Enabled = btnTratativas.Enabled && (_negocios.ParametroDTO.UtilizaContraSenhaEncomenda &&
                (_negocios.ParametroDTO.UtilizaNotificacaoSMSTake || _negocios.ParametroDTO.UtilizaNotificacaoSMSSendPulse));
            _negocios.RetornaListaEncomenda();
        }

        /// <summary>
        /// Description is required; a pickup flow runs only when a person is selected and the user
        /// confirms, otherwise the record is saved as shown.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Informe uma descrição!", "Atenção");
                return;
            }

            if (luPessoaQRetirou.EditValue != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja dar baixa na encomenda?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Biometric validation takes priority; photo capture is asked for only when
                    // biometrics are not required.
                    if (_negocios.ParametroDTO.UtilizaContraSenhaEncomenda)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a biometria Control ID que validará a retira da encomenda!", "Atenção");
                        using (Processador.Consultas.frmCTerminais consulta = new Processador.Consultas.frmCTerminais())
                        {
                            consulta.ListaTerminais = _negocios.RetornaListaTerminais(Rennerio.Acesso.Framework.Util.MarcasTermBiometrico.CONTROLID);
                            if (consulta.ShowDialog() == DialogResult.OK)
                            {
                                PRO_TerminalBiometricoDTO terminal = consulta.TerminalSelecionado;
                                // Start time bounds the access query, so only readings taken after
                                // the terminal was chosen count.
                                DateTime inicio = DateTime.Now;
                                bool validado = false;
                                lblMensagemBiometria.Visible = true;
                                lblMensagemBiometria.Refresh();
                                // Up to 15 polls with a one-second await between misses; setting i
                                // to 0 ends the loop on a hit. Example: access found on the third
                                // poll after two waits, about 2 s. The await keeps the UI
                                // responsive, and Refresh forces the countdown to repaint.
                                for (int i = 15; i > 0; i--)
                                {
                                    lblMensagemBiometria.Text = "AGUARDANDO BIOMETRIA (" + i.ToString() + "s)";
                                    lblMensagemBiometria.Refresh();
                                    var retorno = _negocios.RetornaListaAcessoEncomenda("Control ID - Terminal Biométrico",
                                            terminal.CodigoTerminal,
                                            Unidade.Bloco,
                                            Unidade.Unidade,
                                            inicio);
                                    if (retorno != null && retorno.Count > 0)
                                    {
                                        i = 0;
                                        validado = true;
                                    }
                                    else
                                    {
                                        await System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(1)); // passando 1 segundo como tempo de espera 
                                    }
                                }
                                lblMensagemBiometria.Visible = false;
                                lblMensagemBiometria.Refresh();
                                if (validado)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Biometria validada com sucesso!", "Atenção");
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possivel validar uma biometria da unidade!", "Atenção");
                                    // Returning here aborts the whole save, not just the pickup.
                                    return;
                                }
                            }
                            else
                            {
                                // Cancelling the terminal dialog is treated the same as a failed
                                // biometric check.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possivel validar uma biometria da unidade!", "Atenção");
                                return;
                            }
                        }
                    }
                    else if (_negocios.ParametroDTO.UtilizaFotoEncomenda)
                    {
                        try
                        {
                            using (Componentes.frmSelecionarFoto sf = new Componentes.frmSelecionarFoto(true))
                            {
                                if (sf.ShowDialog() == DialogResult.OK)
                                {
                                    // The image is built from the captured photo with its byte
                                    // length as text and tagged with the record's unit.
                                    APL_ImagemDTO imagem = new APL_ImagemDTO();
                                    imagem.CodigoCliente = 0;
                                    imagem.FacialValido = false;
                                    imagem.Img = sf.Imagem;
                                    imagem.Length = imagem.Img.Length.ToString();
                                    imagem.Tipo = "Encomenda";
                                    imagem.Unidade = Encomenda.Unidade;
                                    // A null result means the image was not stored, which blocks
                                    // the pickup.
                                    imagem = _negocios.GravarImagemRetirada(imagem);
                                    if (imagem != null)
                                    {
                                        // The getter returns the same instance as _encomenda, so
                                        // the image code stays on the record that gets saved.
                                        Encomenda.CodigoImagem = imagem.CodigoImagem;
                                        this._encomenda.CodigoImagem = imagem.CodigoImagem;
                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("É necessario captura na retirada.", "Atenção");
                                        return;
                                    }
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("É necessario captura na retirada.", "Atenção");
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                            return;
                        }
                    }
                    // Status "F" and the current time mark the parcel as retrieved before the
                    // save.
                    Encomenda.Status = "F";
                    this._encomenda.Status = "F";
                    Encomenda.DataRetirada = DateTime.Now;
                    this._encomenda.DataRetirada = DateTime.Now;
                }
            }

            // Reached for new records, edits, and confirmed pickups alike; only the boolean result
            // is reported.
            if (_negocios.SalvarOuAtualizarEncomenda())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso.", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar.", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Encomenda = null;
        }

        /// <summary>
        /// Deletion is always refused here, on top of the button being kept disabled by the setter.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Não é permitido a exclusão de encomendas!");
        }

        /// <summary>
        /// Only a left double-click on a data row loads it; negative handles belong to non-data
        /// rows such as the auto-filter row.
        /// </summary>
        private void gvEncomenda_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // Assigning through the setter switches the editor to update mode for the
                        // chosen record.
                        this.Encomenda = (APL_EncomendaDTO)gvEncomenda.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Rows with Status "R" are painted steel blue; errors only go to debug output so painting
        /// carries on.
        /// </summary>
        private void gvEncomenda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                APL_EncomendaDTO encomenda = (APL_EncomendaDTO)gvEncomenda.GetRow(e.RowHandle);
                if (encomenda != null)
                {
                    if (encomenda.Status == "R")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.SteelBlue;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Row loading is handled by RowClick, not by this grid-level click.
        /// </summary>
        private void gcEncomenda_Click(object sender, EventArgs e)
        {

        }

        private void btnEnviarCodigoSeguranca_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing the selection leaves the button state unchanged; choosing a person enables
        /// treatments only when the parameters allow it.
        /// </summary>
        private void luPessoaQRetirou_EditValueChanged(object sender, EventArgs e)
        {
            if (luPessoaQRetirou.EditValue != null)
            {
                btnTratativas.Enabled = (_negocios.ParametroDTO.UtilizaContraSenhaEncomenda &&
                (_negocios.ParametroDTO.UtilizaNotificacaoSMSTake || _negocios.ParametroDTO.UtilizaNotificacaoSMSSendPulse));
            }
        }

        /// <summary>
        /// Opens the treatment dialog for the record as the getter rebuilds it from the screen;
        /// errors are only printed to debug output.
        /// </summary>
        private void btnTratativas_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmEncomendaTratativa form = new frmEncomendaTratativa(Encomenda, false))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        #endregion
    }
}
