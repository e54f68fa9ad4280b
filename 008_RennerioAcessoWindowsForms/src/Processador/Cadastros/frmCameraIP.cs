/*
 * Edits IP camera records for one client and one brand. The form creates a CameraIPNegocios
 * instance and passes itself in as that object's view. On load, the form fills the trigger lookup,
 * clears the editors through the CameraIP setter and requests the camera list. Save and delete are
 * delegated to the business object, and a double-clicked grid row is loaded back into the editors.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using static Rennerio.Acesso.Framework.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmCameraIP : Form, ICameraIPView, IGenericoView
    {
        private CameraIPNegocios _negocios;
        /// <summary>
        /// Holds the record being edited, or null for a new one. The getter reuses this instance,
        /// so fields the editors never show, such as CodigoCamera, survive a round trip.
        /// </summary>
        private PRO_CameraIPDTO _cameraIP = null;

        public PRO_CameraIPDTO CameraIP
        {
            // Each read copies the editors into the same instance, so two reads return one object
            // holding the latest text.
            get
            {
                if (_cameraIP == null)
                {
                    _cameraIP = new PRO_CameraIPDTO();
                }

                _cameraIP.CodigoCliente = CodigoCliente;
                _cameraIP.Marca = Marca.ToString();
                _cameraIP.Descricao = txtDescricao.Text.Trim();
                _cameraIP.Modelo = txtModelo.Text.Trim();
                _cameraIP.Host = txtHost.Text.Trim();
                _cameraIP.Porta = txtPorta.Text.Trim();
                _cameraIP.Usuario = txtUsuario.Text.Trim();
                // The password is the only text field not trimmed, so leading or trailing spaces
                // are kept.
                _cameraIP.Senha = txtSenha.Text;
                _cameraIP.Serial = txtSerial.Text.Trim();
                _cameraIP.Direcao = cbxDirecao.Text;
                // An empty lookup yields 0; otherwise the selected key is converted to int.
                _cameraIP.CodigoAcionador = luAcionador.EditValue != null ? Convert.ToInt32(luAcionador.EditValue) : 0;
                _cameraIP.Funcao = txtFuncao.Text.Trim();

                return _cameraIP;
            }
            set
            {
                // This is assigned before the null check, so clearing leaves _cameraIP null and
                // the next getter read starts a fresh DTO instead of changing the previous record.
                _cameraIP = value;

                if (value == null)
                {
                    value = new PRO_CameraIPDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtModelo.Text = value.Modelo;
                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                txtSerial.Text = value.Serial;
                cbxDirecao.EditValue = value.Direcao;
                // A code of 0 or below clears the lookup, so it shows no trigger instead of an
                // unmatched key.
                if (value.CodigoAcionador > 0)
                {
                    luAcionador.EditValue = value.CodigoAcionador;
                }
                else
                {
                    luAcionador.EditValue = null;
                }
                txtFuncao.Text = value.Funcao;

                // A stored record has CodigoCamera above 0; for example, 12 gives ATUALIZAR and
                // enables delete. A new DTO with 0 gives SALVAR and disables delete.
                btnSalvar.Text = value.CodigoCamera > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoCamera > 0;
            }
        }

        public List<PRO_CameraIPDTO> ListaCamerasIP
        {
            set
            {
                // Clear empties the previous rows before the new list becomes the grid's source.
                BSCameraIPDTO.Clear();
                BSCameraIPDTO.DataSource = value;
            }
        }

        public int CodigoCliente { get; set; }

        public MarcasCameraIP Marca { get; set; }

        public frmCameraIP(MarcasCameraIP pMarca, int pCodigoCliente)
        {
            InitializeComponent();

            this.Marca = pMarca;
            this.CodigoCliente = pCodigoCliente;
            // The enum name is appended to the designer title after " - ".
            this.Text = this.Text + " - " + pMarca.ToString();

            _negocios = new CameraIPNegocios(this);
        }

        private void frmCameraIP_Load(object sender, EventArgs e)
        {
            // The lookup gets its data before CameraIP = null sets its value.
            luAcionador.Properties.DataSource = new GenericoNegocios(this).retornaAcionadores();

            CameraIP = null;

            _negocios.RetornaListaCamerasIP();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.SalvarOuAtualizarCameraIP())
                {
                    XtraMessageBox.Show("Salvo com sucesso.");
                    return;
                }
                XtraMessageBox.Show("Erro ao salvar.");
            }
            catch (Exception ex)
            {
                // Exceptions go only to debug output, and the user sees no message.
                Debug.Print(ex.Message);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            CameraIP = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirCameraIP())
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

        private void gvCamerasIP_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to non-data rows such as group rows, which do not hold a
                // DTO.
                if (e.RowHandle >= 0)
                {
                    // Only a left double-click loads a record; a single click just moves focus.
                    if (e.Button == MouseButtons.Left & e.Clicks == 2)
                    {
                        CameraIP = (PRO_CameraIPDTO)gvCamerasIP.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while loading a row are shown to the user with the caption Atenção.
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
