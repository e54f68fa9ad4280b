/*
 * Sends a visitor's facial sync for one visit over an HTTP POST and shows the per-reader status
 * list that comes back in a grid. The constructor builds the business object with this form as its
 * view, reads its parameters and route readers, then sends at once, with baixa choosing DELETE
 * instead of INSERT. The response list goes through the business object, and any ERRO row in
 * ListaStatusFacial then enables the retry button. Retry clears the status list and resends with
 * the same visit, client and baixa, while the row style colours each row by Status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;
using System.Drawing;
using DevExpress.XtraEditors;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmStatusLeitoresFaciaisVisitante : Form, IStatusLeitorFacialVisitanteView
    {
        private StatusLeitorFacialVisitanteNegocios _negocios;
        private int codigoVisita;
        private int codigoCliente;
        private ADM_ParametroDTO parametros;
        private List<APL_VisitanteFacialStatusDTO> _listaStatusFacial;

        public frmStatusLeitoresFaciaisVisitante(int pCodigoVisita, int pCodigoCliente, bool pBaixa)
        {
            InitializeComponent();
            _negocios = new StatusLeitorFacialVisitanteNegocios(this);
            parametros = _negocios.ParametroDTO;
            _negocios.retornaLeitoresRotaVisitante();

            codigoVisita = pCodigoVisita;
            codigoCliente = pCodigoCliente;

            tmrStatus.Start();
            // baixa must be set before the call below, because SincronizarFaciais picks its action
            // from this property and not from pBaixa.
            this.baixa = pBaixa;
            this.SincronizarFaciais(this.codigoVisita, this.codigoCliente, this.baixa);
        }

        #region Interfaces

        public bool baixa { get; set; }

        public List<APL_VisitanteFacialStatusDTO> ListaStatusFacial
        {
            get
            {
                // The list is created empty on first read, so callers such as the ERRO query never
                // get null.
                if (_listaStatusFacial == null)
                    _listaStatusFacial = new List<APL_VisitanteFacialStatusDTO>();
                return _listaStatusFacial;
            }
            set
            {
                _listaStatusFacial = value;
                // The binding source is cleared before the new list is assigned so the grid shows
                // only the new rows, and the columns are then resized to fit them.
                BSStatusFacialDTO.Clear();
                BSStatusFacialDTO.DataSource = value;
                gvStatusFacial.BestFitColumns();
            }
        }

        public List<APL_RotaEquipamentoDTO> ListaEquipamentoRota { get; set; }

        #endregion
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
        }

        public async void SincronizarFaciais(int pCodigoVisita, int pCodigoCliente, bool pBaixa)
        {
            // The action comes from the baixa property: true sends DELETE, false sends INSERT.
            var action = "INSERT";
            if (this.baixa == true)
                action = "DELETE";

            var client = new RestClient("http://" + parametros.UsuarioAPI + ":" +
                parametros.SenhaAPI + "/SincronizaFacialVisitante");
            var req = new RestRequest(Method.POST);
            req.AddHeader("pCodVisita", pCodigoVisita.ToString());
            req.AddHeader("pCodCliente", pCodigoCliente.ToString());
            req.AddHeader("action", action);
            req.AddHeader("UtilizaExpiraExtendido", this.parametros.UtilizaExpiraEstendidoFacialVisitante.ToString());

            var res = await client.ExecuteAsync(req);

            // Any other status code ends quietly: no message is shown and the retry button keeps
            // whatever state it had.
            if (res.StatusCode == HttpStatusCode.OK)
            {
                _negocios.retornaStatusFaciais(JsonConvert.DeserializeObject<List<APL_VisitanteFacialStatusDTO>>(res.Content));

                // The ERRO check reads ListaStatusFacial after the business object has handled the
                // response; for example, rows OK, ERRO, OK enable the retry button.
                APL_VisitanteFacialStatusDTO erro = (from lista in this.ListaStatusFacial
                                                     where lista.Status == "ERRO"
                                                     select lista).FirstOrDefault();
                if (erro != null)
                    btnRepetir.Enabled = true;

                XtraMessageBox.Show("Envio Finalizado");
            }
        }

        private void btnRepetir_Click(object sender, EventArgs e)
        {
            // The button is disabled first so it can't be pressed again during the resend; it
            // comes back only if the new response still holds an ERRO row.
            btnRepetir.Enabled = false;
            _negocios.ExcluirListaStatus();

            this.SincronizarFaciais(this.codigoVisita, this.codigoCliente, this.baixa);
        }

        private void gvStatusFacial_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative row handles are not data rows, so GetRow is only called for handles of zero
            // or more.
            if (e.RowHandle >= 0)
            {
                var x = (APL_VisitanteFacialStatusDTO)gvStatusFacial.GetRow(e.RowHandle);

                if (x != null)
                {
                    if (x.Status == "PENDENTE")
                    {
                        e.Appearance.BackColor = Color.LightSkyBlue;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (x.Status == "OK")
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (x.Status == "ERRO")
                    {
                        // For ERRO only the background changes, and statuses other than the three
                        // listed keep the grid's default look.
                        e.Appearance.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
