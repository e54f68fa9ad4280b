/*
 * Windows Forms screen for editing parking spaces, exposed through IVagaView. The form passes
 * itself to VagaNegocios and exposes write-only list setters and a Vaga property for that object
 * to use. The Vaga getter builds the DTO from the editors, and the setter pushes a DTO back into
 * them. A left double-click on a grid row loads that space, then reloads the vehicle and person
 * lookups for its unit. The menu switches between a normal mode and an automatic-generation mode.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmVaga : Form, IVagaView
    {
        private VagaNegocios _negocios;
        /// <summary>
        /// The DTO currently being edited. The getter reuses this instance, so the Codigo of a row
        /// loaded from the grid is kept when it is saved.
        /// </summary>
        private APL_VagaDTO _vaga = null;
        public frmVaga()
        {
            InitializeComponent();
            _negocios = new VagaNegocios(this);
        }
        public int CodigoCliente { get; set; }
        /// <summary>
        /// Each setter clears its binding source and then swaps in the new list as its DataSource.
        /// </summary>
        public List<APL_UnidadeDTO> ListaUnidades { set { BSUnidadeDTO.Clear(); BSUnidadeDTO.DataSource = value; } }
        public List<APL_VagaDTO> ListaVagas { set { BSVagaDTO.Clear(); BSVagaDTO.DataSource = value; } }
        public List<APL_VeiculoDTO> ListaVeiculos { set { BSVeiculoDTO.Clear(); BSVeiculoDTO.DataSource = value; } }
        public List<APL_PessoaDTO> ListaPessoas { set { BSResponsavelDTO.Clear(); BSResponsavelDTO.DataSource = value; } }
        public APL_VagaDTO Vaga
        {
            get
            {
                if (_vaga == null)
                {
                    _vaga = new APL_VagaDTO();
                }
                // Every read copies the current editor values onto the same instance, so callers
                // holding the earlier reference see the change.
                _vaga.CodigoCliente = CodigoCliente;
                _vaga.Descricao = txtDescricao.Text.Trim();
                _vaga.PlacaVeiculo = Convert.ToString(luPlaca.EditValue);
                _vaga.Responsavel = Convert.ToString(luResponsavel.EditValue);
                // Convert.ToString(null) returns an empty string, so an empty plate lookup gives
                // EmUso false and any chosen plate gives true.
                if (_vaga.PlacaVeiculo != "") { _vaga.EmUso = true; } else { _vaga.EmUso = false; }

                // With no unit selected, the block, unit and ID fields already on _vaga, such as
                // those from a loaded row, stay unchanged.
                if (luUnidade.EditValue != null)
                {
                    // luUnidade has no ValueMember, so its EditValue is the whole APL_UnidadeDTO
                    // row and can be cast directly.
                    APL_UnidadeDTO unidade = (APL_UnidadeDTO)luUnidade.EditValue;
                    _vaga.IDBloco = unidade.IDScondBloco;
                    _vaga.Bloco = unidade.Bloco;
                    _vaga.IDUnidade = unidade.IDScond;
                    _vaga.Unidade = unidade.Unidade;
                }
                return _vaga;
            }
            set
            {
                // The field is assigned before null is replaced. After Vaga = null, _vaga stays
                // null and the next read builds a fresh DTO, while the empty DTO below only clears
                // the editors.
                _vaga = value;

                if (value == null) { value = new APL_VagaDTO(); }
                txtDescricao.Text = value.Descricao;

                luPlaca.EditValue = value.PlacaVeiculo;
                luResponsavel.EditValue = value.Responsavel;
                // The unit object is fetched again through the business layer by block and unit
                // IDs. An IDUnidade of 0 or less clears the lookup instead.
                if (value.IDUnidade > 0)
                {
                    APL_UnidadeDTO unidade = _negocios.RetornaUnidadeBlocoUnidade(value.IDBloco, value.IDUnidade);
                    luUnidade.EditValue = unidade;
                    luUnidade.Text = unidade.Unidade;
                }
                else
                {
                    luUnidade.EditValue = null;
                }
                // A Codigo above 0 marks an existing record. For example, Codigo 5 shows ATUALIZAR
                // and enables delete, while Codigo 0 shows SALVAR and disables delete.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }
        private void frmVaga_Load(object sender, EventArgs e)
        {
            // The client code is reset and the editors are cleared before the unit list and the
            // space list are loaded.
            CodigoCliente = 0;
            Vaga = null;
            _negocios.RetornaUnidades();
            _negocios.RetornaVagas();
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarVaga())
            {
                XtraMessageBox.Show("Salvo com sucesso.", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar.", "Atenção");
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Vaga = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirVaga())
            {
                XtraMessageBox.Show("Excluido com sucesso.", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir", "Atenção");
            }
        }
        private void gvVaga_RowClick_1(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, are ignored. Only a left
                // double-click loads the row.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Vaga = (APL_VagaDTO)gvVaga.GetRow(e.RowHandle);

                        // The unit comes from the Vaga setter above, so the vehicle and holder
                        // lists match the loaded space.
                        if (luUnidade.EditValue != null)
                        {
                            _negocios.RetornaVeiculos((APL_UnidadeDTO)luUnidade.EditValue);
                            _negocios.RetornaTitularPorUnidade((APL_UnidadeDTO)luUnidade.EditValue);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
        private void tsmGerarAutomatico_Click(object sender, EventArgs e)
        {
            AlteraVisibilidadeMenu(false);
        }
        private void tsmSalvar_Click(object sender, EventArgs e)
        {
            // The form stays disabled under a wait cursor during generation. Because the exception
            // is caught, both are restored even when generation fails.
            this.Cursor = Cursors.WaitCursor;
            AlteraVisibilidadeMenu(true);
            this.Enabled = false;
            try
            {
                // SelectedIndex is zero-based, so choosing "3" passes 2. With nothing selected the
                // value is -1.
                _negocios.GerarAutomaticoVagas(tsmCbxQtd.SelectedIndex);
                tsmCbxQtd.SelectedIndex = 0;
                _negocios.RetornaVagas();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        private void tsmCancelar_Click(object sender, EventArgs e)
        {
            tsmCbxQtd.SelectedIndex = 0;
            AlteraVisibilidadeMenu(true);
        }
        /// <summary>
        /// Items are matched by their Text. Every other item, including LIMPAR TODAS AS VAGAS,
        /// takes the opposite visibility. For example, passing false hides GERAR AUTOMATICO and
        /// shows the combo, SALVAR, CANCELAR and the other items.
        /// </summary>
        private void AlteraVisibilidadeMenu(bool pGerarAutomaticoVisivel)
        {
            foreach (var menu in mnVagas.Items)
            {
                if (((ToolStripItem)menu).Text == "GERAR AUTOMATICO")
                {
                    ((ToolStripItem)menu).Visible = pGerarAutomaticoVisivel;
                }
                else
                {
                    ((ToolStripItem)menu).Visible = !pGerarAutomaticoVisivel;
                }
            }
        }
        /// <summary>
        /// Clicking the lookup reloads the vehicle and holder lists for the unit that is currently
        /// selected.
        /// </summary>
        private void luUnidade_Click(object sender, EventArgs e)
        {
            if (luUnidade.EditValue != null)
            {
                _negocios.RetornaVeiculos((APL_UnidadeDTO)luUnidade.EditValue);
                _negocios.RetornaTitularPorUnidade((APL_UnidadeDTO)luUnidade.EditValue);
            }
        }
        private void luPlaca_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void luUnidade_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void btnZerarVagas_Click(object sender, EventArgs e)
        {
            if (_negocios.LimparTodasVaga(0))
            {
                XtraMessageBox.Show("Limpeza feita com sucesso.", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao limpar", "Atenção");
            }
        }

        private void lIMPARTODASASVAGASToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result shown depends only on the boolean returned for argument 0.
            if (_negocios.LimparTodasVaga(0))
            {
                XtraMessageBox.Show("Limpeza feita com sucesso.", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao limpar", "Atenção");
            }
        }

        private void tsmLimparVagasSelecionadas_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gvVaga.GetSelectedRows(); // Obtém os índices das linhas selecionadas

                // Each selected row is cleared separately by its Codigo, and null rows are
                // skipped. An exception stops the remaining rows and shows its message.
                if (selectedRowHandles != null && selectedRowHandles.Length > 0)
                {
                    foreach (int rowHandle in selectedRowHandles)
                    {
                        APL_VagaDTO vaga = (APL_VagaDTO)gvVaga.GetRow(rowHandle);
                        if (vaga != null) _negocios.LimparVaga(vaga.Codigo);
                    }
                }

            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
