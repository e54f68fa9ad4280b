/*
 * Edits Intelbras plate-reader records for a client. The form serves as the view of an
 * IntelbrasLPRNegocios instance created in the constructor. On load, it clears the editors through
 * the LPR setter and requests the list. Save and delete are delegated to that object, and a
 * double-clicked grid row is loaded back into the editors.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using static Rennerio.Acesso.Framework.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmIntelbrasLPR : Form, IIntelbrasLPRView
    {
        private IntelbrasLPRNegocios _negocios;
        /// <summary>
        /// Holds the record being edited, or null for a new one. Fields the editors do not show,
        /// such as Codigo, survive because the getter reuses this instance.
        /// </summary>
        private PRO_IntelbrasLPRDTO _lpr = null;

        public PRO_IntelbrasLPRDTO LPR
        {
            // Each read copies the editors into the same instance and returns it.
            get
            {
                if (_lpr == null)
                {
                    _lpr = new PRO_IntelbrasLPRDTO();
                }

                // No constructor parameter fills CodigoCliente, so records carry 0 unless the
                // caller sets it first.
                _lpr.CodigoCliente = CodigoCliente;
                // The brand is always INTELBRAS, whatever the loaded record held.
                _lpr.Marca = MarcasLeitorPlaca.INTELBRAS.ToString();
                _lpr.Descricao = txtDescricao.Text.Trim();
                _lpr.Modelo = txtModelo.Text.Trim();
                _lpr.Host = txtHost.Text.Trim();
                _lpr.Porta = txtPorta.Text.Trim();
                _lpr.Usuario = txtUsuario.Text.Trim();
                // Password text is kept untrimmed, unlike the other fields.
                _lpr.Senha = txtSenha.Text;
                _lpr.Serial = txtSerial.Text.Trim();
                _lpr.Direcao = cbxDirecao.Text;

                return _lpr;
            }
            set
            {
                // This is assigned before the null check, so a cleared form leaves _lpr null and
                // the next save builds a new DTO.
                _lpr = value;

                if (value == null)
                {
                    value = new PRO_IntelbrasLPRDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtModelo.Text = value.Modelo;
                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                txtSerial.Text = value.Serial;
                cbxDirecao.EditValue = value.Direcao;

                // A Codigo above 0 marks a stored record; for example, 5 gives ATUALIZAR and
                // enables delete.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        public List<PRO_IntelbrasLPRDTO> ListaLPR
        {
            set
            {
                // The old rows are emptied before the new list is bound.
                BSIntelbrasLPRDTO.Clear();
                BSIntelbrasLPRDTO.DataSource = value;
            }
        }

        public int CodigoCliente { get; set; }

        public frmIntelbrasLPR()
        {
            InitializeComponent();

            _negocios = new IntelbrasLPRNegocios(this);
        }

        private void frmIntelbrasLPR_Load(object sender, EventArgs e)
        {
            // Clears the editors and resets the buttons before the list is requested.
            LPR = null;

            _negocios.RetornaListaLPR();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.SalvarOuAtualizarIntelbrasLPR())
                {
                    XtraMessageBox.Show("Salvo com sucesso.");
                    return;
                }
                XtraMessageBox.Show("Erro ao salvar.");
            }
            catch (Exception ex)
            {
                // Failures thrown during save only reach debug output.
                Debug.Print(ex.Message);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LPR = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirIntelbrasLPR())
                {
                    XtraMessageBox.Show("Excluido com sucesso");
                    return;
                }
                XtraMessageBox.Show("Erro ao excluir");
            }
            catch (Exception ex)
            {
                // Failures thrown during delete only reach debug output, with no message shown.
                Debug.Print(ex.Message);
            }
        }

        private void gvLPR_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Skips group and other non-data rows, which have negative handles.
                if (e.RowHandle >= 0)
                {
                    // Only a left double-click loads the row into the editors.
                    if (e.Button == MouseButtons.Left & e.Clicks == 2)
                    {
                        LPR = (PRO_IntelbrasLPRDTO)gvLPR.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while loading a row are shown with the caption Atenção.
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
