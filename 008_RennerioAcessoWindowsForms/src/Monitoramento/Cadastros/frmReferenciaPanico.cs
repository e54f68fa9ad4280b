/*
 * Edits the records that link a client's equipment to a panic camera, shown in a grid beside the
 * editing panel. The form implements IReferenciaPanicoView and hands itself to
 * ReferenciaPanicoNegocios. The ReferenciaPanico property is the bridge: reading it copies the
 * controls into a DTO, and assigning it copies a DTO into the controls. On load the fields are
 * reset, cameras and the list are loaded, and the equipment lookup is filled for the current type.
 * Picking a type reloads the equipment choices. Picking an equipment looks for an existing
 * reference for it and, if one is found, loads it into the fields.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static Rennerio.Acesso.Framework.Util;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmReferenciaPanico : Form, IReferenciaPanicoView
    {
        /// <summary>
        /// Created in the constructor with this form passed as its view.
        /// </summary>
        private ReferenciaPanicoNegocios _negocios;
        private int _codigoCliente;
        /// <summary>
        /// Keeps the instance last assigned, such as a grid row, so its CodigoRefenciaPanico key is
        /// still there when the getter refills the other fields from the controls.
        /// </summary>
        private APL_ReferenciaPanicoDTO _referenciaPanico;

        public APL_ReferenciaPanicoDTO ReferenciaPanico
        {
            get
            {
                // Created lazily, so the first read after a null assignment gives a fresh DTO
                // whose key is the type's default.
                if (_referenciaPanico == null)
                    _referenciaPanico = new APL_ReferenciaPanicoDTO();
                _referenciaPanico.CodigoCliente = this.CodigoCliente;
                _referenciaPanico.TipoEquipamento = this.cbxTipoEquipamento.Text.Trim();
                // A null EditValue becomes 0. Otherwise the boxed value, keyed by the ValueMember
                // CodigoEquipamento, is cast straight to int.
                _referenciaPanico.CodigoEquipamento = this.luEquipamento.EditValue != null ? (int)this.luEquipamento.EditValue : 0;
                _referenciaPanico.CodigoCameraPanico = this.luCamera.EditValue != null ? (int)this.luCamera.EditValue : 0;
                _referenciaPanico.Descricao = this.txtDescricao.Text.Trim();

                return _referenciaPanico;
            }
            set
            {
                // The field is stored before null is swapped for a blank DTO. After a reset it
                // stays null, so the next read creates a new object without the old key.
                _referenciaPanico = value;

                if (value == null)
                    value = new APL_ReferenciaPanicoDTO();
                this.txtDescricao.Text = value.Descricao;
                this.cbxTipoEquipamento.Text = value.TipoEquipamento;

                // Both lookups are cleared when CodigoEquipamento is 0, even if CodigoCameraPanico
                // is set. For example, equipment 0 with camera 5 shows no camera.
                if (value.CodigoEquipamento > 0)
                {
                    this.luEquipamento.EditValue = value.CodigoEquipamento;
                    this.luCamera.EditValue = value.CodigoCameraPanico;
                }
                else
                {
                    this.luEquipamento.EditValue = null;
                    this.luCamera.EditValue = null;
                }
                // A key above 0 marks a saved record: the button reads ATUALIZAR and delete is
                // enabled. Otherwise the button reads SALVAR and delete is disabled.
                this.btnSalvar.Text = value.CodigoRefenciaPanico > 0 ? "ATUALIZAR" : "SALVAR";
                this.btnExcluir.Enabled = value.CodigoRefenciaPanico > 0;
            }
        }

        public List<APL_ReferenciaPanicoDTO> ListaReferenciaPanico
        {
            set
            {
                BSReferenciaPanicoDTO.Clear();
                BSReferenciaPanicoDTO.DataSource = value;
                // ColumnAutoWidth is off in the designer, so the columns are refitted to each new
                // list.
                this.gvReferenciaPanico.BestFitColumns();
            }
        }

        public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }

        public List<PRO_CameraDTO> Cameras
        {
            set
            {
                BSCameraDTO.Clear();
                BSCameraDTO.DataSource = value;
            }
        }

        public frmReferenciaPanico()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control exists before the business object
            // receives the view.
            _negocios = new ReferenciaPanicoNegocios(this);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, then stores the client code that the
        /// getter and the lookups use.
        /// </summary>
        public frmReferenciaPanico(int pCodigoCliente) : this()
        {
            CodigoCliente = pCodigoCliente;
        }

        #region Eventos

        private void frmReferenciaPanico_Load(object sender, EventArgs e)
        {
            // Assigning null blanks the fields and disables delete before any data arrives.
            this.ReferenciaPanico = null;
            // The camera lookup gets its list directly, which replaces the BSCameraDTO source set
            // in the designer.
            this.luCamera.Properties.DataSource = _negocios.RetornaListaCameras(this.CodigoCliente);
            _negocios.RetornaListaReferenciaPanico();
            // The designer sets the combo's value before it subscribes to SelectedIndexChanged, so
            // the handler is called here to fill the equipment lookup.
            cbxTipoEquipamento_SelectedIndexChanged(sender, e);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The App type needs no equipment. Every other type requires an equipment to be
            // selected before saving.
            if (luEquipamento.EditValue == null && cbxTipoEquipamento.Text != "App")
            {
                XtraMessageBox.Show("Selecione um equipamento.");
                return;
            }

            if (_negocios.SalvarOuAtualizarReferenciaPanico())
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.ReferenciaPanico = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirReferenciaPanico())
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
        }

        private void gvReferenciaPanico_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, for example the auto-filter row that
            // ShowAutoFilterRow turns on.
            if (e.RowHandle < 0)
                return;
            // Only a left double-click loads a row. The row object itself becomes the cached DTO,
            // so later reads of ReferenciaPanico write the control values into that same object.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                this.ReferenciaPanico = (APL_ReferenciaPanicoDTO)this.gvReferenciaPanico.GetRow(e.RowHandle);
        }

        private void cbxTipoEquipamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so any type without a matching branch leaves the lookup empty.
            luEquipamento.Properties.DataSource = null;
            if (cbxTipoEquipamento.EditValue != null)
            {
                // Each branch matches the exact item text from the designer list. If an item's
                // wording changes, it no longer finds its TipoAcionador.
                if (cbxTipoEquipamento.Text == "Linear - Controladora Ethernet I & II")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.LINEARCONTROLADORA_ELITEGESTA);

                if (cbxTipoEquipamento.Text == "Linear - Modulo Guarita")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.LINEARMODULO);

                if (cbxTipoEquipamento.Text == "Anviz - Terminal Biométrico")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.ANVIZ);

                if (cbxTipoEquipamento.Text == "Virdi - Terminal Biométrico")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.VIRDI);

                if (cbxTipoEquipamento.Text == "Control ID - Terminal Biométrico")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLIDBIOMETRIA);

                if (cbxTipoEquipamento.Text == "Control ID - Catraca")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLIDCATRACAHUB);

                if (cbxTipoEquipamento.Text == "ZK - Terminal Biométrico")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.ZKCONTROL);

                if (cbxTipoEquipamento.Text == "Idemia - Morpho")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.IDEMIAMORPHO);

                if (cbxTipoEquipamento.Text == "Control ID - Leitor Facial")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.CONTROLIDFACIAL);

                if (cbxTipoEquipamento.Text == "Intelbras - Leitor Facial")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.INTELBRASFACIAL);

                if (cbxTipoEquipamento.Text == "HikVision - Leitor Facial")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.HIKVISIONFACIAL);

                if (cbxTipoEquipamento.Text == "ZKTeco - Leitor Facial")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.ZKTECOFACE);

                if (cbxTipoEquipamento.Text == "Dahua - Camera IP")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.DAHUACAMERA);

                if (cbxTipoEquipamento.Text == "Control ID - Antena UHF")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.UHFCONTROLID);

                if (cbxTipoEquipamento.Text == "Intelbras - LPR")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.INTELBRASLPR);

                if (cbxTipoEquipamento.Text == "Bravas - Placa")
                    luEquipamento.Properties.DataSource = _negocios.RetornaListaEquipamento(TipoAcionador.BRAVAS);

                if (cbxTipoEquipamento.Text == "App")
                    luEquipamento.Properties.DataSource = null;
            }
        }
        #endregion

        private void BSAcionadorDTO_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void luCamera_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void luEquipamento_EditValueChanged(object sender, EventArgs e)
        {
            // The client's references are fetched on every change, before the null check.
            List<APL_ReferenciaPanicoDTO> lista = _negocios.RetornaCamerasPanicoPorCliente(this.CodigoCliente);
            // Clearing the equipment also clears the camera and skips the search.
            if (this.luEquipamento.EditValue == null)
            {
                this.luCamera.EditValue = null;
                return;
            }
            int codigo = Convert.ToInt32(this.luEquipamento.EditValue);

            // The first reference with the same equipment code is assigned whole. The setter then
            // rewrites the description, type and both lookups, and the button reads ATUALIZAR if
            // that reference has a key.
            foreach (APL_ReferenciaPanicoDTO item in lista)
            {
                if (item.CodigoEquipamento == codigo)
                {
                    this.ReferenciaPanico = item;
                    return;
                }
            }
            // When no reference matches, only the camera is cleared. The description and type keep
            // what was typed.
            this.luCamera.EditValue = null;
        }
    }
}
