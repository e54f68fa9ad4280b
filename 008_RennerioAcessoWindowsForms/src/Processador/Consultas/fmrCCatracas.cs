/*
 * Lists PRO_CatracaDTO records in a read-only grid and returns the one the user picks. The form
 * hands itself to CCatracasNegocios as its ICatracaView. Data arrives through ListaCatracas, and a
 * double left-click on a data row stores that row in CatracaSelecionada, which ends a modal
 * ShowDialog with OK.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Consultas;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Consultas
{
    /// <summary>
    /// Tela de consulta de terminais / catracas.
    /// </summary>
    public partial class fmrCCatracas : Form, ICatracaView
    {
        private CCatracasNegocios _negocios;
        PRO_CatracaDTO _terminal;

        public List<PRO_CatracaDTO> ListaCatracas
        {
            set
            {
                // Clears and rebinds the grid to the new list, then sizes the columns to the new
                // content.
                BSCatracaDTO.Clear();
                BSCatracaDTO.DataSource = value;
                gvTerminais.BestFitColumns();
            }
        }

        public PRO_CatracaDTO CatracaSelecionada
        {
            get => _terminal;
            set
            {
                _terminal = value;
                // When the form is shown with ShowDialog, this closes it, so the caller can then
                // read CatracaSelecionada.
                DialogResult = DialogResult.OK;
            }
        }

        public fmrCCatracas()
        {
            InitializeComponent();
            // This comes after InitializeComponent so the grid and binding source exist before
            // anything sets ListaCatracas.
            _negocios = new CCatracasNegocios(this);
        }

        private void frmCTerminais_Load(object sender, EventArgs e)
        {
        }

        private void gvTerminais_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles mark non-data rows such as the auto-filter row, so those are never
            // picked.
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    CatracaSelecionada = (PRO_CatracaDTO)gvTerminais.GetRow(e.RowHandle);
                }
            }
        }

        private void gvTerminais_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRO_CatracaDTO terminal = (PRO_CatracaDTO)gvTerminais.GetRow(e.RowHandle);
                if (terminal != null)
                {
                    // Only rows whose PontoDeColeta is true get the dark green background.
                    if (terminal.PontoDeColeta == true)
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                    }
                }
            }
        }
    }
}
