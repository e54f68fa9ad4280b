/*
 * Shows the caller's visits in a grid and, for the chosen row, a person's name, document, company
 * or type and photo, and lets an open visit be closed out. The business object is built with this
 * form as its view, and the Visitantes and Autorizados setters are the only writers of the lookup
 * lists that MostraVisita reads. Load asks for those lookups first and then binds the grid. Row
 * clicks and a successful closeout re-run MostraVisita on the current row.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmFichaVisita : Form, IFichaVisitaView
    {
        private FichaVisitaNegocios _negocios;
        private List<VisitaAux> _visitasAux;
        /// <summary>
        /// Starts empty so MostraVisita can search it even when no visitor lookup was made.
        /// </summary>
        private List<APL_VisitanteDTO> _visitantes = new List<APL_VisitanteDTO>();
        private List<APL_PessoaDTO> _autorizados = new List<APL_PessoaDTO>();

        public frmFichaVisita(List<VisitaAux> pVisitas)
        {
            InitializeComponent();

            // A null argument becomes an empty list. This same list object is bound to the grid
            // and later has rows removed.
            _visitasAux = pVisitas ?? new List<VisitaAux>();
            _negocios = new FichaVisitaNegocios(this);
        }

        #region IFichaVisitaView

        public List<APL_VisitaDTO> Visitas { get; set; }

        public List<APL_VisitanteDTO> Visitantes
        {
            set
            {
                // Null is turned into an empty list so the FirstOrDefault searches in MostraVisita
                // never run on null.
                _visitantes = value ?? new List<APL_VisitanteDTO>();
            }
        }

        public List<APL_PessoaDTO> Autorizados
        {
            set
            {
                _autorizados = value ?? new List<APL_PessoaDTO>();
            }
        }

        #endregion

        private void frmFichaVisita_Load(object sender, EventArgs e)
        {
            try
            {
                // Only positive, distinct codes are sent, e.g. codes 5, 5, 0, 7 give [5, 7]. The
                // call is skipped when nothing remains.
                int[] codigosVisitantes = _visitasAux.Where(w => w.CodigoVisitante > 0).Select(s => s.CodigoVisitante).Distinct().ToArray();
                if (codigosVisitantes.Length > 0)
                    _negocios.RetornaVisitantes(codigosVisitantes);

                int[] codigosAutorizados = _visitasAux.Where(w => w.CodigoPessoaAutorizado > 0).Select(s => s.CodigoPessoaAutorizado).Distinct().ToArray();
                if (codigosAutorizados.Length > 0)
                    _negocios.RetornaAutorizados(codigosAutorizados);
            }
            catch (Exception ex)
            {
                // A failed lookup is only printed. The grid still loads, and details fall back to
                // the visit's own name and RG.
                Debug.Print(ex.Message);
            }

            BSVisitaAux.Clear();
            BSVisitaAux.DataSource = _visitasAux;
            gvVisitas.BestFitColumns();

            // With no visits this passes null, which leaves the panel blank and the button
            // disabled.
            MostraVisita(_visitasAux.FirstOrDefault());
        }

        private void MostraVisita(VisitaAux pVisita)
        {
            // Every field is cleared first so nothing from the previously shown row stays behind.
            txtVisitante.Text = "";
            txtDocumento.Text = "";
            txtEmpresa.Text = "";
            pbFoto.Image = null;
            // Closeout is only allowed for status "A".
            btnDarBaixa.Enabled = pVisita != null && pVisita.Status == "A";

            if (pVisita == null)
                return;

            int codigoImagem = 0;

            // A matching authorized person wins over the visitor. If neither is found, the visit's
            // own name and RG are shown, with no company and no photo.
            APL_PessoaDTO autorizado = pVisita.CodigoPessoaAutorizado > 0 ? _autorizados.FirstOrDefault(f => f.CodigoPessoa == pVisita.CodigoPessoaAutorizado) : null;
            APL_VisitanteDTO visitante = _visitantes.FirstOrDefault(f => f.CodigoVisitante == pVisita.CodigoVisitante);

            if (autorizado != null)
            {
                txtVisitante.Text = autorizado.Nome;
                txtDocumento.Text = autorizado.RG;
                txtEmpresa.Text = autorizado.TipoCadastro;
                codigoImagem = autorizado.CodigoImagem;
            }
            else if (visitante != null)
            {
                txtVisitante.Text = visitante.Nome;
                txtDocumento.Text = visitante.Documento;
                txtEmpresa.Text = visitante.Empresa;
                codigoImagem = visitante.CodigoImagem;
            }
            else
            {
                txtVisitante.Text = pVisita.NomeVisitante;
                txtDocumento.Text = pVisita.RG;
            }

            // The photo is fetched on each display, and only for a positive image code. A failure
            // leaves the picture empty.
            if (codigoImagem > 0)
            {
                try
                {
                    APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(codigoImagem);
                    if (imagem != null)
                        pbFoto.Image = Util.ConvertStringInImage(imagem.Img);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        private void gvVisitas_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are non-data rows and carry no visit.
            if (e.RowHandle < 0)
                return;

            MostraVisita((VisitaAux)gvVisitas.GetRow(e.RowHandle));
        }

        private void btnDarBaixa_Click(object sender, EventArgs e)
        {
            // Acts on the focused row, so the status is checked again here rather than trusted
            // from the button state.
            VisitaAux visita = (VisitaAux)gvVisitas.GetFocusedRow();

            if (visita == null || visita.Status != "A")
                return;

            if (XtraMessageBox.Show("Deseja dar baixa na visita de " + visita.NomeVisitante + "?", "Atenção", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            if (_negocios.DarBaixaNaVisita(visita))
            {
                // The row is removed from the bound list itself, so the binding reset and grid
                // refresh are needed for it to disappear. The newly focused row, possibly null, is
                // then shown.
                _visitasAux.Remove(visita);
                BSVisitaAux.ResetBindings(false);
                gvVisitas.RefreshData();
                MostraVisita((VisitaAux)gvVisitas.GetFocusedRow());
                XtraMessageBox.Show("Baixa realizada com sucesso!", "Atenção");
            }
            else
            {
                // On failure the list and grid are left untouched.
                XtraMessageBox.Show("Erro ao dar baixa na visita!", "Atenção");
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
