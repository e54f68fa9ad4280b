/*
 * Lets the user edit a client's holidays. The form passes itself to FeriadoNegocios as an
 * IFeriadoView, and then calls RetornaLista on load and SalvarOuAtualizar or Excluir from the
 * buttons. The view members carry the data: ListaFeriado fills the grid, and Feriado either reads
 * the editors into a cached DTO or writes a DTO into them. Each DTO that is read gets the current
 * CodigoCliente.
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
    public partial class frmFeriado : Form, IFeriadoView
    {
        FeriadoNegocios _negocios;
        int _codigoCliente = 0;
        /// <summary>
        /// Holds the last DTO set through Feriado, or the one created on the first read. The getter
        /// reuses it, so a record picked in the grid keeps its Codigo and any fields the editors
        /// don't show.
        /// </summary>
        APL_FeriadoDTO _feriado;

        public frmFeriado()
        {
            InitializeComponent();

            _negocios = new FeriadoNegocios(this);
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

        public List<APL_FeriadoDTO> ListaFeriado
        {
            set
            {
                // The old rows are cleared before the new list is bound, and the columns are then
                // re-fitted to the new content.
                BSFeriadoDTO.Clear();
                BSFeriadoDTO.DataSource = value;
                gvFeriados.BestFitColumns();
            }
        }

        public APL_FeriadoDTO Feriado
        {
            get
            {
                // The DTO is created only once. Every later read overwrites this same instance, so
                // a caller still holding an earlier result also sees the new edits.
                if (_feriado == null)
                {
                    _feriado = new APL_FeriadoDTO();
                }

                _feriado.CodigoCliente = CodigoCliente;
                // The description is trimmed and the time part is dropped: "  Natal " entered with
                // 25/12 14:30 gives "Natal" and 25/12 00:00.
                _feriado.Descricao = txtDescricao.Text.Trim();
                _feriado.Data = dtData.DateTime.Date;
                _feriado.RepeteAnual = ckRepeteAnual.Checked;

                return _feriado;
            }
            set
            {
                // The raw value is stored, so setting null clears the cache and the next read
                // builds a fresh DTO.
                _feriado = value;

                // A null value still needs something to show in the editors, so it gets today's
                // date and otherwise the DTO's defaults.
                if (value == null)
                {
                    value = new APL_FeriadoDTO();
                    value.Data = DateTime.Today;
                }

                txtDescricao.Text = value.Descricao;
                dtData.DateTime = value.Data;
                ckRepeteAnual.Checked = value.RepeteAnual;

                // A Codigo above zero marks a stored record: the button reads ATUALIZAR and
                // deleting is enabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        private void frmFeriado_Load(object sender, EventArgs e)
        {
            Feriado = null;

            _negocios.RetornaLista();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizar())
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
            Feriado = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.Excluir())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvFeriados_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are non-data rows, such as group rows, which can't be cast to the
            // DTO.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Only a left double-click loads the row into the editors.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                Feriado = (APL_FeriadoDTO)gvFeriados.GetRow(e.RowHandle);
            }
        }
    }
}
