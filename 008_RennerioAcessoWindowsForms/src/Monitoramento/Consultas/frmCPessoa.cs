/*
 * A person lookup dialog: the form hands itself to CPessoaNegocios as its view, and the list to
 * show and a find text arrive from outside through the write-only ListaPessoas and FiltraPessoa
 * setters, since the Load handler does nothing. A left double-click on a data row stores that row
 * in PessoaSelecionada, whose setter also sets DialogResult to OK, closing a modal dialog so the
 * caller can read the chosen person.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;
using Rennerio.Acesso.Negocios.Monitoramento.Consultas;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCPessoa : Form, ICPessoaView
    {
        public frmCPessoa()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the grid and binding source already exist when
            // the business object gets this view.
            _negocios = new CPessoaNegocios(this);
        }

        private CPessoaNegocios _negocios;
        private APL_PessoaDTO _pessoa;

        public List<APL_PessoaDTO> ListaPessoas
        {
            set
            {
                // Clears the old rows before rebinding, then fits column widths to the new data.
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
                gvPessoa.BestFitColumns();
            }
        }

        public APL_PessoaDTO PessoaSelecionada
        {
            get
            {
                return _pessoa;
            }

            set
            {
                _pessoa = value;
                // Assigning DialogResult closes a form shown with ShowDialog, so any assignment
                // ends the lookup.
                this.DialogResult = DialogResult.OK;
            }
        }

        public string FiltraPessoa
        {
            set
            {
                // Puts the text in the grid's find panel and opens it, so only matching rows show.
                gvPessoa.FindFilterText = value;
                gvPessoa.ShowFindPanel();
            }
        }

        private void frmCPessoa_Load(object sender, EventArgs e)
        {
            
        }

        private void gvPessoa_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles mark non-data rows, such as the auto filter row this grid shows,
            // which have no DTO to cast.
            if (e.RowHandle >= 0)
            {
                if ((e.Clicks == 2) && (e.Button == MouseButtons.Left))
                {
                    PessoaSelecionada = (APL_PessoaDTO)gvPessoa.GetRow(e.RowHandle);
                }
            }
        }
    }
}
