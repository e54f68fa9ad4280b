/*
 * Shows cameras in a read-only grid and returns the one the user double-clicks as the dialog
 * result. Its Load handler is empty, so rows appear only when the CCameraNegocios created with
 * this form as its view assigns ListaCameras. Unlike the block picker, the CameraSelecionada
 * setter does not close the form; the row-click handler sets DialogResult itself.
 */
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCCamera : System.Windows.Forms.Form, Interfaces.Monitoramento.Consultas.ICCameraView
    {
        public frmCCamera()
        {
            InitializeComponent();
            _negocios = new Negocios.Monitoramento.Consultas.CCameraNegocios(this);
        }

        #region ICCameraView Members

        public Classes.PRO_CameraDTO CameraSelecionada
        {
            get
            {
                return _camera;
            }
            set
            {
                _camera = value;
            }
        }

        public System.Collections.Generic.List<Classes.PRO_CameraDTO> ListaCameras
        {
            set 
            {
                BSCameraDTO.Clear();
                BSCameraDTO.DataSource = value;
                // Columns are resized to fit the new list each time it is assigned.
                gvCameras.BestFitColumns();
            }
        }

        #endregion

        private void frmCCamera_Load(object sender, EventArgs e)
        {
            
        }
        private void gvCameras_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        CameraSelecionada = (Classes.PRO_CameraDTO)gvCameras.GetRow(e.RowHandle);
                        // Set after CameraSelecionada, so a caller reading it after ShowDialog
                        // returns OK finds the clicked row.
                        base.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors only go to debug output, and the dialog stays open.
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
    }
}
