/*
 * Edits the receptors of one guard module. The constructor hands the form to the business object
 * as its view, and that object drives loading, saving and deleting through ListaReceptor, Receptor
 * and Modulo. A double-click on a grid row copies that receptor into the editors. The Receptor
 * getter then writes the editor values back into the same object.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Acesso.Classes;using System.Collections.Generic;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmPlacaLinearModuloReceptor : System.Windows.Forms.Form,IPlacaLinearModuloReceptorView
    {
        private PlacaLinearModuloReceptorNegocios _negocios;
        private PRO_LinearModuloReceptorDTO _receptor;
        private PRO_LinearModuloGuaritaDTO _modulo;

        public frmPlacaLinearModuloReceptor(PRO_LinearModuloGuaritaDTO pModuloGuarita)
        {
            InitializeComponent();
            _negocios = new PlacaLinearModuloReceptorNegocios(this);
            Modulo = pModuloGuarita;
        }

        /// <summary>
        /// Write-only: the grid's binding source is replaced with the given list and the visible
        /// columns are resized to fit it.
        /// </summary>
        public List<PRO_LinearModuloReceptorDTO> ListaReceptor
        {
            set
            {
                BSLinearModuloReceptorDTO.Clear();
                BSLinearModuloReceptorDTO.DataSource = value;
                gvReceptor.BestFitColumns();
            }
        }

        /// <summary>
        /// The getter reuses the object loaded by a row double-click, so fields without an editor
        /// stay as loaded while the edited ones are overwritten. After a clear, a new object is
        /// created instead.
        /// </summary>
        public PRO_LinearModuloReceptorDTO Receptor
        {
            get
            {
                if (_receptor == null)
                {
                    _receptor = new PRO_LinearModuloReceptorDTO();
                }
                _receptor.CodigoCliente = Modulo.CodigoCliente;
                _receptor.CodigoModulo = Modulo.CodigoModulo;
                _receptor.Descricao = txtDescricao.Text.Trim();
                _receptor.Tipo = cbxTipo.Text.Trim();
                // Editor index 0 holds address 1, so index 2 gives 3; with nothing selected, index
                // -1 gives 0.
                _receptor.Endereco = cbxEndereco.SelectedIndex + 1;
                _receptor.DescLeitor1 = txtDescLeitor1.Text.Trim();
                _receptor.DescLeitor2 = txtDescLeitor2.Text.Trim();
                _receptor.DescLeitor3 = txtDescLeitor3.Text.Trim();
                _receptor.DescLeitor4 = txtDescLeitor4.Text.Trim();
                return _receptor;
            }
            set
            {
                // The field keeps null so the next get builds a new object, while the editors show
                // the blank object created below.
                _receptor = value;
                if (value == null)
                {
                    value = new PRO_LinearModuloReceptorDTO();
                }
                txtDescricao.Text = value.Descricao;
                cbxTipo.Text = value.Tipo;
                // An address of 0 becomes index -1, which leaves the combo with no selection.
                cbxEndereco.SelectedIndex = value.Endereco - 1;
                txtDescLeitor1.Text = value.DescLeitor1;
                txtDescLeitor2.Text = value.DescLeitor2;
                txtDescLeitor3.Text = value.DescLeitor3;
                txtDescLeitor4.Text = value.DescLeitor4;
                // The button caption and delete availability depend on CodigoModulo, not
                // CodigoReceptor.
                btnSalvar.Text = value.CodigoModulo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoModulo > 0;
            }
        }

        public PRO_LinearModuloGuaritaDTO Modulo
        {
            get { return _modulo; }
            set { _modulo = value; }
        }

        private void frmPlacaLinearModuloReceptor_Load(object sender, EventArgs e)
        {
            // The addresses 1 to 8 must be added before the Receptor setter below sets
            // SelectedIndex.
            for (int i = 1; i <= 8; i++)
            {
                cbxEndereco.Properties.Items.Add(i);
            }
            _negocios.RetornaListaReceptores();
            Receptor = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarReceptor())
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
            Receptor = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirReceptor())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvReceptor_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, such as the auto filter row, so clicks on them
            // are ignored.
            if (e.RowHandle < 0)
            {
                return;
            }
            if ((e.Clicks == 2) && (e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                Receptor = (PRO_LinearModuloReceptorDTO)gvReceptor.GetRow(e.RowHandle);
            }
        }
    }
}
