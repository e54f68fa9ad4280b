/*
 * Lists PRO_LeitorFacialDTO records in a read-only grid and returns the one the user picks. The
 * form hands itself to CFaciaisNegocios as its ICFaciaisView. Data arrives through ListaFaciais,
 * and a double left-click on a data row sets FacialSelecionado, which ends a modal ShowDialog with
 * OK.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Consultas;
using Rennerio.Acesso.Negocios.Processador.Consultas;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Consultas
{
    /// <summary>
    /// Tela de consulta de leitores faciais.
    /// </summary>
    public partial class frmCFaciais : Form, ICFaciaisView
    {
        private CFaciaisNegocios _negocios;
        PRO_LeitorFacialDTO _leitorFacial;

        public List<PRO_LeitorFacialDTO> ListaFaciais
        {
            set
            {
                // Clears and rebinds the binding source, then best-fits the columns to the new
                // rows.
                BSLeitorFacialDTO.Clear();
                BSLeitorFacialDTO.DataSource = value;
                gvFaciais.BestFitColumns();
            }
        }

        public PRO_LeitorFacialDTO FacialSelecionado
        {
            get => _leitorFacial;
            set
            {
                _leitorFacial = value;
                // Under ShowDialog this closes the form with OK, so the caller can then read
                // FacialSelecionado.
                DialogResult = DialogResult.OK;
            }
        }

        public frmCFaciais()
        {
            InitializeComponent();
            _negocios = new CFaciaisNegocios(this);
        }

        private void gvFaciais_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // A left double-click is the only gesture that picks a reader.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    FacialSelecionado = (PRO_LeitorFacialDTO)gvFaciais.GetRow(e.RowHandle);
                }
            }
        }

        private void gvFaciais_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRO_LeitorFacialDTO facial = (PRO_LeitorFacialDTO)gvFaciais.GetRow(e.RowHandle);
                // Unlike fmrCCatracas, every non-null data row is tinted, with no per-row
                // condition.
                if (facial != null)
                {
                    e.Appearance.BackColor = Color.DarkGreen;
                }
            }
        }
    }
}
