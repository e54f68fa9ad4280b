/*
 * Edits portaria records through PortariaNegocios, which receives this form as its IPortariaView.
 * The Salvar, Excluir and load handlers only call that object and report its boolean result. The
 * Portaria property turns the two text boxes into a DTO and back, and the write-only ListaPortaria
 * property refills the grid. Double-clicking a grid row loads it into the fields; loading the form
 * or pressing Limpar clears them.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmPortaria : Form, IPortariaView
    {
        PortariaNegocios _negocios;
        /// <summary>
        /// Holds the record being edited, so the Codigo of a record loaded from the grid is kept
        /// when the fields are read back.
        /// </summary>
        ADM_PortariaDTO _portaria;

        public frmPortaria()
        {
            InitializeComponent();

            _negocios = new PortariaNegocios(this);
        }

        /// <summary>
        /// Clears the binding source before assigning the new list, then resizes the columns to fit
        /// the new rows.
        /// </summary>
        public List<ADM_PortariaDTO> ListaPortaria
        {
            set
            {
                BSPortariaDTO.Clear();
                BSPortariaDTO.DataSource = value;
                gvPortarias.BestFitColumns();
            }
        }

        public ADM_PortariaDTO Portaria
        {
            get
            {
                // After a clear this is null, so a new DTO is created, and its Codigo drives the
                // SALVAR/ATUALIZAR label below.
                if (_portaria == null)
                {
                    _portaria = new ADM_PortariaDTO();
                }

                // Trims the input, so "  Guarita 1 " is read back as "Guarita 1".
                _portaria.Descricao = txtDescricao.Text.Trim();
                _portaria.NomePC = txtNomePC.Text.Trim();

                return _portaria;
            }
            set
            {
                // Stores the value before the null substitute below, so clearing leaves _portaria
                // null.
                _portaria = value;

                if (value == null)
                {
                    value = new ADM_PortariaDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtNomePC.Text = value.NomePC;

                // A loaded record with Codigo 5 shows "ATUALIZAR" and enables Excluir; a null or
                // unsaved record shows "SALVAR" and disables Excluir.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        private void frmPortaria_Load(object sender, EventArgs e)
        {
            // Resets the fields and buttons before the list is requested.
            Portaria = null;

            _negocios.RetornaListaPorteiros();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarPorteiro())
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
            Portaria = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirPorteiro())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvPortarias_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, so clicks on them are ignored.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                Portaria = (ADM_PortariaDTO)gvPortarias.GetRow(e.RowHandle);
            }
        }
    }
}
