/*
 * Edits and lists the messages of one unit, acting as the IRecadoView that RecadoNegocios is built
 * with. On load, the business object fills the grid and the editor is cleared. Double-clicking a
 * row loads that record into the editor. Save and Dar Baixa each call SalvarOuAtualizarRecado and
 * show a message based on its boolean result. _recado holds the record being edited between these
 * steps.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmRecado : Form, IRecadoView
    {
        #region ATRIBUTOS
        private RecadoNegocios _negocios;
        private APL_RecadoDTO _recado;
        #endregion

        #region PROPRIEDADES
        public APL_UnidadeDTO Unidade { get; set; }
        public APL_RecadoDTO Recado
        {
            get
            {
                // Unidade must be set before this getter runs, because its fields are copied into
                // the record on every read along with the trimmed title and description.
                if (_recado == null)
                {
                    _recado = new APL_RecadoDTO();
                }
                _recado.CodigoCliente = Unidade.CodigoCliente;
                _recado.Unidade = Unidade.Unidade;
                _recado.Bloco = Unidade.Bloco;
                _recado.IDBloco = Unidade.IDScondBloco;
                _recado.IDUnidade = Unidade.IDScond;
                _recado.Titulo = txtTitulo.Text.Trim();
                _recado.Descricao = rtxtDescricao.Text.Trim();
                // A CodigoRecado of 0 marks a new record, so only new records get the current time
                // and status "A". Existing records keep their own values.
                if (_recado.CodigoRecado == 0)
                {
                    _recado.DataHoraGerou = DateTime.Now;
                    _recado.Status = "A";
                }
                return _recado;
            }
            set
            {
                // The field keeps the null, so the next read of Recado creates a fresh record. The
                // local value is replaced only so the controls can be cleared.
                _recado = value;
                if (value == null)
                {
                    value = new APL_RecadoDTO();
                }
                txtTitulo.Text = value.Titulo;
                rtxtDescricao.Text = value.Descricao;
                // An existing record (code above 0) can only be closed, and a new one can only be
                // saved.
                btnDarBaixa.Enabled = value.CodigoRecado > 0;
                btnSalvar.Enabled = value.CodigoRecado == 0;
            }
        }
        public System.Collections.Generic.List<APL_RecadoDTO> ListaRecado
        {
            set
            {
                // Replaces the grid's data with the given list and then fits the columns to their
                // content.
                BSRecadoDTO.Clear();
                BSRecadoDTO.DataSource = value;
                gvRecado.BestFitColumns();
            }
        }
        #endregion

        #region CONSTRUTOR
        public frmRecado(APL_UnidadeDTO pUnidade = null)
        {
            InitializeComponent();
            _negocios = new RecadoNegocios(this);
            Unidade = pUnidade;
        }
        #endregion

        #region EVENTOS

        private void frmRecado_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaRecados();
            // Clears the editor after the list loads, which enables Save and disables Dar Baixa.
            Recado = null;
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarRecado())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao tentar salvar!", "Atenção");
            }
        }
        private void btnDarBaixa_Click(object sender, EventArgs e)
        {
            // Dar Baixa is enabled only after a record with a code above 0 has been loaded, so
            // _recado is not null here. Setting "F" changes only the status before the record is
            // saved again.
            _recado.Status = "F";
            if (_negocios.SalvarOuAtualizarRecado())
            {
                XtraMessageBox.Show("Baixa dada com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Não foi possivel dar baixa!", "Atenção");
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Recado = null;
        }
        #endregion

        private void gvRecado_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, such as the auto-filter row, are skipped. Only a
                // left-button double-click loads the row into the editor.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Recado = (APL_RecadoDTO)gvRecado.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
    }
}
