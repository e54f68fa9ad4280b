/*
 * A form for entering and reviewing occurrence notes. It implements IOcorrenciaView and hands
 * itself to OcorrenciaNegocios when constructed. On load it asks that object for the occurrence
 * list, which arrives through ListaOcorrencia and fills a read-only grid. Double-clicking a row
 * loads that record into the editors. The save button's caption then decides whether saving can
 * also finalize the record.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmOcorrencia : Form, IOcorrenciaView
    {
        private OcorrenciaNegocios _negocios;
        private APL_OcorrenciaDTO _ocorrencia;
        public APL_OcorrenciaDTO Ocorrencia
        {
            // Each read copies the trimmed editor text into the cached DTO. Its other fields, such
            // as the code and the finalized flag, still come from the last record assigned, or
            // stay at their defaults for a new one.
            get
            {
                if(_ocorrencia == null) _ocorrencia = new APL_OcorrenciaDTO();

                _ocorrencia.Ocorrencia = rtxtOcorrencia.Text.Trim();
                _ocorrencia.Responsavel = txtResponsavel.Text.Trim();

                return _ocorrencia;
            }
            set
            {
                // The field keeps the null, so the next read builds a fresh DTO. The local
                // substitute only drives the editors: clearing empties both texts, shows "SALVAR",
                // enables saving and unlocks the responsible field.
                _ocorrencia = value;

                if (value == null) value = new APL_OcorrenciaDTO();

                rtxtOcorrencia.Text = value.Ocorrencia;
                txtResponsavel.Text = value.Responsavel;
                // btnSalvar_Click reads this caption as state, so a code above 0 marks an existing
                // record.
                btnSalvar.Text = value.CodigoOcorrencia > 0 ? "ATUALIZAR" : "SALVAR";
                btnSalvar.Enabled = !value.Finalizado;
                // The responsible field can only be edited on new records, where the code is 0 or
                // below.
                txtResponsavel.Enabled = value.CodigoOcorrencia <= 0;
            }
        }
        public List<APL_OcorrenciaDTO> ListaOcorrencia
        {
            set
            {
                // The list is swapped whole, then the columns are resized to fit the new data.
                BSOcorrenciaDTO.Clear();
                BSOcorrenciaDTO.DataSource = value;
                gvOcorrencia.BestFitColumns();
            }
        }
        public int CodigoCliente { get; set; }
        public frmOcorrencia(int pCodigoCliente = 0)
        {
            // The controls must exist before the business object is given this form.
            InitializeComponent();

            _negocios = new OcorrenciaNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        private void frmOcorrencia_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaOcorrencias();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // se for atualização, confirmar se deseja finalizar ocorrencia
            if (btnSalvar.Text == "ATUALIZAR" && XtraMessageBox.Show("Deseja finalizar a ocorrência? Ela não poderá ser mais alterada!", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Passing true asks for finalization. Answering No falls through to a normal save
                // with false.
                if (_negocios.SalvarOuAtualizarOcorrencias(true)) XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                else XtraMessageBox.Show("Erro ao tentar salvar!", "Atenção");
                return;
            }

            // salvar ou atualizar
            if (_negocios.SalvarOuAtualizarOcorrencias(false)) XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            else XtraMessageBox.Show("Erro ao tentar salvar!", "Atenção");
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Ocorrencia = null;
        }
        private void gvOcorrencia_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, for example the auto-filter row.
                if (e.RowHandle < 0) return;

                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Ocorrencia = (APL_OcorrenciaDTO)gvOcorrencia.GetRow(e.RowHandle);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void gvOcorrencia_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;

                APL_OcorrenciaDTO _OcorrenciaAtual = (APL_OcorrenciaDTO)gvOcorrencia.GetRow(e.RowHandle);

                // Rows whose record is finalized are painted sky blue with black text.
                if (_OcorrenciaAtual != null && _OcorrenciaAtual.Finalizado)
                {
                    e.Appearance.BackColor = Color.SkyBlue;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
    }
}
