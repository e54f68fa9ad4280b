/*
 * A DVR registration form that passes itself to DVRNegocios as its IDVRView and exposes the edit
 * fields and grid through the DVR and ListaDVR properties. The calls to that business object take
 * no arguments. On load it asks for the list and clears the editor. Double-clicking a grid row
 * copies that record into the fields. Salvar and Excluir delegate to the business object and only
 * show whether the call succeeded.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmDVR : Form, IDVRView
    {
        DVRNegocios _negocios;
        /// <summary>
        /// Cached DTO that keeps CodigoDVR of the record loaded from the grid; it is null after
        /// load or Limpar.
        /// </summary>
        PRO_DVRDTO _dvr;
        string _marca;
        private int _codigoCliente = 0;


        public frmDVR(MarcasDVR pMarca, int pCodigoCliente)
        {
            InitializeComponent();

            _negocios = new DVRNegocios(this);

            CodigoCliente = pCodigoCliente;

            // Only Intelbras sets Marca; any other value leaves it null, and the getter copies
            // that null into the DTO.
            switch (pMarca)
            {
                case MarcasDVR.Intelbras:
                    Marca = "Intelbras";
                    break;
            }
        }

        public int CodigoCliente
        {
            get => _codigoCliente;

            set => _codigoCliente = value;
        }

        public PRO_DVRDTO DVR
        {
            get
            {
                if (_dvr == null)
                {
                    _dvr = new PRO_DVRDTO();
                }

                // Every read rewrites these fields from the controls but never touches CodigoDVR,
                // so an edited record keeps its key for an update.
                _dvr.CodigoCliente = CodigoCliente;
                _dvr.Descricao = txtDescricao.Text.Trim();
                _dvr.Host = txtHost.Text.Trim();
                // Typing is disabled in the combo, so its text is normally one of the listed
                // values, though the setter can place any number there.
                _dvr.QuantidadeCameras = Convert.ToInt32(cbxQtdCameras.Text);
                _dvr.Usuario = txtUsuario.Text.Trim();
                _dvr.Senha = txtSenha.Text.Trim();
                _dvr.PortaWeb = txtPortaWeb.Text.Trim();
                _dvr.PortaDados = txtPortaDados.Text.Trim();
                _dvr.PortaRTSP = txtPortaRTSP.Text.Trim();
                _dvr.Marca = Marca;

                return _dvr;
            }

            set
            {
                // The raw value, null included, is cached before the substitution below, so after
                // clearing, the next read builds a fresh DTO without a code.
                _dvr = value;

                if (value == null)
                {
                    value = new PRO_DVRDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                cbxQtdCameras.Text = value.QuantidadeCameras.ToString();
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                txtPortaWeb.Text = value.PortaWeb;
                txtPortaDados.Text = value.PortaDados;
                txtPortaRTSP.Text = value.PortaRTSP;
                // A positive CodigoDVR marks a stored record, for example 7 gives ATUALIZAR and
                // enables Excluir, while 0 gives SALVAR and disables it.
                btnSalvar.Text = value.CodigoDVR > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoDVR > 0;
            }
        }

        public List<PRO_DVRDTO> ListaDVR
        {
            set
            {
                BSDVRDTO.Clear();
                BSDVRDTO.DataSource = value;
                gvDVR.BestFitColumns();
            }
        }

        public string Marca
        {
            get => _marca;

            set => _marca = value;
        }

        private void btnAcionarCameras_Click(object sender, EventArgs e)
        {
            // The enabled state of Excluir, set by the DVR setter, serves as the check that the
            // record is already stored.
            if (btnExcluir.Enabled)
            {
                // Reading DVR here pushes the current field text into the DTO handed to the
                // cameras dialog.
                using (frmCameras cameras = new frmCameras((DVR)))
                {
                    cameras.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show("Salve o DVR antes de adicionar câmeras");
            }
        }

        private void frmDVR_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaDVRs();
            DVR = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarDVR())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            DVR = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirDVR())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvDVR_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, so only a left double click on a real row loads
            // a record.
            if (e.RowHandle >= 0)
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    // The as-cast yields null for a row of another type, which the setter treats
                    // as clearing the form.
                    DVR = gvDVR.GetRow(e.RowHandle) as PRO_DVRDTO;
                }
            }
        }
    }
}
