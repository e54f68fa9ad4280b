/*
 * Edits the cameras of one DVR: the combo offers slot numbers 1 to the DVR's camera count, and
 * picking a number asks CameraNegocios, which is built with this form as its view, for the camera
 * in that slot; the Camera setter then shows it in the editor. Save and delete also go through
 * CameraNegocios, and after each success the current slot is reloaded. The grid is filled through
 * ListaCamera, and double-clicking a row selects its number in the combo, which starts the same
 * reload.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCameras : Form, ICameraView
    {
        #region Properties

        CameraNegocios _negocios;
        PRO_CameraDTO _camera;
        PRO_DVRDTO _dvr;

        #endregion

        #region Constructor

        public frmCameras(PRO_DVRDTO pDVRDTO)
        {
            InitializeComponent();
            _negocios = new CameraNegocios(this);
            DVR = pDVRDTO;
        }

        #endregion

        #region Methods

        private void frmCameras_Load(object sender, EventArgs e)
        {
            // Combo index i-1 stands for camera number i; the Camera getter and the row click both
            // rely on this mapping.
            for (int i = 1; i <= DVR.QuantidadeCameras; i++)
                cbxNumero.Properties.Items.Add(i.ToString());

            // Moving from no selection to index 0 fires SelectedIndexChanged, which loads camera 1
            // before the list is fetched.
            cbxNumero.SelectedIndex = 0;

            _negocios.RetornaListaCamera();
        }

        #endregion

        #region Properties

        public PRO_CameraDTO Camera
        {
            get
            {
                // Reusing the last loaded DTO keeps its CodigoCamera, while each read overwrites
                // the editable fields; for example, index 2 gives NumeroCamera 3.
                if (_camera == null)
                    _camera = new PRO_CameraDTO();

                _camera.CodigoCliente = DVR.CodigoCliente;
                _camera.CodigoDVR = DVR.CodigoDVR;
                _camera.NumeroCamera = cbxNumero.SelectedIndex + 1;
                _camera.Descricao = txtDescricao.Text.Trim();

                return _camera;
            }

            set
            {
                // A null value leaves _camera null, so the next read builds a fresh DTO; only the
                // display uses an empty one.
                _camera = value;
                if (value == null)
                    value = new PRO_CameraDTO();
                txtDescricao.Text = value.Descricao;
                // A positive CodigoCamera marks a stored camera, so the button switches to update
                // and delete is allowed.
                btnSalvar.Text = value.CodigoCamera > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoCamera > 0;
            }
        }

        public PRO_DVRDTO DVR
        {
            get
            {
                return _dvr;
            }
            set
            {
                _dvr = value;
            }
        }

        public List<PRO_CameraDTO> ListaCamera
        {
            set
            {
                BSCameraDTO.Clear();
                BSCameraDTO.DataSource = value;
                // Column widths are fitted here because ColumnAutoWidth is off in the grid view.
                gvCameras.BestFitColumns();
            }
        }

        #endregion

        #region Events

        private void cbxNumero_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue is null while nothing is selected, so no lookup is made.
            if (cbxNumero.EditValue != null)
                this.Camera = _negocios.RetornaCameraPorNumero(cbxNumero.SelectedIndex + 1);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarCamera())
            {
                // Reloading the slot refreshes the editor and button state from the stored record.
                cbxNumero_SelectedIndexChanged(sender, e);
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by reloading the selected slot.
            cbxNumero_SelectedIndexChanged(sender, e);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirCamera())
            {
                cbxNumero_SelectedIndexChanged(sender, e);
                
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
        }
        #endregion

        private void gvCameras_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are non-data rows such as the auto-filter row.
            if(e.RowHandle >= 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                {
                    PRO_CameraDTO camera = (PRO_CameraDTO)gvCameras.GetRow(e.RowHandle);
                    // If this number is already selected, no change event fires and the editor is
                    // not reloaded.
                    cbxNumero.SelectedIndex = camera.NumeroCamera - 1;
                }
            }
        }
    }
}
