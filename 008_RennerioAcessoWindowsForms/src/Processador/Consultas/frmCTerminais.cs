/*
 * Lists PRO_TerminalBiometricoDTO records in a read-only grid so the user can pick one terminal.
 * CTerminaisNegocios receives this form as its view and can supply the rows through
 * ListaTerminais. A left double-click on a data row assigns TerminalSelecionado, whose setter sets
 * DialogResult to OK. That closes the form when it is shown with ShowDialog, leaving the chosen
 * terminal in TerminalSelecionado for the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios.Processador.Consultas;
using Rennerio.Acesso.Interfaces.Processador.Consultas;
using System.Drawing;

namespace Rennerio.Acesso.WindowsForms.Processador.Consultas {
    public partial class frmCTerminais : Form, ICTerminaisView {
        
        #region Attributes

        private CTerminaisNegocios _negocios;
        private PRO_TerminalBiometricoDTO _terminal;

        #endregion

        #region Constructor

        public frmCTerminais() {
            InitializeComponent();

            _negocios = new CTerminaisNegocios(this);
        }

        #endregion

        #region ICTerminaisView Members
        /// <summary>
        /// The binding source is cleared before it is rebound. Columns are then best-fitted, since
        /// automatic column width is disabled in the designer.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> ListaTerminais {
            set {
                BSTerminalBiometricoDTO.Clear();
                BSTerminalBiometricoDTO.DataSource = value;
                gvTerminais.BestFitColumns();
            }
        }

        public PRO_TerminalBiometricoDTO TerminalSelecionado {
            get => _terminal;

            // The selection and the dialog's close are coupled: any assignment, even of null, sets
            // DialogResult to OK.
            set {
                _terminal = value;
                DialogResult = DialogResult.OK;
            }

        }
        #endregion

        #region Form Events

        private void frmCTerminais_Load(object sender, EventArgs e) {
        }
        #endregion

        #region gvTerminais Events
        private void gvTerminais_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            // The auto-filter row and other non-data rows have negative handles and are skipped.
            // Only a left-button double-click selects a row.
            if (e.RowHandle < 0) return;
            if (e.Clicks != 2 ||
                e.Button != MouseButtons.Left) return;

            TerminalSelecionado = (PRO_TerminalBiometricoDTO)gvTerminais.GetRow(e.RowHandle);
        }

        /// <summary>
        /// Rows with PontoDeColeta set get a dark green background. A null row object, which GetRow
        /// can return, is left unstyled.
        /// </summary>
        private void gvTerminais_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            if (e.RowHandle < 0) return;
            var terminal = (PRO_TerminalBiometricoDTO)gvTerminais.GetRow(e.RowHandle);
            if (terminal == null) return;

            if (terminal.PontoDeColeta) {
                e.Appearance.BackColor = Color.DarkGreen;
            }
        }
        #endregion
    }
}
