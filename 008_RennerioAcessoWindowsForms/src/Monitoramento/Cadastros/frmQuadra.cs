/*
 * Editor for quadra records that serves as the view for QuadraNegocios, which reads and writes
 * CodigoCliente, ListaQuadra and Quadra through IQuadraView. On load the editor is reset and the
 * business object is asked to fetch the list. A double left click on a grid row loads that row
 * into the editor. The save and delete buttons delegate to the business object and report its
 * boolean result. LOTES opens frmLote modally for the current saved quadra.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmQuadra : Form, IQuadraView
    {
        QuadraNegocios _negocios;
        int _codigoCliente = 0;
        APL_QuadraDTO _quadra;

        public frmQuadra()
        {
            InitializeComponent();

            // Receives this form as its view, so the business methods act on the properties below.
            _negocios = new QuadraNegocios(this);
        }

        public int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }

        public List<APL_QuadraDTO> ListaQuadra
        {
            set
            {
                BSQuadraDTO.Clear();
                BSQuadraDTO.DataSource = value;
                gvQuadras.BestFitColumns();
            }
        }

        public APL_QuadraDTO Quadra
        {
            get
            {
                // Each read refreshes the same instance with the client code and trimmed text, so
                // a row taken from the grid is updated in place.
                if (_quadra == null)
                {
                    _quadra = new APL_QuadraDTO();
                }

                _quadra.CodigoCliente = CodigoCliente;
                _quadra.Quadra = txtQuadra.Text.Trim();

                return _quadra;
            }
            set
            {
                // Stored before the null substitution: after Quadra = null, _quadra stays null and
                // the next read creates a fresh object.
                _quadra = value;

                if (value == null)
                {
                    value = new APL_QuadraDTO();
                }

                txtQuadra.Text = value.Quadra;

                // CodigoQuadra 0 shows SALVAR and disables EXCLUIR and LOTES; 5 shows ATUALIZAR
                // and enables both.
                btnSalvar.Text = value.CodigoQuadra > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoQuadra > 0;
                btnLotes.Enabled = value.CodigoQuadra > 0;
            }
        }

        private void frmQuadra_Load(object sender, EventArgs e)
        {
            Quadra = null;

            _negocios.RetornaListaQuadras();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarQuadra())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Quadra = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirQuadra())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void btnLotes_Click(object sender, EventArgs e)
        {
            // Skips when nothing with a positive code is selected.
            if (_quadra == null || _quadra.CodigoQuadra <= 0)
            {
                return;
            }

            using (frmLote frm = new frmLote())
            {
                frm.Quadra = _quadra;
                frm.ShowDialog();
            }
        }

        private void gvQuadras_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, so GetRow would not return a quadra for them.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                Quadra = (APL_QuadraDTO)gvQuadras.GetRow(e.RowHandle);
            }
        }
    }
}
