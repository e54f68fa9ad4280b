/*
 * Shows PRO_IdemiaMorphoDTO records in a read-only grid and returns the one the user
 * double-clicks. The business object built in the constructor gets the form as its view and can
 * fill the list through ListaMorphos. Setting MorphoSelecionado stores the row and sets
 * DialogResult to OK, which closes a form opened with ShowDialog. The caller then reads the choice
 * back.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Consultas;
using Rennerio.Acesso.Negocios.Processador.Consultas;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Consultas {
    public partial class frmCMorphos : Form, ICMorphoView {
        
        #region Attributes

        private CMorphoNegocios _negocios;
        private PRO_IdemiaMorphoDTO _morpho;

        #endregion

        #region Constructor

        public frmCMorphos() {
            InitializeComponent();

            _negocios = new CMorphoNegocios(this);
            
        }

        #endregion

        #region ICMorphoView Members
        /// <summary>
        /// Column widths are fitted to the new data because the grid view has ColumnAutoWidth
        /// turned off.
        /// </summary>
        public List<PRO_IdemiaMorphoDTO> ListaMorphos {
            set {
                BSIdemiaMorphoDTO.Clear();
                BSIdemiaMorphoDTO.DataSource = value;
                gvMorphos.BestFitColumns();
            }
        }

        public PRO_IdemiaMorphoDTO MorphoSelecionado {
            get => _morpho;

            // Setting OK here closes a modal form, so a selection always ends the dialog.
            set {
                _morpho = value;
                DialogResult = DialogResult.OK;
            }

        }
        #endregion

        #region Form Events

        private void frmCMorphos_Load(object sender, EventArgs e) {
        }
        #endregion

        #region gvMorphos Events
        private void gvMorphos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            // Negative handles are not data rows, for example the auto-filter row. Single clicks
            // and right double-clicks are ignored.
            if (e.RowHandle < 0) return;
            if (e.Clicks != 2 ||
                e.Button != MouseButtons.Left) return;

            MorphoSelecionado = (PRO_IdemiaMorphoDTO)gvMorphos.GetRow(e.RowHandle);
        }

        private void gvMorphos_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            if (e.RowHandle < 0) return;
            var morpho = (PRO_IdemiaMorphoDTO)gvMorphos.GetRow(e.RowHandle);
            if (morpho == null) return;

            // Rows whose PontoDeColeta is true are painted dark green. All other rows keep the
            // grid's default color.
            if (morpho.PontoDeColeta) {
                e.Appearance.BackColor = Color.DarkGreen;
            }
        }
        #endregion
    }
}
