/*
 * A sector editing form: SetorNegocios is created with this form as its ISetorView, fills the
 * camera and trigger lookups and the sector grid through the write-only list properties, and reads
 * or replaces the edited record through Setor. On load, both lookup lists are filled, the editor
 * is reset to a blank record, and then the grid is loaded. Save and delete delegate to
 * SetorNegocios and only show its true/false result. A double-click on a grid row loads that row
 * into the editor.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmSetor : Form, ISetorView
    {
        SetorNegocios _negocios;
        /// <summary>
        /// Stays 0 until a caller sets CodigoCliente; the Setor getter copies it into every record
        /// it returns.
        /// </summary>
        int _codigoCliente = 0;
        /// <summary>
        /// Holds the record last passed to the Setor setter. The getter overwrites only client,
        /// description, camera and trigger on it, so CodigoSetor and other fields of a selected row
        /// are kept.
        /// </summary>
        APL_SetorDTO _setor;
        public frmSetor()
        {
            InitializeComponent();

            _negocios = new SetorNegocios(this);
        }
        public int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }
        public List<APL_SetorDTO> ListaSetores
        {
            set
            {
                BSSetorDTO.Clear();
                BSSetorDTO.DataSource = value;
                gvSetores.BestFitColumns();
            }
        }
        public APL_SetorDTO Setor
        {
            get
            {
                if (_setor == null)
                {
                    _setor = new APL_SetorDTO();
                }

                _setor.CodigoCliente = CodigoCliente;
                _setor.Descricao = txtDescricao.Text.Trim();
                // A lookup with no selection has a null EditValue, which becomes 0, the same value
                // the setter treats as "no equipment".
                _setor.CodigoCamera = luCamera.EditValue != null ? (int)luCamera.EditValue : 0;
                _setor.CodigoAcionador = luAcionador.EditValue != null ? (int)luAcionador.EditValue : 0;

                return _setor;
            }
            set
            {
                // The raw value is stored, so after Setor = null the next get builds a fresh
                // record with the default CodigoSetor. The empty substitute below only feeds the
                // controls.
                _setor = value;

                if (value == null)
                {
                    value = new APL_SetorDTO();
                }

                txtDescricao.Text = value.Descricao;

                if (value.CodigoAcionador > 0)
                {
                    luAcionador.EditValue = value.CodigoAcionador;
                }
                else
                {
                    luAcionador.EditValue = null;
                }

                if (value.CodigoCamera > 0)
                {
                    luCamera.EditValue = value.CodigoCamera;
                }
                else
                {
                    luCamera.EditValue = null;
                }

                // CodigoSetor > 0 marks an existing record: for example 7 gives "ATUALIZAR" and
                // enables delete, while 0 gives "SALVAR" and disables it.
                btnSalvar.Text = value.CodigoSetor > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoSetor > 0;
            }
        }
        public List<Rennerio.Acesso.Interfaces.Monitoramento.Cadastros.CamerasDVR> ListaCameras
        {
            set
            {
                luCamera.Properties.DataSource = value;
            }
        }
        public List<APL_AcionadorDTO> ListaAcionadores
        {
            set
            {
                luAcionador.Properties.DataSource = value;
            }
        }
        private void frmSetor_Load(object sender, EventArgs e)
        {
            _negocios.RetornaAcionadores();
            _negocios.RetornaCameras();

            Setor = null;

            _negocios.RetornaListaSetores();
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarSetor())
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
            Setor = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirSetor())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }
        private void gvSetores_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are rows without data, such as the auto-filter row this grid shows.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // The grid's own row object is stored in _setor, so later reads of Setor write the
                // edited values straight into that row.
                Setor = (APL_SetorDTO)gvSetores.GetRow(e.RowHandle);
            }
        }


    }
}
