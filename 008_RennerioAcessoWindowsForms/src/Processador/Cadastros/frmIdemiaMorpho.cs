/*
 * Edits the device records of type PRO_IdemiaMorphoDTO for one client code, acting as the
 * IIdemiaMorphoView that IdemiaMorphoNegocios reads and fills through CodigoCliente, Morpho and
 * ListaMorpho. On load the editor is cleared and the business object is asked for the list. Save
 * and delete hand the work to it and show a message chosen by its bool result. A double-click on a
 * grid row loads that record into the editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros {
    public partial class frmIdemiaMorpho : Form, IIdemiaMorphoView {
        #region Fields
        /// <summary>
        /// Built after InitializeComponent, so the controls exist when the business object reads
        /// the view.
        /// </summary>
        private IdemiaMorphoNegocios _negocios;
        private PRO_IdemiaMorphoDTO _morpho;
        private int _codigoCliente = 0;
        #endregion

        #region Properties
        public int CodigoCliente {
            get {
                return _codigoCliente;
            }
            set {
                _codigoCliente = value;
            }
        }

        /// <summary>
        /// Reuses _morpho rather than building a new DTO, so a record loaded by the setter keeps
        /// fields the form does not show, such as Codigo, when it is saved.
        /// </summary>
        public PRO_IdemiaMorphoDTO Morpho {
            get {
                if (_morpho == null) {
                    _morpho = new PRO_IdemiaMorphoDTO();
                }
                _morpho.CodigoCliente = CodigoCliente;
                _morpho.Descricao = txtDescricao.Text.Trim();
                _morpho.Host = txtHost.Text.Trim();
                _morpho.SenhaAcesso = txtSenha.Text.Trim();
                _morpho.PortaIntegracao = txtPortaIntegracao.Text.Trim();
                _morpho.PortaWeb = txtPortaWeb.Text.Trim();
                _morpho.PontoDeColeta = ckPontoDeColeta.Checked;

                return _morpho;
            }
            set {
                _morpho = value;

                // _morpho stays null while the controls are filled from a blank DTO, so the next
                // get starts a fresh record.
                if (value == null) {
                    value = new PRO_IdemiaMorphoDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtSenha.Text = value.SenhaAcesso;
                txtPortaIntegracao.Text = value.PortaIntegracao;
                txtPortaWeb.Text = value.PortaWeb;
                ckPontoDeColeta.Checked = value.PontoDeColeta;

                // Codigo marks a stored record: with 7 the button reads ATUALIZAR and delete is
                // enabled; with 0 it reads SALVAR and delete is disabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        public List<PRO_IdemiaMorphoDTO> ListaMorpho {
            set {
                BSIdemiaMorphoDTO.Clear();
                BSIdemiaMorphoDTO.DataSource = value;
                // Sizes the columns to the newly bound rows.
                gvMorpho.BestFitColumns();
            }
        }
        #endregion

        #region Constructor
        public frmIdemiaMorpho(int pCodigoCliente = 0) {
            InitializeComponent();
            _negocios = new IdemiaMorphoNegocios(this);
            CodigoCliente = pCodigoCliente;
        }
        #endregion

        #region Events
        #region Form
        private void frmIdemiaMorpho_Load(object sender, EventArgs e) {
            // Clears the editor first so the form opens in new-record mode.
            Morpho = null;
            _negocios.RetornaListaMorpho();
        }
        #endregion

        #region Buttons
        private void btnSalvar_Click(object sender, EventArgs e) {
            if (_negocios.SalvarOuAtualizarMorpho()) {
                XtraMessageBox.Show("Salvo com sucesso", "Atenção");
            } else {
                XtraMessageBox.Show("Erro ao salvar", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e) {
            Morpho = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e) {
            if (_negocios.ExcluirMorpho()) {
                XtraMessageBox.Show("Excluido com sucesso", "Atenção");
            } else {
                XtraMessageBox.Show("Erro ao excluir", "Atenção");
            }
        }
        #endregion

        #region GridView
        private void gvMorpho_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            // Negative handles are not data rows, such as the auto-filter row, so they are
            // ignored.
            if (e.RowHandle < 0) {
                return;
            }
            if (e.Button == MouseButtons.Left && e.Clicks == 2) {
                // GetRow hands back the bound list object itself, so the getter later writes edits
                // into that same instance.
                Morpho = (PRO_IdemiaMorphoDTO)gvMorpho.GetRow(e.RowHandle);
            }
        }
        #endregion
        #endregion
    }
}
