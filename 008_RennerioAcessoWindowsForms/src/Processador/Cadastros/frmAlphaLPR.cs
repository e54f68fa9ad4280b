/*
 * Edit screen for Alpha LPR records that passes itself to AlphaLPRNegocios as the view. On load it
 * clears the editors, calls the business object to load the record list, and binds the acionador
 * lookup to the list it returns. The grid is filled only through the ListaLPR setter. Save and
 * delete are handled by the business object, and the result is shown in a message box.
 * Double-clicking a grid row loads that record into the editors.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmAlphaLPR : Form, IAlphaLPRView
    {
        private AlphaLPRNegocios _negocios;
        /// <summary>
        /// Holds the record last assigned so its Codigo survives while the getter overwrites the
        /// other fields from the editors.
        /// </summary>
        private PRO_AlphaLPRDTO _lpr = null;
        public PRO_AlphaLPRDTO LPR
        {
            get
            {
                if (_lpr == null)
                {
                    _lpr = new PRO_AlphaLPRDTO();
                }

                // Each read copies every editor value into the same cached instance, so an object
                // returned earlier changes on the next read.
                _lpr.CodigoCliente = CodigoCliente;

                _lpr.Descricao = txtDescricao.Text.Trim();
                _lpr.Host = txtHost.Text.Trim();
                _lpr.Porta = txtPorta.Text.Trim();
                // The lookup value is cast to Int32, and an empty selection becomes 0.
                _lpr.CodigoAcionador = luAcionador.EditValue != null ? (Int32)luAcionador.EditValue : 0;
                _lpr.Direcao = this.cbxDirecao.Text;
                _lpr.Serial = txtNumeroSerial.Text;
                _lpr.PermiteVisitante = this.ckPermiteVisitante.Checked;

                return _lpr;
            }
            set
            {
                // On clear, _lpr stays null and the blank DTO below only empties the controls, so
                // the next read creates a fresh record with a default Codigo.
                _lpr = value;

                if (value == null)
                {
                    value = new PRO_AlphaLPRDTO();
                }

                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta;
                // A code of 0 or less clears the lookup so its "Selecione um acionador" prompt
                // shows.
                if (value.CodigoAcionador > 0)
                {
                    luAcionador.EditValue = value.CodigoAcionador;
                }
                else
                {
                    luAcionador.EditValue = null;
                }
                this.cbxDirecao.EditValue = value.Direcao;
                this.txtNumeroSerial.Text = value.Serial;
                this.ckPermiteVisitante.Checked = value.PermiteVisitante;


                // Codigo above 0 marks a stored record: for example, Codigo 7 shows ATUALIZAR and
                // enables EXCLUIR, while 0 shows SALVAR and disables it.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        public List<PRO_AlphaLPRDTO> ListaLPR
        {
            set
            {
                BSAlphaLPRDTO.Clear();
                BSAlphaLPRDTO.DataSource = value;
            }
        }

        public Int32 CodigoCliente { get; set; }

        public frmAlphaLPR()
        {
            InitializeComponent();

            _negocios = new AlphaLPRNegocios(this);
        }

        private void frmAlphaLPR_Load(object sender, EventArgs e)
        {

            // Assigning null empties the editors and puts the buttons in new-record state before
            // the lists load.
            LPR = null;

            _negocios.RetornaListaLPR();

            BSAcionadorDTO.DataSource = _negocios.RetornaListaAcionador();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result and an exception both end in an error message, and success leaves
                // the editors as they are.
                if (_negocios.SalvarOuAtualizarAlphaLPR())
                {
                    XtraMessageBox.Show("Salvo com sucesso.");
                    return;
                }
                XtraMessageBox.Show("Erro ao salvar.");

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show("Erro ao salvar: " + ex.Message, "Atenção");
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
                if (_negocios.ExcluirAlphaLPR())
                {
                    XtraMessageBox.Show("Excluido com sucesso");
                    return;
                }
                XtraMessageBox.Show("Erro ao excluir");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show("Erro ao excluir: " + ex.Message, "Atenção");
            }
        }

        private void gvLPRAlpha_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, carry no record and are skipped.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left & e.Clicks == 2)
                    {
                        // The grid's own item becomes _lpr, so later reads of LPR write the editor
                        // values into that bound object.
                        LPR = (PRO_AlphaLPRDTO)gvLPRAlpha.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
