/*
 * Form that edits the biometric terminals of one brand and lists the saved ones in a grid, acting
 * as the view for TerminalBiometricoNegocios, which reads and writes the screen through the
 * Terminal, ListaTerminais and CodigoCliente properties. Marca is set in the constructor before
 * anything else, because it fills the model list, enables or hides fields and is passed to every
 * new DTO. Save, delete and the event-server button call the business object, while a double-click
 * on a grid row loads that record into the fields. The Terminal getter writes into the object last
 * assigned, which after a double-click is the grid's own row object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using Rennerio.Acesso.Classes.Enum;
using Renci.SshNet;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmTermBiometrico : Form, ITerminalBiometricoView
    {
        private TerminalBiometricoNegocios _negocios;
        private PRO_TerminalBiometricoDTO _terminal;
        private int _codigoCliente;
        private MarcasTermBiometrico _marca;
        /// <summary>
        /// Each read creates a DTO for the current brand if none is held, then overwrites its
        /// fields from the controls, so callers always get the current input. The cast on the last
        /// assignment needs cbbTipoAcesso.EditValue to hold a TipoAcesso value.
        /// </summary>
        public PRO_TerminalBiometricoDTO Terminal { 
            get
            {
                if(this._terminal == null)
                {
                    _terminal = new PRO_TerminalBiometricoDTO(_marca);
                }
                _terminal.Modelo = this.cbxModelo.Text.Trim();
                _terminal.Descricao = this.txtDescricao.Text.Trim();
                _terminal.Host = this.txtHost.Text.Trim();
                _terminal.Porta = this.txtPorta.Text.Trim();
                _terminal.Usuario = this.txtUsuario.Text.Trim();
                _terminal.Senha = this.txtSenha.Text.Trim();
                _terminal.SerialID = this.txtID.Text.Trim();
                _terminal.TempoOcioso = this.cbxTempoOcioso.Text.Trim();
                _terminal.PontoDeColeta = ckPontoDeColeta.Checked;
                _terminal.TipoAcesso = (TipoAcesso)this.cbbTipoAcesso.EditValue;


                return this._terminal; 
            }
            set 
            {
                // Null is stored as-is, so the next get builds a fresh DTO; the substitute below
                // only supplies default values for the controls.
                this._terminal = value;
                if(value == null)
                {
                    value = new PRO_TerminalBiometricoDTO(_marca);
                }
                this.cbxModelo.Text = value.Modelo;
                this.txtDescricao.Text = value.Descricao;
                this.txtHost.Text = value.Host;
                this.txtPorta.Text = value.Porta;
                this.txtUsuario.Text = value.Usuario;
                this.txtSenha.Text = value.Senha;
                this.txtID.Text = value.SerialID;
                this.cbxTempoOcioso.Text = value.TempoOcioso;
                this.ckPontoDeColeta.Checked = value.PontoDeColeta;
                this.cbbTipoAcesso.EditValue = value.TipoAcesso;

                // For HIKVISION the ID box shows CodigoTerminal instead of SerialID, and the
                // getter then copies that text back into SerialID: a record with CodigoTerminal 7
                // reads back with SerialID "7".
                if (_marca == MarcasTermBiometrico.HIKVISION)
                {
                    this.txtID.Text = value.CodigoTerminal.ToString();
                }

                // CodigoTerminal above zero marks a stored record: the button reads ATUALIZAR and
                // delete is enabled; zero, as on a new or cleared form, gives SALVAR with delete
                // disabled.
                this.btnSalvar.Text = value.CodigoTerminal > 0 ? "ATUALIZAR" : "SALVAR";
                this.btnExcluir.Enabled = value.CodigoTerminal > 0;
            }
        }

        public List<PRO_TerminalBiometricoDTO> ListaTerminais { 
            set 
            {
                // Columns are refitted after each new list because ColumnAutoWidth is off in the
                // grid view.
                BSTerminalBiometricoDTO.Clear();
                BSTerminalBiometricoDTO.DataSource = value;
                gvTerminiais.BestFitColumns();
            } 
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

        public MarcasTermBiometrico Marca
        {
            get
            {
                return _marca;
            }

            // Rebuilds the model list for the brand and selects index 0, so the model box is never
            // empty. HIKVISION and CONTROLID disable the serial box, the facial brand retitles the
            // form and hides the Ponto de coleta box, and an unknown brand gets a single error
            // item.
            set
            {
                this._marca = value;
                this.cbxModelo.Properties.Items.Clear();
                switch (_marca)
                {
                    case MarcasTermBiometrico.ANVIZ:
                        this.cbxModelo.Properties.Items.Add("LN30 ID");
                        this.cbxModelo.Properties.Items.Add("LN5");
                        break;
                    case MarcasTermBiometrico.HIKVISION:
                        this.cbxModelo.Properties.Items.Add("AC 2200");
                        this.cbxModelo.Properties.Items.Add("AC 2100 PLUS");
                        this.cbxModelo.Properties.Items.Add("AC 2000");
                        this.cbxModelo.Properties.Items.Add("AC 2100");
                        this.cbxModelo.Properties.Items.Add("AC 2500");
                        this.cbxModelo.Properties.Items.Add("AC 5000");
                        this.txtID.Enabled = false;
                        break;
                    case MarcasTermBiometrico.CONTROLID:
                        this.cbxModelo.Properties.Items.Add("ID FLEX");
                        this.cbxModelo.Properties.Items.Add("ID ACCESS");
                        this.txtID.Enabled = false;
                        break;
                    case MarcasTermBiometrico.HENRY:
                        this.cbxModelo.Properties.Items.Add("MA 300 (BIO INOX)");
                        break;
                    case MarcasTermBiometrico.CONTROLIDRECONHECIMENTOFACIAL:
                        this.cbxModelo.Properties.Items.Add("CONTROL ID - FACIAL");
                        this.Text = "CONTROL ID - FACIAL";
                        this.ckPontoDeColeta.Enabled = false;
                        this.ckPontoDeColeta.Visible = false;
                        break;
                    default:
                        this.cbxModelo.Properties.Items.Add("ERRO AO RECONHECER A MARCA");
                        break;
                }
                this.cbxModelo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The business object receives this view before Marca is set; the TipoAcesso choices are
        /// every value of the enum.
        /// </summary>
        public frmTermBiometrico(MarcasTermBiometrico pMarca)
        {
            InitializeComponent();
            this._negocios = new TerminalBiometricoNegocios(this);
            this.Marca = pMarca;

            List<TipoAcesso> listaTipo = Enum.GetValues(typeof(TipoAcesso)).Cast<TipoAcesso>().ToList();
            cbbTipoAcesso.Properties.Items.AddRange(listaTipo);
        }

        private void frmTermBiometrico_Load(object sender, EventArgs e)
        {
            // Resets the fields to an empty record for the brand, then lets the business object
            // fill ListaTerminais.
            this.Terminal = null;
            this._negocios.RetornaListaTerminais();

            string[] listaDeMarcasQueNaoDeveMostrarOBotao = { "anviz", "virdi", "zkteco" };

            // The enum name is lower-cased before the lookup, so ANVIZ matches "anviz" and hides
            // the event-server button.
            if (listaDeMarcasQueNaoDeveMostrarOBotao.Contains(this.Marca.ToString().ToLower()))
                btnSetServidorMonitoramento.Visible = false;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // SalvarOuAtualizarTerminal returns whether the save worked; only a message is shown
            // here.
            if (this._negocios.SalvarOuAtualizarTerminal())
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
            // Dropping the held DTO means a later save works on a new object instead of the record
            // loaded earlier.
            this.Terminal = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (this._negocios.ExcluirTerminal())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvTerminiais_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            //Verificar o click duplo e pegar o valor da linha selecionada
            if (e.RowHandle >= 0)
            {
                // Only left double-clicks on data rows load a record; negative handles, such as
                // the auto-filter row's, are skipped.
                if(e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    this.Terminal = (PRO_TerminalBiometricoDTO)this.gvTerminiais.GetRow(e.RowHandle);
                }
            }
        }

        private void BSTerminalBiometricoDTO_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void gcTerminais_Click(object sender, EventArgs e)
        {

        }

        private void btnSetServidorMonitoramento_Click(object sender, EventArgs e)
        {
            bool sucesso = false;

            // Reading Terminal here also copies the current fields, and a record that has not been
            // saved yet (code zero) is refused.
            if(Terminal.CodigoTerminal > 0)
            {

                switch (Marca)
                {
                    //  CASO SEJA CONTROLID FAZ A CONFIGURAÇÃO.
                    case MarcasTermBiometrico.CONTROLID:
                    // Both ControlID brands take this path; any other brand returns after its
                    // message, without the final success or failure message.
                    case MarcasTermBiometrico.CONTROLIDRECONHECIMENTOFACIAL:
                        //Inicia a configuração do Reconhecimento facial ou teclado biometrico.
                        using (csConexaoControlIDTerminal ConexaoControlID = new csConexaoControlIDTerminal(Terminal))
                        {
                            // PEGAR O DEVICE_ID
                            this.txtID.Text = ConexaoControlID.retornaDeviceID();
                            //     SETAR O SERVIDOR DE EVENTOS
                            sucesso = ConexaoControlID.setServidorEventos(this._negocios.ParametroDTO.UsuarioAPI, this._negocios.ParametroDTO.SenhaAPI, "api/controlid/notification");
                            // Saves again so the device ID just put in txtID reaches SerialID
                            // through the Terminal getter; its result is ignored, so sucesso
                            // reflects only setServidorEventos.
                            this._negocios.SalvarOuAtualizarTerminal();
                        }


                        break;

                    default:
                        XtraMessageBox.Show("Este equipamento não tem essa opção");
                        return;
                }


            }
            else
            {
                XtraMessageBox.Show("É necessario primeiro salvar o facial!");
                return;
            }


            if (sucesso)
                XtraMessageBox.Show("Enviado com sucesso!");
            else
                XtraMessageBox.Show("Falha ao enviar configurações");

        }
    }
}
