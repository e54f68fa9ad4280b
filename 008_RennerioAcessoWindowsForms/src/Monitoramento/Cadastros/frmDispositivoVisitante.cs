/*
 * A form for editing visitor tag devices: the business object gets this form as its view, the
 * visitor person is fetched once at construction, and the grid lists that person's devices. The
 * editor controls and one cached DTO are synchronised through the Dispositivo property. Save and
 * delete pass Pessoa to the business object and report its boolean result in a message box.
 * Double-clicking a grid row loads that DTO into the editor, and clearing resets it to a new
 * record.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmDispositivoVisitante : Form, IDispositivoVisitanteView
    {
        /// <summary>
        /// Holds the DTO last loaded by the setter, so saving an edited grid row reuses that
        /// instance and keeps fields the editor does not show, such as CodigoDispositivo.
        /// </summary>
        APL_DispositivoDTO _dispositivo;
        DispositivoVisitanteNegocios _negocios;

        public APL_PessoaDTO Pessoa { get; set; }
        public APL_DispositivoDTO Dispositivo
        {
            // Never returns null: a new DTO is created and cached on first read, and every read
            // copies the current control values into the same instance.
            get
            {
                if (_dispositivo == null)
                {
                    _dispositivo = new APL_DispositivoDTO();
                }
                _dispositivo.Descricao = txtDescricao.Text.Trim();
                _dispositivo.Facility = txtFacility.Text.Trim();
                _dispositivo.Code = txtCode.Text.Trim();
                _dispositivo.DataValidadeInicial = dtValidadeIni.DateTime;
                _dispositivo.DataValidadeFinal = dtValidadeFin.DateTime;
                _dispositivo.Marca = cbxMarca.Text.Trim();
                _dispositivo.Bloqueado = ckBloqueado.Checked;
                _dispositivo.Panico = ckPanico.Checked;
                // TipoDispositivo is fixed at "TAG", so this branch always runs and reads Pessoa,
                // which must be set before the getter is used.
                if (TipoDispositivo == "TAG")
                {
                    _dispositivo.Tipo = "CARTÃO - TAG";
                    _dispositivo.CodigoPessoa = Pessoa.CodigoPessoa;
                    _dispositivo.CodigoRota = Pessoa.CodigoRota;
                    _dispositivo.Unidade = Pessoa.Unidade;
                    _dispositivo.CodigoCliente = Pessoa.CodigoCliente;
                }
                _dispositivo.Observacao = rtxtObservacoes.Text.Trim();

                return _dispositivo;
            }
            set
            {
                // The original value, possibly null, is stored before the substitution below.
                // After a clear, _dispositivo stays null and the next read creates a fresh DTO.
                _dispositivo = value;
                if (value == null)
                {
                    value = new APL_DispositivoDTO();
                }
                txtDescricao.Text = value.Descricao;
                txtFacility.Text = value.Facility;
                txtCode.Text = value.Code;
                dtValidadeIni.DateTime = value.DataValidadeInicial;
                dtValidadeFin.DateTime = value.DataValidadeFinal;
                cbxMarca.Text = value.Marca;
                ckBloqueado.Checked = value.Bloqueado;
                ckPanico.Checked = value.Panico;
                rtxtObservacoes.Text = value.Observacao;
                // For example, CodigoDispositivo 0 shows "SALVAR" with delete disabled, and 12
                // shows "ATUALIZAR" with delete enabled.
                btnSalvar.Text = value.CodigoDispositivo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoDispositivo > 0;
            }
        }
        public List<APL_DispositivoDTO> ListaDispositivo
        {
            set
            {
                BSDispositivo.Clear();
                BSDispositivo.DataSource = value;
                // The grid view has ColumnAutoWidth off, so columns are re-fitted to each new
                // list.
                gvDispositivos.BestFitColumns();
            }
        }

        private string TipoDispositivo = "TAG";

        public frmDispositivoVisitante()
        {
            InitializeComponent();
            // The business object is created before Pessoa is fetched, and Pessoa must be set
            // before Load asks for the list.
            _negocios = new DispositivoVisitanteNegocios(this);
            Pessoa = _negocios.RetornaPessoaVisitante();
        }

        private void frmDispositivoVisitante_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaDispositivos(Pessoa, TipoDispositivo);
            Dispositivo = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarDispositivo(Pessoa))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Dispositivo = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirDispositivo(Pessoa))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void dgvDispositivos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are not data rows; they include the auto-filter row the grid shows.
            if (e.RowHandle < 0) return;
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                Dispositivo = (APL_DispositivoDTO)gvDispositivos.GetRow(e.RowHandle);
            }
        }
    }
}
