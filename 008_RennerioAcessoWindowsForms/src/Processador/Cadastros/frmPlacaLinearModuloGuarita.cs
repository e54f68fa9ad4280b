/*
 * Edits one client's guard modules. The form passes itself to the business object, which loads the
 * list, saves and deletes. The grid shows the modules and the text fields hold the record being
 * edited. A left double-click on a row loads that record into the fields. Load and the clear
 * button reset the form to a blank new record.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmPlacaLinearModuloGuarita : Form, IPlacaLinearModuloGuaritaView
    {
        private PlacaLinearModuloGuaritaNegocios _negocios;
        private int _codigoCliente;
        /// <summary>
        /// Record being edited, or null for a new one. The getter reuses this object, so a record
        /// picked from the grid keeps its CodigoModulo when it is saved again.
        /// </summary>
        private PRO_LinearModuloGuaritaDTO _moduloGuarita;

        public frmPlacaLinearModuloGuarita(int pCodigoCliente)
        {
            InitializeComponent();
            // Created after InitializeComponent because it receives this form as its view.
            _negocios = new PlacaLinearModuloGuaritaNegocios(this);
            CodigoCliente = pCodigoCliente;
        }
        public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }
        public List<PRO_LinearModuloGuaritaDTO> ListaModulosGuarita
        {
            set
            {
                // Clears the old rows before binding the new list. BestFitColumns then sizes the
                // columns to the new rows, since automatic column width is turned off.
                BSLinearModuloGuaritaDTO.Clear();
                BSLinearModuloGuaritaDTO.DataSource = value; 
                gvModulo.BestFitColumns();
            }
        }
        public PRO_LinearModuloGuaritaDTO ModuloGuarita
        {
            get
            {
                if (_moduloGuarita == null)
                {
                    _moduloGuarita = new PRO_LinearModuloGuaritaDTO();
                }
                // Each read copies the trimmed field text onto the stored object. ContactIDPanico
                // is always set to the fixed value shown.
                _moduloGuarita.CodigoCliente = CodigoCliente;
                _moduloGuarita.ContactIDPanico = "E130";
                _moduloGuarita.Descricao = txtDescricao.Text.Trim();
                _moduloGuarita.Host = txtHost.Text.Trim();
                _moduloGuarita.PortaTCP1 = txtPortaTCP1.Text.Trim();
                _moduloGuarita.PortaTCP2 = txtPortaTCP2.Text.Trim();
                _moduloGuarita.PortaWeb = txtPortaWeb.Text.Trim();
                
                return _moduloGuarita;
            }

            set
            {
                // The field is stored before null is replaced. A null therefore stays null, and
                // the next getter call builds a fresh record. The empty record only clears the
                // fields.
                _moduloGuarita = value;
                if (value == null)
                {
                    value = new PRO_LinearModuloGuaritaDTO();
                }
                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtPortaTCP1.Text = value.PortaTCP1;
                txtPortaTCP2.Text = value.PortaTCP2;
                txtPortaWeb.Text = value.PortaWeb;
                // A positive CodigoModulo marks a stored record. For example, 0 gives SALVAR with
                // delete disabled, while 7 gives ATUALIZAR with delete enabled.
                btnSalvar.Text = value.CodigoModulo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoModulo > 0;
            }
        }

        private void frmPlacaLinearModuloGuarita_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaModulos();
            btnAdicionarReceptores.Visible = _negocios.ValidaPermiteAcessoTela("EQUIP. - PLACAS - LINEAR - GUARITA - RECEPTOR");
            ModuloGuarita = null;
        }

        private void btnAdicionarReceptores_Click(object sender, EventArgs e)
        {
            // btnExcluir.Enabled works as the "record already saved" flag, because the setter
            // enables it only when CodigoModulo is positive.
            if (btnExcluir.Enabled)
            {
                using (frmPlacaLinearModuloReceptor frm = new frmPlacaLinearModuloReceptor(ModuloGuarita))
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Salve o modulo primeiro", "Atenção");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarModulo())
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
            ModuloGuarita = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirModulo())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvModulo_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are not data rows, such as the auto-filter row, so clicks on them
            // are ignored.
            if (e.RowHandle < 0)
            { return; }
            if (e.Clicks == 2)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ModuloGuarita = (PRO_LinearModuloGuaritaDTO)gvModulo.GetRow(e.RowHandle);
                }
            }
        }
    }
}
