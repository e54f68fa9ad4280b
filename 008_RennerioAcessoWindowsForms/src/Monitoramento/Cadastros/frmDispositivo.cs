/*
 * Registers access devices (card tags, QR codes, passive tags, remote controls and SEM PARAR) for
 * one person or vehicle, acting as the view handed to DispositivoNegocios. The constructor fixes
 * which editors and brand apply from the device type string, and Load asks the business object for
 * the device list and, for SEM PARAR, the vehicle's ID. The Dispositivo property turns the editors
 * into a DTO on read and fills them from one on write; the save, clear and delete handlers and
 * grid double-clicks all pass through it. A timer polls a native USB reader to fill Facility and
 * Code, and helpers enroll a ControlID card over HTTP and draw QR codes.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.SDK;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmDispositivo : Form, IDispositivoView
    {
        /// <summary>
        /// Business object built with this form as its view; every list, save, delete and SEM PARAR
        /// lookup goes through it.
        /// </summary>
        private DispositivoNegocios _negocios;
        /// <summary>
        /// Backing DTO reused by the Dispositivo getter, so a row picked in the grid keeps its
        /// CodigoDispositivo when its fields are overwritten from the editors and saved again.
        /// </summary>
        private APL_DispositivoDTO _dispositivo;
        private APL_PessoaDTO _pessoa;
        private APL_VeiculoDTO _veiculo;
        /// <summary>
        /// Brand passed to the list and save calls; set by the constructor to "MIFIRE", "ZK",
        /// "ControlID" or "125" for those types and left null for the rest.
        /// </summary>
        private string _marca = null;
        private string TipoDispositivo = "";
        /// <summary>
        /// SEM PARAR only: 0 when the lookup said "NAO CADASTRADO", 1 when it returned an ID; a
        /// value of 0 sends the save through EnviarPessoaSemParar.
        /// </summary>
        private int temCadastro = 0;
        /// <summary>
        /// Count of exceptions raised by the timer tick; it is never reset, so the fifth failure
        /// stops polling for the life of the form.
        /// </summary>
        private int erro = 0;

        BarcodeWriter BarCodeW = new BarcodeWriter();
        /// <summary>
        /// Every QR image is 512 by 512 with a margin of 2; GerarQRCode applies these options to
        /// the shared writer before each write.
        /// </summary>
        EncodingOptions EncodingO = new EncodingOptions()
        {
            Width = 512,
            Height = 512,
            Margin = 2,
        };
        /// <summary>
        /// The type checks are separate ifs, not else-ifs, so more than one can apply: a vehicle
        /// passed with any type runs both of the first two blocks, disabling Facility and adding
        /// "Nice" to the brand list.
        /// </summary>
        public frmDispositivo(string pTipoDispositivo, APL_PessoaDTO pPessoaDTO = null, APL_VeiculoDTO pVeiculoDTO = null)
        {
            // Controls must exist before the following lines touch them.
            InitializeComponent();

            _negocios = new DispositivoNegocios(this);

            Pessoa = pPessoaDTO;
            Veiculo = pVeiculoDTO;
            TipoDispositivo = pTipoDispositivo;

            if (pVeiculoDTO != null || pTipoDispositivo == "QR")
            {
                txtFacility.Text = "";
                txtFacility.Enabled = false;
            }

            if (pVeiculoDTO != null || pTipoDispositivo == "SEM PARAR")
            {
                txtFacility.Text = "";
                txtFacility.Enabled = false;
                cbxMarca.Properties.Items.Add("Nice");
            }

            if (pTipoDispositivo == "TAG_MIFIRE")
            {
                txtFacility.Text = "";
                txtFacility.Enabled = false;
                _marca = "MIFIRE";
            }

            // ZK locks Facility, Code and brand; the setter later forces the combo text back to
            // "ZK" every time a device is loaded.
            if (pTipoDispositivo == "TAG_ZK")
            {
                _marca = "ZK";
                txtFacility.Text = "";
                txtFacility.Enabled = false;
                txtCode.Text = "";
                txtCode.Enabled = false;
                cbxMarca.Text = _marca;
                cbxMarca.Enabled = false;
            }


            // The combo is locked here but not filled; Load's reset through the Dispositivo setter
            // writes "ControlID" into it.
            if (pTipoDispositivo == "TAG_CONTROLID")
            {
                txtFacility.Text = "";
                txtCode.Text = "";
                _marca = "ControlID";
                cbxMarca.Enabled = false;
            }

            if(pTipoDispositivo == "TAG_INTELBRAS")
            {
                txtFacility.Text = "";
                
                txtCode.Text = "";
                
            }

            // "125" goes only to the list and save calls; the getter still takes Marca from the
            // combo for plain TAG.
            if (pTipoDispositivo == "TAG")
            {
                _marca = "125";
            }
        }

        /// <summary>
        /// The list is loaded first because the SEM PARAR branches below decide from
        /// gvDispositivos.RowCount; setting Dispositivo to null then clears the editors, sets the
        /// caption to SALVAR and disables Excluir. Veiculo must be set for SEM PARAR, since its
        /// Placa is read.
        /// </summary>
        private void frmDispositivo_Load(Object sender, EventArgs e)
        {
            _negocios.RetornaListaDispositivos(this.TipoDispositivo, this._marca);
            this.Dispositivo = null;

            if (TipoDispositivo == "SEM PARAR")
            {
                var retornaIDSemparar = _negocios.RetornaIDSemparar(Veiculo.Placa);

                // A null lookup shows "PLACA INVÁLIDA" in Code, which btnSalvar_Click rejects.
                // When the lookup returns "NAO CADASTRADO" but UtilizaSemParar is not true, no
                // branch matches and Code stays empty.
                if (retornaIDSemparar == null)
                {
                    retornaIDSemparar = "PLACA INVÁLIDA";
                    txtCode.Text = retornaIDSemparar;
                }
                else if (_negocios.ParametroDTO.UtilizaSemParar == true && retornaIDSemparar.Equals("NAO CADASTRADO") && gvDispositivos.RowCount < 1)
                {
                    txtCode.Enabled = true;
                    btnSalvar.Enabled = true;
                    temCadastro = 0;
                    txtCode.Text = retornaIDSemparar;
                }else if(retornaIDSemparar != "NAO CADASTRADO" && gvDispositivos.RowCount == 0)
                {
                    btnSalvar.Enabled = true;
                    txtCode.Text = retornaIDSemparar;
                    txtCode.Enabled = true;
                    temCadastro = 1;
                    
                }
                else if (retornaIDSemparar != "NAO CADASTRADO" && gvDispositivos.RowCount >= 1)
                {
                    // With one or more devices already listed and no row being edited, saving is
                    // blocked so a second SEM PARAR device cannot be added from here.
                    if (btnSalvar.Text == "SALVAR")
                    {
                        btnSalvar.Enabled = false;
                    }
                    txtCode.Text = retornaIDSemparar;
                    temCadastro = 1;
                }

            }
        }

        #region Eventos

        /// <summary>
        /// SEM PARAR goes through placeholder checks, a one-device limit and, for unregistered
        /// plates, a send step before saving; every other type saves directly. Each path ends by
        /// reloading the list except the early return after a save on a null lookup.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (TipoDispositivo == "SEM PARAR" && (txtCode.Text == "" || txtCode.Text == "NAO CADASTRADO" || txtCode.Text == "PLACA INVÁLIDA"))
            {
                XtraMessageBox.Show("Insira um code Válido", "Atenção");
            }
            else if (TipoDispositivo == "SEM PARAR")
            {

                // Only a count of exactly one blocks a new save; an update (caption ATUALIZAR)
                // passes.
                if ( gvDispositivos.RowCount.Equals(1) && _negocios.ParametroDTO.UtilizaSemParar == true && btnSalvar.Text == "SALVAR")
                {
                    XtraMessageBox.Show("Número máximo de dispositivos cadastrados!", "Atenção");
                }
                else if (temCadastro == 0)
                {

                    // Looked up again at click time; if it is now null the device is saved without
                    // the send step and the handler returns before the list reload.
                    var retornaidsemparar = _negocios.RetornaIDSemparar(Veiculo.Placa);

                    if (retornaidsemparar == null)
                    {
                        if (_negocios.SalvarOuAtualizarDispositivo(_marca))
                        {
                            XtraMessageBox.Show("Dispositivo salvo com sucesso!", "Atenção");
                             return;
                           
                        }
                    }
                    
                    
                    // Continues only when VerificaObjetoNulo returns true for the vehicle code;
                    // otherwise the user is asked to complete the person, vehicle and address data
                    // and nothing is saved.
                    if (_negocios.VerificaObjetoNulo(Veiculo.CodigoVeiculo))
                    {
                        if (_negocios.EnviarPessoaSemParar(Veiculo.CodigoVeiculo, txtCode.Text))
                        {
                            if (_negocios.SalvarOuAtualizarDispositivo(_marca))
                            {
                                XtraMessageBox.Show("Dispositivo salvo com sucesso!", "Atenção");
                                btnSalvar.Enabled = false;
                            }
                            else
                            {
                                XtraMessageBox.Show("Erro ao salvar dispositivo!");
                            }
                        }
                        else
                        {
                            // A failed send still saves the device locally; on this path a failed
                            // save shows no message.
                            if (_negocios.SalvarOuAtualizarDispositivo(_marca))
                            {
                                XtraMessageBox.Show("Dispositivo salvo com sucesso!", "Atenção");
                                btnSalvar.Enabled = false;
                            }

                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Verifique se todos os dados da pessoa, veiculo e endereço estão preenchidos!", "Atenção");
                    }

                }        
                else
                {
                    if (_negocios.SalvarOuAtualizarDispositivo(_marca))
                    {
                        XtraMessageBox.Show("Dispositivo salvo com sucesso!", "Atenção");
                        btnSalvar.Enabled = false;
                    }
                    else{ XtraMessageBox.Show("Erro ao salvar dispositivo!", "Atenção"); }
                }
            }
            else
            {
                if (_negocios.SalvarOuAtualizarDispositivo(_marca))
                {
                    XtraMessageBox.Show("Dispositivo salvo com sucesso!", "Atenção");
                   
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar dispositivo!", "Atenção");
                }
            }

            _negocios.RetornaListaDispositivos(TipoDispositivo, _marca);
        }

        /// <summary>
        /// Reading Dispositivo disables Code, so after a save Code stays locked until this handler
        /// re-enables it.
        /// </summary>
        private void btnLimpar_Click(Object sender, EventArgs e)
        {
            this.Dispositivo = null;
            txtCode.Enabled = true;
        }

        private void btnExcluir_Click(Object sender, EventArgs e)
        {

            if (_negocios.ExcluirDispositivo())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");

                if (TipoDispositivo == "SEM PARAR")
                {
                    // After deleting, Code shows the plate's current SEM PARAR lookup result again
                    // so a new device can be registered.
                    txtCode.Text = _negocios.RetornaIDSemparar(Veiculo.Placa);
                    txtCode.Enabled = true;
                }
            }

            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        /// <summary>
        /// Only a left double-click on a data row loads it; negative handles, such as the
        /// auto-filter row, are skipped.
        /// </summary>
        private void dgvDispositivos_RowClick(Object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    this.Dispositivo = (APL_DispositivoDTO)this.gvDispositivos.GetRow(e.RowHandle);

                    // Re-enables saving that Load may have disabled, but only when the row has an
                    // id and the setter switched the caption to ATUALIZAR.
                    if (btnSalvar.Text == "ATUALIZAR")
                    {
                        btnSalvar.Enabled = true;
                    }
                }
            }
        }

        private void frmDispositivo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping polling here keeps ticks from writing into editors while the form closes.
            this.tmrLerDispositivo.Enabled = false;
            this.tmrLerDispositivo.Stop();
        }

        /// <summary>
        /// Runs every 1500 ms. A positive Serial7d means a card was read; both fields are cleared
        /// first, so a type other than 1 or 3, or type 3 with Facility disabled, leaves them empty.
        /// </summary>
        private void tmrLerDispositivo_Tick(object sender, EventArgs e)
        {
            try
            {
                SAcionador retorno = LeitoraUSB.LerAcionador(0);

                if (retorno.Serial7d > 0)
                {
                    this.txtFacility.Text = "";
                    this.txtCode.Text = "";

                    if (retorno.Tipo == 3 && this.txtFacility.Enabled)
                    {
                        // Type 3 splits the 7-digit hex serial: Serial7d 1193046 gives "0123456",
                        // so Facility is hex "012" = 18 shown as "018" and Code is hex "3456" =
                        // 13398 shown as "13398". Offsets count from the end, so longer hex
                        // strings keep their last seven digits.
                        this.txtFacility.Text = Int32.Parse((retorno.Serial7d).ToString("X7").Substring(((retorno.Serial7d).ToString("X7").Length) - 7, 3), System.Globalization.NumberStyles.HexNumber).ToString("000");//Facility NextProx
                        this.txtCode.Text = Int32.Parse((retorno.Serial7d).ToString("X7").Substring(((retorno.Serial7d).ToString("X7").Length) - 4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000");//Code NextProx 
                    }
                    else if (retorno.Tipo == 1)
                    {
                        // Type 1 shows the raw hex, e.g. "0123456", with Facility left empty.
                        this.txtCode.Text = (retorno.Serial7d).ToString("X7");
                    }

                    this.txtFacility.Refresh();
                    this.txtCode.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as the native library failing to load, is counted; after
                // five the timer stops rather than failing every 1.5 seconds.
                erro++;
                System.Diagnostics.Debug.Print(ex.Message);
                if (erro > 4)
                {
                    this.tmrLerDispositivo.Enabled = false;
                    this.tmrLerDispositivo.Stop();
                }
            }
        }
     
        private void Zk_ColetaStatus(object sender, EventArgs e)
        {
            // Whatever the sender's ToString returns becomes the Code text.
            txtCode.Text = sender.ToString();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Logs in to the terminal, uses the returned session to ask for a synchronous card read,
        /// and splits the card number into Facility and Code. Returns null if either HTTP call is
        /// not OK.
        /// </summary>
        public string[] ColetaCardControlID(PRO_TerminalBiometricoDTO pTerminal)
        {
            var url = "http://" + pTerminal.Host + ":" + pTerminal.Porta + "/";
            var sessao = "";

            //-> Acessa classe responsável pela chamada do WebService
            IRestResponse response = ControlIDTerminalBiometrico.RetornaWSControlID(url + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login { login = pTerminal.Usuario, password = pTerminal.Senha });

            if (response.StatusCode == HttpStatusCode.OK)
            {
                //Transfere o conteúdo da mensagem de retorno em um classe do tipo Session
                ControlIDTerminalBiometrico.Session retSession = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(response.Content);

                //Resgata a informação do Session e atribui a variável de sessao, que será utilizada na proxima chamada de WebService
                sessao = "session=" + retSession.session;

                //-> Acessa classe responsável pela chamada do WebService
                response = ControlIDTerminalBiometrico.RetornaWSControlID(url + "remote_enroll.fcgi" + "?" + sessao, Method.POST, new ControlIDTerminalBiometrico.RemoteEnrollRequest { type = "card", sync = true, message = "", registration = "" });

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    //Transfere o conteúdo da mensagem de retorno em um classe do tipo RemoteEnrollSyncReturn
                    ControlIDTerminalBiometrico.RemoteEnrollSyncReturn retCard = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.RemoteEnrollSyncReturn>(response.Content);

                    string[] array = new string[2];

                    // The hex is padded to 12 digits and characters 4 to 7 are dropped, keeping
                    // digits 0 to 3 and 8 to 11. E.g. card_value 77309455309 is "120000ABCD",
                    // padded to "00120000ABCD", leaving "0012ABCD": Facility "018", Code "43981".
                    // Values over 12 hex digits are not padded, so the split moves.
                    string cartaoHex = long.Parse(retCard.card_value.ToString()).ToString("X").PadLeft(12, '0').Remove(4, 4);

                    array[0] = Int32.Parse((cartaoHex).Substring(0, 4), System.Globalization.NumberStyles.HexNumber).ToString("000");//Facility NextProx
                    array[1] = Int32.Parse((cartaoHex).Substring(4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000");//Code NextProx 

                    return array;
                }

            }
            return null;
        }

        /// <summary>
        /// On any encoding error the message is shown and null returned, so callers must handle a
        /// null bitmap.
        /// </summary>
        public Bitmap GerarQRCode(string pTexto)
        {
            try
            {
                BarCodeW.Options = EncodingO;
                BarCodeW.Format = BarcodeFormat.QR_CODE;
                return BarCodeW.Write(pTexto);
            }
            catch(Exception ex)    
            {
                XtraMessageBox.Show(ex.Message);
            }

            return null;
        }

       

        /// <summary>
        /// Reading this property also disables Code. Fields are written into the same instance each
        /// time; the type string picks whether person or vehicle keys are copied, so Pessoa must be
        /// set for TAG types and QR and Veiculo for the rest.
        /// </summary>
        public APL_DispositivoDTO Dispositivo
        {
            get
            {
                this.txtCode.Enabled = false;

                if (_dispositivo == null)
                {
                    _dispositivo = new APL_DispositivoDTO();
                }

                _dispositivo.Facility = this.txtFacility.Text.Trim();
                _dispositivo.Code = this.txtCode.Text.Trim();
                _dispositivo.DataValidadeInicial = this.dtValidadeIni.DateTime;
                _dispositivo.DataValidadeFinal = this.dtValidadeFin.DateTime;
                _dispositivo.Marca = this.cbxMarca.Text.Trim();
                _dispositivo.Bloqueado = this.ckBloqueado.Checked;
                _dispositivo.Panico = this.ckPanico.Checked;
                
                //-> Coleta informações da pessoa ou veículo para atualização do dispositivo
                if (TipoDispositivo == "TAG"  || TipoDispositivo == "TAG_MIFIRE" || TipoDispositivo == "TAG_ZK" || TipoDispositivo == "TAG_CONTROLID" || TipoDispositivo == "TAG_INTELBRAS")
                {
                    _dispositivo.Tipo = "CARTÃO - TAG";
                    _dispositivo.CodigoPessoa = this.Pessoa.CodigoPessoa;
                    _dispositivo.CodigoRota = this.Pessoa.CodigoRota;
                    _dispositivo.Unidade = this.Pessoa.Unidade;
                    _dispositivo.CodigoCliente = this.Pessoa.CodigoCliente;  
                    
                    // For ControlID and ZK the brand comes from _marca, not the combo; MIFIRE and
                    // plain TAG keep the combo text.
                    if (TipoDispositivo == "TAG_CONTROLID")
                        _dispositivo.Marca = this._marca;

                    if (TipoDispositivo == "TAG_ZK")
                        _dispositivo.Marca = this._marca;

                }
                else if (TipoDispositivo == "PASSIVO")
                {
                    _dispositivo.Tipo = "TAG PASSIVO";
                    _dispositivo.CodigoVeiculo = this.Veiculo.CodigoVeiculo;
                    _dispositivo.CodigoRota = this.Veiculo.CodigoRota;
                    _dispositivo.Unidade = this.Veiculo.Unidade;
                    _dispositivo.CodigoCliente = this.Veiculo.CodigoCliente;
                }
                else if (TipoDispositivo == "QR")
                {
                    _dispositivo.Tipo = "QR";
                    _dispositivo.CodigoPessoa = this.Pessoa.CodigoPessoa;
                    _dispositivo.CodigoRota = this.Pessoa.CodigoRota;
                    _dispositivo.Unidade = this.Pessoa.Unidade;
                    _dispositivo.CodigoCliente = this.Pessoa.CodigoCliente;
                }
                else
                {
                    // Both arms assign Tipo; the result is "SEM PARAR" for that type and "CONTROLE
                    // REMOTO" for any other unmatched type string.
                    _dispositivo.Tipo = TipoDispositivo == "SEM PARAR" ? _dispositivo.Tipo = "SEM PARAR" : _dispositivo.Tipo = "CONTROLE REMOTO";
                    _dispositivo.CodigoVeiculo = this.Veiculo.CodigoVeiculo;
                    _dispositivo.CodigoRota = this.Veiculo.CodigoRota;
                    _dispositivo.Unidade = this.Veiculo.Unidade;
                    _dispositivo.CodigoCliente = this.Veiculo.CodigoCliente;
                }

                _dispositivo.Observacao = this.rtxtObservacoes.Text.Trim();

                return _dispositivo;
            }
            // A null value is stored as is, so the next read builds a fresh DTO (a new record),
            // while the editors are cleared from an empty DTO. CodigoDispositivo above 0 selects
            // ATUALIZAR and enables Excluir.
            set
            {
                _dispositivo = value;

                if (value == null)
                {
                    value = new APL_DispositivoDTO();
                }

                this.txtFacility.Text = value.Facility;
                this.txtCode.Text = value.Code;
                this.dtValidadeIni.DateTime = value.DataValidadeInicial;
                this.dtValidadeFin.DateTime = value.DataValidadeFinal;
                this.cbxMarca.Text = value.Marca;

                if (TipoDispositivo == "TAG_CONTROLID")
                    this.cbxMarca.Text = "ControlID";

                if (TipoDispositivo == "TAG_ZK")
                    this.cbxMarca.Text = "ZK";

                this.ckBloqueado.Checked = value.Bloqueado;
                this.ckPanico.Checked = value.Panico;
                this.rtxtObservacoes.Text = value.Observacao;

                this.btnSalvar.Text = value.CodigoDispositivo > 0 ? "ATUALIZAR" : "SALVAR";
                this.btnExcluir.Enabled = value.CodigoDispositivo > 0;

                if (TipoDispositivo == "QR")
                {
                    // A saved QR device keeps its code locked; only a new one can be typed in.
                    this.txtCode.Enabled = value.CodigoDispositivo > 0 ? false : true;
                }
            }
        }

        public List<APL_DispositivoDTO> ListaDispositivo
        {
            set
            {
                // Replaces the grid's rows with the new list and refits columns to the new
                // contents.
                this.BSDispositivo.Clear();
                this.BSDispositivo.DataSource = value;
                this.gvDispositivos.BestFitColumns();
            }
        }

        public APL_PessoaDTO Pessoa
        {
            set
            {
                this._pessoa = value;
            }

            get
            {
                return this._pessoa;
            }
        }

        /// <summary>
        /// Supplies vehicle keys for PASSIVO, SEM PARAR and remote devices, and the plate used by
        /// the SEM PARAR lookups.
        /// </summary>
        public APL_VeiculoDTO Veiculo
        {
            set
            {
                this._veiculo = value;
            }

            get
            {
                return this._veiculo;
            }
        }

        #endregion

        #region LeitoraUSB

        public class LeitoraUSB
        {
            /// <summary>
            /// The timer always passes 0 as tipo_serial.
            /// </summary>
            [DllImport("LeitoraUSB.dll", EntryPoint = "LerAcionador")]
            public static extern SAcionador LerAcionador(int tipo_serial);
        }

        /// <summary>
        /// Returned by value from native code, so field order and the six Int32 sizes must match
        /// the native layout; C# structs are sequential by default. Only Tipo and Serial7d are read
        /// in this form.
        /// </summary>
        public struct SAcionador
        {
            public Int32 Tipo;
            public Int32 Serial3d;
            public Int32 Serial7d;
            public Int32 Contador;
            public Int32 Bateria;
            public Int32 Botao;
        }
        #endregion
    }
}
