/*
 * Runs the lot registration screen as the view passed to LoteNegocios, which the form calls to
 * load units, list lots, save and delete. The form builds the DTO from the editors through Lote's
 * getter. It fills the editors from a DTO through Lote's setter. The unit lookup is bound to the
 * list fetched once in the constructor. The Lote getter also reads the Quadra property, so Quadra
 * must be assigned before any read of Lote.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmLote : Form, ILoteView 
    {
        /// <summary>
        /// Created with this form as its view, so calls on it can go back through the ILoteView
        /// members.
        /// </summary>
        private LoteNegocios _negocios;
        private List<APL_UnidadeDTO> listaUnidades = null;

        /// <summary>
        /// Keeps the last assigned record, so the getter updates that instance and CodigoLote
        /// survives, because the getter never writes CodigoLote.
        /// </summary>
        private APL_LoteDTO _lote = null;

        public frmLote()
        {
            // Must run first: BSUnidadeDTO and every editor used below are created here.
            InitializeComponent();

            _negocios = new LoteNegocios(this);

            // The same list later serves as the source for matching the selected unit in the Lote
            // getter.
            listaUnidades = _negocios.RetornaListaUnidade();
            BSUnidadeDTO.Clear();
            BSUnidadeDTO.DataSource = listaUnidades;
        }

        public List<APL_LoteDTO> ListaLotes 
        {
            set
            {
                // Clearing before rebinding drops the rows of the previous list.
                BSLoteDTO.Clear();
                BSLoteDTO.DataSource = value;
            }
         }

        public APL_LoteDTO Lote
        {
            get
            {

                if (_lote == null) 
                { 
                    _lote = new APL_LoteDTO(); 
                }

                // EditValue holds the selected IDScond, because ValueMember is IDScond; an
                // EditValue of 7 copies Bloco, IDScondBloco, Unidade and IDScond from the unit
                // whose IDScond is 7.
                if (luUnidade.EditValue != null)
                {
                    try
                    {
                        var unidade = listaUnidades
                        .Where(w => w.IDScond == Convert.ToInt32(luUnidade.EditValue))
                        .FirstOrDefault();

                        if (unidade != null)
                        {
                            _lote.Bloco = unidade.Bloco;
                            _lote.IDBloco = unidade.IDScondBloco;
                            _lote.Unidade = unidade.Unidade;
                            _lote.IDUnidade = unidade.IDScond;
                        }
                    }
                    catch (Exception e)
                    {
                        // On a conversion error the unit fields keep their previous values.
                        Debug.Print(e.Message);
                    }
                }
                else
                {
                    _lote.Bloco = null;
                    _lote.IDBloco = 0;
                    _lote.Unidade = null;
                    _lote.IDUnidade = 0;
                }

                // CodigoCliente is reset to 0 on every read.
                _lote.CodigoCliente = 0;
                _lote.CodigoQuadra = Quadra.CodigoQuadra;
                _lote.EmailProprietario = txtPEmail.Text;
                _lote.Lote = txtDescricao.Text;
                _lote.NomeProprietario = txtPNome.Text;
                _lote.Quadra = Quadra.Quadra;
                _lote.TelefoneProprietario = txtPTelefone.Text;

                return _lote;
            }
            set
            {
                // Null is stored as is, so after Limpar the next read builds a fresh DTO whose
                // CodigoLote is the default.
                _lote = value;

                if (value == null)
                {
                    value = new APL_LoteDTO();
                }

                txtPNome.Text = value.NomeProprietario;
                txtPTelefone.Text = value.TelefoneProprietario;
                txtPEmail.Text = value.EmailProprietario;
                txtDescricao.Text = value.Lote;

                // Zero or negative ids clear the lookup, which then shows its NullText.
                if (value.IDUnidade <= 0)
                {
                    luUnidade.EditValue = null;
                }
                else 
                { 
                    luUnidade.EditValue = value.IDUnidade; 
                }

                // A CodigoLote of 5 enables Excluir and labels the save button ATUALIZAR; 0
                // disables Excluir and keeps SALVAR.
                btnExcluir.Enabled = value.CodigoLote > 0;
                btnSalvar.Text = value.CodigoLote > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        public APL_QuadraDTO Quadra { get; set; }

        private void frmLote_Load(object sender, EventArgs e)
        {
            // Resets the editors to an empty record before the list is requested.
            Lote = null;
            _negocios.RetornaListaLotes();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised by the business call is shown in the catch below instead of
                // ending the click.
                if (_negocios.LoteSalvarOuAtualizar())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso.", "Atenção");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar.", "Atenção");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Lote = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.LoteExcluir())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Excluido com sucesso.", "Atenção");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao excluir.", "Atenção");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void gvLotes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto filter row, are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // Assigns the grid's bound row object itself, so later reads of Lote
                        // modify that row instance in place.
                        Lote = (APL_LoteDTO)gvLotes.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
