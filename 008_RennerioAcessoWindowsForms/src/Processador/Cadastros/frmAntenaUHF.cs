/*
 * Windows form for registering UHF antennas of one brand, acting as the view that
 * AntenaUHFNegocios drives. The business object gets this form in the constructor and hands data
 * back through the list setters, while the Antena property moves a DTO into and out of the edit
 * controls. The brand chosen at construction decides the model choices and whether the trigger and
 * lane fields are usable. A double click on a grid row loads that antenna for editing. A separate
 * button logs in to the device over HTTP, stores its serial, and points the device's event monitor
 * at a host and port taken from parameter 0.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing.Helpers;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.SDK.ControlDAntenaUHF;
using Newtonsoft.Json;




namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmAntenaUHF : Form, IAntenaUHFView
    {
        #region Propriedades

        /// <summary>
        /// Business layer built with this view; every load, save and delete goes through it.
        /// </summary>
        AntenaUHFNegocios _negocios;
        PRO_AntenaUHFDTO _antenaUHF;
        Int32 _codigoCliente;
        /// <summary>
        /// Brand of the antennas this form edits; new DTOs are built with it, and it picks the
        /// model list and the trigger handling.
        /// </summary>
        MarcasAntenaUHF _marca;

        /// <summary>
        /// Current antenna, kept in sync with the edit controls in both directions.
        /// </summary>
        public PRO_AntenaUHFDTO Antena
        {
            get
            {
                // The cached DTO is kept across reads, so fields the controls do not cover, such
                // as CodigoAntena, survive from the last assignment.
                if (_antenaUHF == null)
                {
                    _antenaUHF = new PRO_AntenaUHFDTO(_marca);
                }
                // Every read copies all control values back into the DTO, so repeated reads within
                // one handler always reflect what is on screen.
                _antenaUHF.Modelo = cbxModelo.Text.Trim();
                _antenaUHF.Descricao = txtDescricao.Text.Trim();
                _antenaUHF.Host = txtHost.Text.Trim();
                _antenaUHF.Porta = txtPorta.Text.Trim();
                _antenaUHF.Usuario = txtUsuario.Text.Trim();
                _antenaUHF.Senha = txtSenha.Text.Trim();
                _antenaUHF.SerialID = txtID.Text.Trim();
                _antenaUHF.TempoOcioso = cbxTempoOcioso.Text.Trim();
                _antenaUHF.CodigoAcionador = luAcionador.EditValue != null ? Convert.ToInt32(luAcionador.EditValue) : 0;
                // Convert.ToInt32 throws on text that is not a whole number; the combo starts at
                // "0" from the designer.
                _antenaUHF.NumPista = Convert.ToInt32(cbxNumeroPista.Text);

                return _antenaUHF;
            }
            set
            {
                // Null is stored as-is, so the next read builds a fresh DTO, while the controls
                // below are filled from an empty DTO to clear them.
                _antenaUHF = value;
                if (value == null)
                {
                    value = new PRO_AntenaUHFDTO(_marca);
                }

                cbxModelo.Text = value.Modelo;
                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.Host;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                txtID.Text = value.SerialID;
                cbxTempoOcioso.Text = value.TempoOcioso;
                cbxNumeroPista.Text = value.NumPista.ToString();

                // A trigger is only restored for the UHFImpinJ brand and a positive code; in every
                // other case the lookup is reset to its prompt text.
                if (_marca == MarcasAntenaUHF.UHFImpinJ && value.CodigoAcionador > 0)
                {
                    luAcionador.EditValue = value.CodigoAcionador;
                }
                else
                {
                    luAcionador.EditValue = null;
                }

                cbxNumeroPista.Text = value.NumPista.ToString();

                // A positive CodigoAntena marks a saved record: Save becomes an update and Delete
                // is enabled.
                btnSalvar.Text = value.CodigoAntena > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoAntena > 0;
            }
        }

        public List<PRO_AntenaUHFDTO> ListaAntenas
        {
            set
            {
                // Clears the binding source before the new list replaces it, then sizes the grid
                // columns to the new data.
                BSAntenasUHFDTO.Clear();
                BSAntenasUHFDTO.DataSource = value;
                gvTerminiais.BestFitColumns();
            }
        }

        public List<APL_AcionadorDTO> ListaAcionadores
        {
            set
            {
                // Rows fill the trigger lookup, which shows Descricao and stores CodigoAcionador.
                luAcionador.Properties.DataSource = value;
            }
        }

        public int CodigoCliente { get => _codigoCliente; set => _codigoCliente = value; }

        public MarcasAntenaUHF Marca
        {
            get => _marca;
            set
            {
                // Replaces the designer's model items with the list for this brand and selects the
                // first entry, so the model combo is never empty after this runs.
                _marca = value;
                cbxModelo.Properties.Items.Clear();

                switch (_marca)
                {
                    case MarcasAntenaUHF.Primme:
                        cbxModelo.Properties.Items.Add("IDUHF");
                        break;

                    case MarcasAntenaUHF.UHFImpinJ:
                        cbxModelo.Properties.Items.Add("EDGE-30R RJ PA");
                        cbxModelo.Properties.Items.Add("EDGE-30R AUTO/ID RJ");
                        break;

                    default:
                        cbxModelo.Properties.Items.Add("ERRO AO RECONHECER A MARCA");
                        break;
                }

                cbxModelo.SelectedIndex = 0;
            }
        }



        #endregion
        #region Construtor


        /// <summary>
        /// The brand is set after InitializeComponent because the Marca setter fills cbxModelo.
        /// </summary>
        public frmAntenaUHF(MarcasAntenaUHF pMarcas)
        {
            InitializeComponent();
            _negocios = new AntenaUHFNegocios(this);

            Marca = pMarcas;

            // Primme antennas do not use a trigger or a lane, so those editors are disabled and
            // the trigger list is never loaded.
            if (pMarcas == MarcasAntenaUHF.Primme)
            {
                luAcionador.Enabled = false;
                cbxNumeroPista.Enabled = false;
            }
            else
            {
                _negocios.RetornaListaAcionadores();
            }
        }
        #endregion
        #region Eventos
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarAntena())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }
        private void frmAntenaUHF_Load(object sender, EventArgs e)
        {
            // Starts with an empty form, then asks the business layer to fill the grid.
            Antena = null;
            _negocios.RetornaListaAntenas();
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Antena = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirAntena())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }
        private void gcTerminais_Click(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                Antena = (PRO_AntenaUHFDTO)gvTerminiais.GetRow(e.RowHandle);
            }
        }

        /// <summary>
        /// Negative row handles belong to non-data rows such as the auto-filter row, so they are
        /// ignored; only a left double click loads a row into the form.
        /// </summary>
        private void gvTerminais_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                Antena = (PRO_AntenaUHFDTO)gvTerminiais.GetRow(e.RowHandle);
            }
        }


        private void gcTerminais_Click(object sender, EventArgs e)
        {

        }

        private void btnSetServidorMonitoramento_Click(object sender, EventArgs e)
        {
            // The device can only be set up for an antenna that has already been saved.
            if (Antena.CodigoAntena <= 0)
            {
                XtraMessageBox.Show("Selecione uma antena primeiro!", "Atenção!");
                return;
            }

            try
            {
                var url = "http://" + Antena.Host + ":" + Antena.Porta + "/";
                string cValue = "";

                #region LOGIN
                var res = ControlDAntenaUHF.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlDAntenaUHF.Login()
                {
                    login = Antena.Usuario,
                    password = Antena.Senha
                });

                if (res.StatusCode == HttpStatusCode.OK)
                {
                    Session sessao = JsonConvert.DeserializeObject<Session>(res.Content);
                    // The session token from login is sent as a query string on every later call.
                    cValue = "session=" + sessao.session;
                #endregion

                    #region GET_DADOS_DEVICES
                    res = ControlDAntenaUHF.RetornaWSControlID(url + "load_objects.fcgi" + "?" + cValue, Method.POST, JsonConvert.SerializeObject(new ControlDAntenaUHF.Objeto("devices")));

                    if (res.StatusCode == HttpStatusCode.OK)
                    {
                        var disps = JsonConvert.DeserializeObject<Devices>(res.Content);

                        // The id of the first reported device becomes the antenna's serial, and
                        // the antenna is saved again with it.
                        if (disps != null && disps.devices.Count > 0)
                        {
                            Antena.SerialID = disps.devices.FirstOrDefault().id.ToString();
                            // Writing txtID matters because each later read of Antena copies
                            // SerialID back from this control.
                            txtID.Text = disps.devices.FirstOrDefault().id.ToString();
                            _negocios.SalvarOuAtualizarAntena();
                        }
                    }
                    #endregion

                    #region SET_API

                    // The monitor target's hostname and port come from the fields UsuarioAPI and
                    // SenhaAPI of parameter 0.
                    var p = _negocios.Parametro(0);
                    var set = new
                    {
                        monitor = new
                        {
                            request_timeout = "3000",
                            hostname = p.UsuarioAPI,
                            port = p.SenhaAPI,
                            path = "api/notification"
                        }
                    };
                    // This step runs whenever login succeeded, even if reading the devices failed.
                    res = ControlDAntenaUHF.RetornaWSControlID(url + "set_configuration.fcgi" + "?" + cValue, Method.POST, JsonConvert.SerializeObject(set));

                    if (res.StatusCode == HttpStatusCode.OK)
                        XtraMessageBox.Show("Enviado com sucesso!", "Sucesso");
                    else
                        XtraMessageBox.Show("Erro ao enviar!", "Erro");
                    #endregion
                }
                else
                    XtraMessageBox.Show("Erro ao enviar!", "Erro");
            }
            catch (Exception erro)
            {
                // Any exception during the exchange is written to debug output and shown only as a
                // generic error message.
                Debug.Print(erro.Message);
                XtraMessageBox.Show("Erro ao enviar!");
            }
        }

        #endregion
    }
}
