/*
 * Shows one package's details, lets the user write a handling note (title, text, responsible
 * person) and lists its earlier notes in a grid. The form implements the view interface and hands
 * itself to the business object created in the constructor, which works through the Tratativa and
 * ListaTratativa properties. On Load it fills the read-only header, loads the photo if there is
 * one, clears the editor and asks for the note list. Double-clicking a grid row loads that note
 * into the editor for updating.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmEncomendaTratativa : Form, IEncomendaTratativaView
    {
        private EncomendaTratativaNegocios _negocios;
        private APL_EncomendaTratativaDTO _tratativa;
        /// <summary>
        /// Set once in the constructor; on Load it disables the data group and both buttons, and it
        /// stops row double-clicks from loading a note.
        /// </summary>
        private readonly bool _somenteLeitura;

        public frmEncomendaTratativa(APL_EncomendaDTO pEncomenda, bool pSomenteLeitura)
        {
            InitializeComponent();

            Encomenda = pEncomenda;
            _somenteLeitura = pSomenteLeitura;
            // Must exist before the Tratativa getter runs, since the getter reads UsuarioLogado
            // from it.
            _negocios = new EncomendaTratativaNegocios(this);
        }

        #region IEncomendaTratativaView

        public APL_EncomendaDTO Encomenda { get; set; }

        public APL_EncomendaTratativaDTO Tratativa
        {
            get
            {
                // DataHora, Usuario and Maquina are set only when a new record is created, so a
                // note loaded from the grid keeps its original stamps.
                if (_tratativa == null)
                {
                    _tratativa = new APL_EncomendaTratativaDTO();
                    _tratativa.DataHora = DateTime.Now;
                    _tratativa.Usuario = _negocios.UsuarioLogado != null ? _negocios.UsuarioLogado.NomeUsuario : "";
                    _tratativa.Maquina = Environment.MachineName;
                }

                // These fields are read again from the editors on every get, so the returned
                // object always matches the current screen.
                _tratativa.CodigoEncomenda = Encomenda.CodigoEncomenda;
                _tratativa.Titulo = txtTitulo.Text.Trim();
                _tratativa.Texto = txtTexto.Text.Trim();
                _tratativa.Responsavel = txtResponsavel.Text.Trim();

                return _tratativa;
            }
            set
            {
                // Stores null as given, so the next get builds a new record; the empty object
                // below only blanks the fields.
                _tratativa = value;

                if (value == null)
                {
                    value = new APL_EncomendaTratativaDTO();
                }

                txtTitulo.Text = value.Titulo;
                txtTexto.Text = value.Texto;
                txtResponsavel.Text = value.Responsavel;

                // A Codigo above zero means a stored note, e.g. Codigo 5 shows ATUALIZAR and
                // Codigo 0 shows SALVAR.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        public List<APL_EncomendaTratativaDTO> ListaTratativa
        {
            set
            {
                BSEncomendaTratativaDTO.Clear();
                BSEncomendaTratativaDTO.DataSource = value;
                gvTratativas.BestFitColumns();
            }
        }

        #endregion

        private void frmEncomendaTratativa_Load(object sender, EventArgs e)
        {
            if (Encomenda == null)
            {
                Encomenda = new APL_EncomendaDTO();
            }

            txtEncomenda.Text = Encomenda.Descricao;
            txtUnidade.Text = Encomenda.Bloco + " / " + Encomenda.Unidade;

            // A CodigoImagem of zero or less means no photo; a failed load is only printed to
            // debug output and the form opens without it.
            if (Encomenda.CodigoImagem > 0)
            {
                try
                {
                    APL_ImagemDTO imagem = _negocios.RetornaImagemPorId(Encomenda.CodigoImagem);
                    if (imagem != null)
                        pbFoto.Image = Util.ConvertStringInImage(imagem.Img);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }

            //CONSULTA PELO RELATORIO: SOMENTE LEITURA
            gpDados.Enabled = !_somenteLeitura;
            btnSalvar.Enabled = !_somenteLeitura;
            btnLimpar.Enabled = !_somenteLeitura;

            // Clears the editor and resets the button caption to SALVAR.
            Tratativa = null;

            _negocios.RetornaListaTratativa();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtTitulo.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Informe o título da tratativa!", "Atenção");
                return;
            }

            if (_negocios.SalvarOuAtualizarTratativa())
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
            Tratativa = null;
        }

        private void gvTratativas_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows.
            if (e.RowHandle < 0 || _somenteLeitura)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // The grid's own row object becomes _tratativa, so the getter writes later edits
                // into that same object.
                Tratativa = (APL_EncomendaTratativaDTO)gvTratativas.GetRow(e.RowHandle);
            }
        }
    }
}
