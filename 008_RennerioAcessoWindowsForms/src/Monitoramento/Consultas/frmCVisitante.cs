/*
 * Shows a read-only visitor list in a grid and returns the row the user double-clicks. The
 * business object receives this form as its view, and ListaVisitantes replaces the bound rows.
 * Setting VisitanteSelecionado stores the choice and sets DialogResult to OK, which closes the
 * form when it was opened with ShowDialog.
 */
using DevExpress.XtraEditors;
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;
using Rennerio.Acesso.Negocios.Monitoramento.Consultas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCVisitante : Form,ICVisitanteView
    {
        CVisitanteNegocios _negocios;
        APL_VisitanteDTO _visitante;
        public frmCVisitante()
        {
            InitializeComponent();
            _negocios = new CVisitanteNegocios(this);
        }
        public List<APL_VisitanteDTO> ListaVisitantes
        {
            set
            {
                BSVisitanteDTO.Clear();
                BSVisitanteDTO.DataSource = value;
                gvVisitante.BestFitColumns();
            }
        }

        public APL_VisitanteDTO VisitanteSelecionado
        {
            get
            {
                return _visitante;
            }
            set
            {
                _visitante = value;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        private void gvVisitante_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles, like the auto filter row, are skipped, so only a left double-click
            // on a real data row picks a visitor.
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    VisitanteSelecionado = (APL_VisitanteDTO)gvVisitante.GetRow(e.RowHandle);
                }
            }
        }

        private void frmCVisitante_Load(object sender, EventArgs e)
        {
            // Opens the find panel empty on load, so the user can start searching straight away.
            gvVisitante.FindFilterText = "";
            gvVisitante.ShowFindPanel();
        }
    }
}
