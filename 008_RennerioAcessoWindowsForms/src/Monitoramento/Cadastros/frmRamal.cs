/*
 * Edits the extension records of one client: a grid lists them, and three editors hold the record
 * being worked on. The form hands itself to a RamalNegocios as the view, which gives it access to
 * CodigoCliente and Ramal; ListaRamais is the setter through which a list reaches the grid. The
 * Ramal property moves data between the editors and a cached DTO, and the clear, load and
 * double-click paths all set it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmRamal : Form, IRamalView
    {
        RamalNegocios _negocios;
        private int _codigoCliente = 0;
        public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }
        /// <summary>
        /// Holds the record being edited. It is null until the getter first runs or a row is
        /// picked. A double click stores the grid's own row object here, so the getter then writes
        /// editor values straight into that list item.
        /// </summary>
        APL_RamalDTO _ramal;

        public List<APL_RamalDTO> ListaRamais
        {
            set
            {
                BSRamalDTO.Clear();
                BSRamalDTO.DataSource = value;
                gvRamais.BestFitColumns();
            }
        }

        public APL_RamalDTO Ramal
        {
            get
            {
                if (_ramal == null)
                {
                    _ramal = new APL_RamalDTO();
                }

                _ramal.CodigoCliente = CodigoCliente;
                _ramal.Descricao = ttxtDescricao.Text.Trim();

                var ordem = 0;

                if (int.TryParse(ttxtOrdem.Text, out ordem))
                {
                    _ramal.Ordem = ordem;
                }
                else
                {
                    // If the text does not parse, the order falls back to 1. For example, empty
                    // text gives Ordem 1, while "3" gives 3.
                    _ramal.Ordem = 1;
                }
                _ramal.Ramal = ttxtTelefone.Text.Trim();
                return _ramal;
            }
            set
            {
                _ramal = value;

                // _ramal keeps the null, so the next get builds a fresh DTO. The blank DTO made
                // here only fills the editors with the next order number; for example, 4 listed
                // rows give 5.
                if (value == null)
                {
                    value = new APL_RamalDTO();

                    value.Ordem = BSRamalDTO.Count + 1;
                }

                ttxtTelefone.Text = value.Ramal;
                ttxtOrdem.Text = value.Ordem.ToString();
                ttxtDescricao.Text = value.Descricao;

                // A positive CodigoRamal marks a stored record, so the button reads ATUALIZAR and
                // deletion is enabled.
                btnSalvar.Text = value.CodigoRamal > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoRamal > 0;
            }
        }

        public frmRamal(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new RamalNegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }

        private void frmRamal_Load(object sender, EventArgs e)
        {
            // The list is requested before the editors are cleared, because the blank record's
            // order is counted from BSRamalDTO.
            _negocios.RetornaListaRamais();
            this.Ramal = null;
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Ramal = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarRamal())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao tentar salvar!", "Atenção");
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirRamal())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Baixa dada com sucesso!", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possivel dar baixa!", "Atenção");
            }
        }

        private void gvRamais_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto filter row, are skipped, and only a left
                // double click loads the row into the editors.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Ramal = (APL_RamalDTO)gvRamais.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to debug output and are not shown to the user.
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
    }
}
