/*
 * Edits the modules of one Bravas board, whose code comes in through the constructor. The form is
 * the view handed to PlacaBravasModuloNegocios, and it calls that object to list, save or delete
 * modules. The Modulo property moves data between the two text boxes and a cached DTO, ListaModulo
 * fills the grid, and a double-click on a row loads that module back into the fields.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmPlacaBravasModulo : Form, IPlacaBravasModuloView
    {
        private PlacaBravasModuloNegocios _negocios;
        /// <summary>
        /// Cached DTO, where null means a new module. Reusing it keeps CodigoModulo when a grid row
        /// was loaded.
        /// </summary>
        private PRO_PlacaBravasModuloDTO _modulo = null;

        public PRO_PlacaBravasModuloDTO Modulo
        {
            get
            {
                if (_modulo == null)
                {
                    _modulo = new PRO_PlacaBravasModuloDTO();
                }

                // Every read copies CodigoCliente and CodigoPlaca, so the current property values
                // are always stamped on the DTO.
                _modulo.CodigoCliente = CodigoCliente;
                _modulo.CodigoPlaca = CodigoPlaca;
                _modulo.Descricao = txtDescricao.Text.Trim();
                _modulo.TipoModulo = txtTipoModulo.Text.Trim();

                return _modulo;
            }
            set
            {
                // Assigned before the null substitution, so clearing makes the next read create a
                // fresh DTO.
                _modulo = value;

                if (value == null)
                {
                    value = new PRO_PlacaBravasModuloDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtTipoModulo.Text = value.TipoModulo;

                // CodigoModulo above 0 means a stored module. The button reads ATUALIZAR and
                // deletion is enabled. Otherwise the button reads SALVAR and deletion is off.
                btnSalvar.Text = value.CodigoModulo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoModulo > 0;
            }
        }

        public List<PRO_PlacaBravasModuloDTO> ListaModulo
        {
            set
            {
                BSPlacaBravasModuloDTO.Clear();
                BSPlacaBravasModuloDTO.DataSource = value;
            }
        }

        public int CodigoCliente { get; set; }

        public int CodigoPlaca { get; set; }

        public frmPlacaBravasModulo(int pCodigoPlaca)
        {
            InitializeComponent();

            // Set after InitializeComponent and before the business object is built with this form
            // as its view.
            this.CodigoPlaca = pCodigoPlaca;

            _negocios = new PlacaBravasModuloNegocios(this);
        }

        private void frmPlacaBravasModulo_Load(object sender, EventArgs e)
        {
            // Resets the fields and buttons to the new-module state before the list is loaded.
            Modulo = null;

            _negocios.RetornaListaModulos();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.SalvarOuAtualizarModulo())
                {
                    XtraMessageBox.Show("Salvo com sucesso.");
                    return;
                }
                XtraMessageBox.Show("Erro ao salvar.");
            }
            catch (Exception ex)
            {
                // Exceptions reach only debug output, and no message is shown.
                Debug.Print(ex.Message);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Modulo = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirModulo())
                {
                    XtraMessageBox.Show("Excluido com sucesso");
                    return;
                }
                XtraMessageBox.Show("Erro ao excluir");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void gvModulos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles mark special grid rows that hold no module.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left & e.Clicks == 2)
                    {
                        // Only a left double-click loads the row. The row's own object is kept, so
                        // later reads of Modulo write into it.
                        Modulo = (PRO_PlacaBravasModuloDTO)gvModulos.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
