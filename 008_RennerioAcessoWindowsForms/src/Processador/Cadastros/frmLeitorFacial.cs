/*
 * Registration form for the facial readers of one brand, passed to LeitorFacialNegocios as its
 * view. The constructor fixes the brand and client, fills the model and access-type lists and
 * loads the parameters. Load clears the editor and asks the business object for that brand's
 * readers, which the ListaLeitores setter binds to the grid. The LeitorFacial property joins the
 * edit fields to one cached DTO: reading it copies the fields into the DTO, and setting it fills
 * the fields and switches the delete and save buttons. Save, delete and the event-server action
 * all act through this property and the business object.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Enum;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmLeitorFacial : Form, ILeitorFacialView
    {
        #region Variaveis Privadas
        /// <summary>
        /// Brand key, compared case-sensitively against literals such as "ZKTECO" and "CONTROLID",
        /// except for the lowercase check in Load.
        /// </summary>
        private string Marca { get; set; }
        private LeitorFacialNegocios _negocios;
        private ADM_ParametroDTO _parametros;
        private int _codigoCliente;
        /// <summary>
        /// Cached DTO behind LeitorFacial. The getter never sets CodigoLeitor, so the code comes
        /// from the row loaded here; after a reset to null the next read creates a fresh DTO with
        /// the default code.
        /// </summary>
        private PRO_LeitorFacialDTO _leitorFacial;
        #endregion

        #region Construtor
        /// <summary>
        /// Marca is assigned before LoadModelos and the brand checks, because both read it.
        /// </summary>
        public frmLeitorFacial(string pMarca, int pCodigoCliente)
        {
            InitializeComponent();
            this.Marca = pMarca;
            this.CodigoCliente = pCodigoCliente;
            _negocios = new LeitorFacialNegocios(this);
            this.LoadModelos(Marca);
            // Called before ParametroDTO is read on the next line; the visitor-checkout box
            // appears only when the loaded parameters enable it.
            _negocios.Parametro(0);
            _parametros = _negocios.ParametroDTO;
            if (_parametros.UtilizaFacialVisitante)
            {
                chkBaixa.Visible = true;
            }

            if (pMarca == "CONTROLID")
                ckHabilitaSSL.Visible = true;

            // Every TipoAcesso value is added as a combo item, so EditValue holds a TipoAcesso,
            // which the LeitorFacial getter casts back.
            var campos = Enum.GetValues(typeof(TipoAcesso)).Cast<TipoAcesso>().ToList();
            cbbTipoAcesso.Properties.Items.AddRange(campos);

        }
        #endregion

        #region Variaveis de Propriedades

        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        /// <summary>
        /// The getter rewrites every field each time it is read, including UltimoAcesso, which
        /// becomes the current time. For ZKTECO the user box is stored as Serial and Usuario is
        /// left blank.
        /// </summary>
        public PRO_LeitorFacialDTO LeitorFacial
        {
            get
            {
                if (_leitorFacial == null)
                {
                    _leitorFacial = new PRO_LeitorFacialDTO();
                }
                _leitorFacial.Marca = Marca;
                _leitorFacial.CodigoCliente = CodigoCliente;
                _leitorFacial.Host = txtHost.Text.Trim();
                _leitorFacial.Porta = txtPorta.Text.Trim();
                _leitorFacial.Usuario = Marca != "ZKTECO" ? txtUsuario.Text.Trim() : "";
                if (Marca == "ZKTECO") _leitorFacial.Serial = txtUsuario.Text.Trim();
                _leitorFacial.Senha = txtSenha.Text.Trim();
                _leitorFacial.Descricao = txtDescricao.Text.Trim();
                _leitorFacial.Modelo = cbxModelo.Text.Trim();
                _leitorFacial.UltimoAcesso = DateTime.Now;
                _leitorFacial.BaixaVisitante = chkBaixa.Checked;
                _leitorFacial.TipoAcesso = (TipoAcesso)cbbTipoAcesso.EditValue;
                _leitorFacial.HabilitaSSL = ckHabilitaSSL.Checked;
                return _leitorFacial;
            }
            set
            {
                // The field is stored before null is replaced below, so after a reset
                // _leitorFacial stays null while the controls show a blank DTO.
                _leitorFacial = value;
                if (value == null)
                {
                    value = new PRO_LeitorFacialDTO();
                }

                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = Marca != "ZKTECO" ? value.Usuario : value.Serial;
                txtSenha.Text = value.Senha;
                txtDescricao.Text = value.Descricao;
                cbxModelo.Text = value.Modelo;
                chkBaixa.Checked = value.BaixaVisitante;
                cbbTipoAcesso.EditValue = value.TipoAcesso;
                ckHabilitaSSL.Checked = value.HabilitaSSL;

                // For example, CodigoLeitor 5 enables delete and sets the button text to
                // "ATUALIZAR"; 0 disables delete and keeps "SALVAR".
                btnExcluir.Enabled = value.CodigoLeitor > 0;
                btnSalvar.Text = value.CodigoLeitor > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        /// <summary>
        /// Write-only. It clears the binding source, rebinds it to the new list and refits the
        /// columns to the data.
        /// </summary>
        public List<PRO_LeitorFacialDTO> ListaLeitores
        {
            set
            {
                BSLeitorFacialDTO.Clear();
                BSLeitorFacialDTO.DataSource = value;
                gvLeitorFacial.BestFitColumns();
            }
        }
        #endregion

        #region Eventos
        private void frmLeitorFacial_Load(object sender, EventArgs e)
        {
            // Resets the fields and button state before the list is requested.
            LeitorFacial = null;
            _negocios.RetornaListaLeitorFacial(Marca);

            if (Marca.Equals("VIRDI"))
            {
                txtUsuario.Enabled = false;
                txtSenha.Enabled = false;
                btnSetServidorMonitoramento.Visible = false;
            }

            // Unlike the other brand checks, this one ignores case.
            if (Marca.ToLower().Equals("zkteco"))
            {
                btnSetServidorMonitoramento.Visible = false;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Only shows the outcome; this handler does not reload the grid or reset the editor.
            if (_negocios.SalvarOuAtualizarLeitorFacial())
            {
                XtraMessageBox.Show("Sucesso ao salvar", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar", "Atenção");
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LeitorFacial = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirLeitorFacial())
            {
                XtraMessageBox.Show("Sucesso ao excluir", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir", "Atenção");
            }
        }

        private void gvLeitorFacial_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles, such as the auto-filter row, carry no reader, so they are skipped.
            if (e.RowHandle < 0) return;

            // Only a left double-click loads the row into the editor; single clicks just move the
            // focus.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                LeitorFacial = (PRO_LeitorFacialDTO)gvLeitorFacial.GetRow(e.RowHandle);
            }
        }

        /// <summary>
        /// Adds items without clearing the list, so a second call for the same brand repeats the
        /// models. An unknown brand leaves the list empty.
        /// </summary>
        public void LoadModelos(string pMarca)
        {
            switch (pMarca)
            {
                case "INTELBRAS":
                    cbxModelo.Properties.Items.Add("SS 3530 MF FACE W");
                    cbxModelo.Properties.Items.Add("SS 5530 MF FACE");
                    break;
                case "ZKTECO":
                    cbxModelo.Properties.Items.Add("SPEEDFACE-V5L(P)");
                    cbxModelo.Properties.Items.Add("PROFACE-X(P)");
                    // ZKTECO uses the user box for the serial and has no password field.
                    lblUsuario.Text = "Serial";
                    lblSenha.Visible = false;
                    txtSenha.Visible = false;

                    break;
                case "HIKVISION":
                    cbxModelo.Properties.Items.Add("DS-K1T331");
                    cbxModelo.Properties.Items.Add("DS-K1T343");
                    cbxModelo.Properties.Items.Add("DS-K1T671");
                    break;
                case "CONTROLID":
                    cbxModelo.Properties.Items.Add("IDFACE");
                    break;
                case "VIRDI":
                    cbxModelo.Properties.Items.Add("UBIO - XFACE");
                    break;
            }
        }

        private void btnSetServidorMonitoramento_Click(object sender, EventArgs e)
        {
            bool retorno = false;
            // Needs a reader that has already been saved. Each read of LeitorFacial rebuilds the
            // DTO from the current fields.
            if (LeitorFacial.CodigoLeitor > 0)
            {
                switch (Marca)
                {
                    case "INTELBRAS":
                        using (csConexaoIntelbrasFacial facial = new csConexaoIntelbrasFacial(LeitorFacial))
                        {
                            retorno = facial.EnviarServidorEventos(_negocios.ParametroDTO);
                        }
                        break;
                    case "ZKTECO":
                        XtraMessageBox.Show("Este equipamento não tem essa opção");
                        return;
                    case "HIKVISION":
                        using (var hik = new csConexaoHikvisionFacial(LeitorFacial))
                        {
                            retorno = hik.EnviarServidorEventos();
                        }
                        break;
                    case "CONTROLID":
                        using (var id = new csConexaoControlIDTerminal(LeitorFacial))
                        {
                            // Writes the device ID into the cached DTO directly. The getter
                            // changes Serial only for ZKTECO, so the value survives the next read
                            // and the save below.
                            _leitorFacial.Serial = id.retornaDeviceID();
                            retorno = id.setServidorEventos(_negocios.ParametroDTO.UsuarioAPI,
                               _negocios.ParametroDTO.SenhaAPI, "api/controlid/notification");
                            // The save sits on the left of &&, so it runs even when setting the
                            // server failed; the result is true only if both succeed.
                            retorno = _negocios.SalvarOuAtualizarLeitorFacial() && retorno;
                        }
                        break;
                }
            }
            else
            {
                XtraMessageBox.Show("É necessario primeiro salvar o facial!");
                return;
            }
            // A brand not matched above leaves retorno false, so the failure message is shown.
            if (retorno)
                XtraMessageBox.Show("Enviado com sucesso!");
            else
                XtraMessageBox.Show("Falha ao enviar configurações");
        }
        #endregion
    }
}
