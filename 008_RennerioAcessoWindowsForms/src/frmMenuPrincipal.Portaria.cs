/*
 * Implements the main form's keyboard shortcuts, its tools menu, and the gatehouse screen where
 * visits are registered and doors are triggered. Each menu item opens a modal form inside a using
 * block, sometimes after a picker dialog whose selection is passed on. On the gatehouse screen,
 * the typed document is resolved to an authorized person or a visitor and kept in the shared
 * Visitante, Autorizado and Visita state, which is then checked, saved and optionally reported
 * through _negocios. Sector buttons carry a sector object in their Tag and fire the linked door
 * device. Helper methods reach the device over TCP, UDP or HTTP.
 */
using DevExpress.XtraEditors;
using RestSharp;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Renci.SshNet;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.Negocios;
using System.Reflection;
using AutoUpdaterDotNET;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador.Cadastros;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using System.Net.Http;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.Util;
using Newtonsoft.Json;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using System.Drawing.Imaging;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmMenuPrincipal : Form, IMenuPrincipalView
    {
        #region MENU PRINCIPAL

        /// <summary>
        /// Handles global function-key shortcuts: F9 opens the importer, F10 launches the
        /// remote-support executable, and F12 opens the initial configuration form. The checks are
        /// independent if blocks rather than else-if, but only one key code can match per event.
        /// </summary>
        private void frmMenuPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
            }

            if (e.KeyCode == Keys.F9) //abre o importador
            {
                using (frmImportador pFormImportar = new frmImportador())
                {
                    pFormImportar.ShowDialog();
                }
            }

            if (e.KeyCode == Keys.F10)
            {
                // Builds the helper's path by swapping the entry assembly's module file name for
                // the helper's file name, so the helper is looked up in the application's own
                // folder. For example, a location of C:\App\Main.exe with module name Main.exe
                // becomes C:\App\ followed by the helper name.
                var temp = Assembly.GetEntryAssembly();
                var path = temp.Location.Replace(temp.ManifestModule.Name, "AnyDesk_Rennerio.exe");
                
                // If the helper file is missing, the shortcut does nothing and gives no message.
                if (File.Exists(path))
                {
                    // UseShellExecute = true makes the OS shell start the file, as a double-click
                    // would, rather than creating the process directly.
                    Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                }
            }

            if (e.KeyCode == Keys.F12)
            {   
                // The true argument is passed to the configuration form's constructor; the form's
                // own code decides what it means.
                using (frmConfiguracaoInicial pFormConfiguracao = new frmConfiguracaoInicial(true))
                {
                    pFormConfiguracao.ShowDialog();
                }
            }
        }

        #endregion

        #region MENU FERRAMENTAS

        /// <summary>
        /// Opens unit registration. When the block parameter is on, a block must be chosen first.
        /// Closing the picker with Abort returns silently, and any other result except OK shows a
        /// warning.
        /// </summary>
        private void tsmUnidades_Click(object sender, EventArgs e)
        {

            if (_negocios.Parametro().UtilizaBloco)
            {

                using (Monitoramento.Consultas.frmCBloco pFormListarBlocos = new Monitoramento.Consultas.frmCBloco())
                {

                    var result = pFormListarBlocos.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // The chosen block is handed to the unit form so the new unit is created
                        // under it. Without blocks, null is passed instead.
                        using (Monitoramento.Cadastros.frmUnidade pFormCadastrarUnidade = new Monitoramento.Cadastros.frmUnidade(0, pFormListarBlocos.BlocoSelecionado))
                        {
                            pFormCadastrarUnidade.ShowDialog();
                        }
                    }
                    else if (result != DialogResult.Abort)
                    {
                        XtraMessageBox.Show("É necessario selecionar um bloco.", "Atenção");

                    }
                }


            }
            else
            {
                using (Monitoramento.Cadastros.frmUnidade pFormCadastrarUnidade = new Monitoramento.Cadastros.frmUnidade(0, null))
                {
                    pFormCadastrarUnidade.ShowDialog();
                }
            }

            // Reloads the unit list after every path, including cancelled ones, so lookups on the
            // gatehouse screen reflect anything that was just added.
            _negocios.RetornaListaDeUnidades(0);
        }

        private void tsmSair_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void tsmPlacaLinearCtrlEthernet_Click(object sender, EventArgs e)
        {
            using (frmPlacaLinearCtrlEthernet pFormCadastrarModulos = new frmPlacaLinearCtrlEthernet(0))
            {
                pFormCadastrarModulos.ShowDialog();
            }
        }

        private void tsmPlacaLinearModuloGuarita_Click(object sender, EventArgs e)
        {
            using (frmPlacaLinearModuloGuarita pFormConfigurarModulos = new frmPlacaLinearModuloGuarita(0))
            {
                pFormConfigurarModulos.ShowDialog();
            }
        }

        /// <summary>
        /// The four terminal menu items share one registration form and differ only in the brand
        /// value passed to its constructor.
        /// </summary>
        private void tsmTermBiometricoAnviz_Click(object sender, EventArgs e)
        {
            using (frmTermBiometrico pFormAnvizCad = new frmTermBiometrico(MarcasTermBiometrico.ANVIZ))
            {
                pFormAnvizCad.ShowDialog();
            }
        }

        private void tsmTermBiometricoVirdi_Click(object sender, EventArgs e)
        {
            using (frmTermBiometrico pFormVirdiCad = new frmTermBiometrico(MarcasTermBiometrico.VIRDI))
            {
                pFormVirdiCad.ShowDialog();
            }
        }

        private void tsmTermBiometricoControlID_Click(object sender, EventArgs e)
        {
            using (frmTermBiometrico pFormControlIDCad = new frmTermBiometrico(MarcasTermBiometrico.CONTROLID))
            {
                pFormControlIDCad.ShowDialog();
            }
        }

        private void tsmTermBiometricoZK_Click(object sender, EventArgs e)
        {
            using (frmTermBiometrico pFormZKCad = new frmTermBiometrico(MarcasTermBiometrico.ZKTECO))
            {
                pFormZKCad.ShowDialog();
            }
        }

        private void tsmDVRIntelbras_Click(object sender, EventArgs e)
        {
            using (frmDVR pFormIntelbrasCad = new frmDVR(MarcasDVR.Intelbras, 0))
            {
                pFormIntelbrasCad.ShowDialog();
            }
        }

        private void tsmPorteiroUtech_Click(object sender, EventArgs e)
        {
            using (frmPorteiroUtech pFormCadastrarPorteiro = new frmPorteiroUtech())
            {
                pFormCadastrarPorteiro.ShowDialog();
            }
        }

        private void tsmAcionadores_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Cadastros.frmAcionador CadAcionador = new Monitoramento.Cadastros.frmAcionador(0))
            {
                CadAcionador.ShowDialog();
            }
        }

        private void tsmRotas_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Cadastros.frmRota pFormCadastrarRota = new Monitoramento.Cadastros.frmRota(0))
            {
                pFormCadastrarRota.ShowDialog();
            }
        }

        /// <summary>
        /// Card registration for a person: the person picker is filled with the full list first,
        /// and the device form opens only if a person is confirmed. The type string "TAG" is what
        /// tells the device form which kind of credential it is registering.
        /// </summary>
        private void tsmCartaoTAG_Click(object sender, EventArgs e)
        {
            using (frmCPessoa pFormListarPessoas = new frmCPessoa())
            {

                pFormListarPessoas.ListaPessoas = _negocios.RetornaListaDePessoas(0);

                if (pFormListarPessoas.ShowDialog() == DialogResult.OK)
                {
                    using (Monitoramento.Cadastros.frmDispositivo pFormCadastrar = new Monitoramento.Cadastros.frmDispositivo("TAG", pFormListarPessoas.PessoaSelecionada, null))
                    {
                        pFormCadastrar.ShowDialog();
                    }
                }

            }
        }

        /// <summary>
        /// Same flow as the card item above, but passes "TAG_MIFIRE" as the device type, so the
        /// device form receives a different credential kind for the same chosen person.
        /// </summary>
        private void tsmCartaoTAGMifire_Click(object sender, EventArgs e)
        {
            using (frmCPessoa pFormListarPessoas = new frmCPessoa())
            {

                pFormListarPessoas.ListaPessoas = _negocios.RetornaListaDePessoas(0);

                if (pFormListarPessoas.ShowDialog() == DialogResult.OK)
                {
                    using (Monitoramento.Cadastros.frmDispositivo pFormCadastrar = new Monitoramento.Cadastros.frmDispositivo("TAG_MIFIRE", pFormListarPessoas.PessoaSelecionada, null))
                    {
                        pFormCadastrar.ShowDialog();
                    }
                }

            }
        }

        /// <summary>
        /// Remote controls are tied to a vehicle rather than a person. The device form therefore
        /// gets null for the person and the vehicle chosen in the vehicle picker.
        /// </summary>
        private void tsmControleRemoto_Click(object sender, EventArgs e)
        {
            using (frmCVeiculo pFormListarPessoas = new frmCVeiculo())
            {

                pFormListarPessoas.ListaVeiculos = _negocios.RetornaListaDeVeiculos(0);

                if (pFormListarPessoas.ShowDialog() == DialogResult.OK)
                {
                    using (Monitoramento.Cadastros.frmDispositivo pFormCadastrar = new Monitoramento.Cadastros.frmDispositivo("CONTROLE", null, pFormListarPessoas.VeiculoSelecionado))
                    {
                        pFormCadastrar.ShowDialog();
                    }
                }

            }
        }

        private void tsmTemplateBiometrico_Click(object sender, EventArgs e)
        {
        }

        private void tsmSetores_Click(object sender, EventArgs e)
        {
            using (Monitoramento.Cadastros.frmSetor pFormCadastrarSetor = new Monitoramento.Cadastros.frmSetor())
            {
                pFormCadastrarSetor.ShowDialog();
            }
        }

        #endregion

        #region PORTARIA






        private void tsmVisitante_Click(object sender, EventArgs e)
        {
            using (frmVisitante pTela = new frmVisitante(0, ""))
            {
                pTela.ShowDialog();
            }
        }

        #region txtRg
        /// <summary>
        /// Resolves the typed document when the field loses focus. When the automatic-visit
        /// parameter is on, authorized residents are checked first. Otherwise, or if none matches,
        /// visitors are checked, and an unknown document leads to an offer to register one.
        /// Visitante is cleared at the start, but Autorizado is only ever assigned here.
        /// </summary>
        private void txtRG_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Visitante = null;

            // A blank field skips every lookup, so focus can leave an empty field freely.
            if (txtRG.Text.Trim().Length > 0)
            {
                APL_PessoaDTO pAut = null;

                if (_negocios.ParametroDTO.UtilizaVisitaAutomaticaAutorizados)
                {
                    pAut = _negocios.RetornaAutorizadoPeloRG(txtRG.Text.Trim());
                }

                if (pAut == null)
                {
                    APL_VisitanteDTO pVis = _negocios.RetornaVisitantePeloRG(txtRG.Text.Trim());
                    if (pVis == null)
                    {
                        DialogResult pDlg = XtraMessageBox.Show("Deseja cadastrar um novo visitante?", "Atenção", MessageBoxButtons.YesNo);
                        if (pDlg == DialogResult.Yes)
                        {
                            // The new-visitor form gets the typed document pre-filled.
                            // drRetornaNovo = true is set before showing it so the form exposes
                            // the saved visitor through its Visitante property.
                            using (frmVisitante pTela = new frmVisitante(0, txtRG.Text.Trim()))
                            {
                                pTela.drRetornaNovo = true;
                                DialogResult pDlgTela = pTela.ShowDialog();

                                if (pDlgTela == DialogResult.OK)
                                {
                                    // The field is overwritten with the document as it was saved,
                                    // so the recursive validation below looks up exactly what is
                                    // now stored.
                                    txtRG.Text = pTela.Visitante.Documento;
                                    Visitante = pTela.Visitante;
                                }                                
                            }
                            
                            // Validation is run again on the same event args. If the new visitor
                            // was saved, the lookup now finds it and fills Visitante. If the
                            // dialog was cancelled, the document is still unknown and the user is
                            // asked again, until they either save or choose No.
                            txtRG_Validating(sender, e);
                        }
                        else
                        {
                            // Choosing No cancels validation, which in WinForms keeps focus in the
                            // field until a known document is entered or the text is cleared.
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        Visitante = pVis;
                    }
                }
                else
                {
                    Autorizado = pAut;
                }

            }
        }

        


        /// <summary>
        /// Picks a visitor from the full list and copies both the document and the object. Setting
        /// Text here does not itself raise Validating; that happens only when focus later leaves
        /// the field.
        /// </summary>
        private void btnConsultarVisitante_Click(object sender, EventArgs e)
        {
            using (frmCVisitante pFormListarVisitante = new frmCVisitante())
            {
                pFormListarVisitante.ListaVisitantes = _negocios.RetornaListaDeVisitantes();

                if (pFormListarVisitante.ShowDialog() == DialogResult.OK)
                {
                    txtRG.Text = pFormListarVisitante.VisitanteSelecionado.Documento;
                    Visitante = pFormListarVisitante.VisitanteSelecionado;
                }
            }
            
        }
        /// <summary>
        /// Reloading people for the selected unit fills the person lookup's data source. A null
        /// unit clears that source instead.
        /// </summary>
        private void vluUnidade_EditValueChanged(object sender, EventArgs e)
        {
            if (vluUnidade.EditValue != null)
            {
                _negocios.RetornaListaDePessoasPorUnidade((APL_UnidadeDTO)vluUnidade.EditValue);
            }
            else
            {
                BSPessoaDTO.Clear();
            }

            // The chosen person is always reset so a person who belonged to the previously
            // selected unit cannot stay selected.
            vluPessoa.EditValue = null;
        }
        #endregion
        /// <summary>
        /// Toggling the vehicle checkbox in either direction wipes the vehicle fields and resets
        /// the type to its first entry. The fields are then enabled only when the box is checked,
        /// and the passenger button is always left disabled.
        /// </summary>
        private void vckContemVeiculo_CheckedChanged(object sender, EventArgs e)
        {
            vcbxTipoVeiculo.SelectedIndex = 0;
            vcbxTipoVeiculo.Enabled = vckContemVeiculo.Checked;
            vtxtPlaca.Text = "";
            vtxtPlaca.Enabled = vckContemVeiculo.Checked;
            vtxtVeiculo.Text = "";
            vtxtVeiculo.Enabled = vckContemVeiculo.Checked;
            vtxtCor.Text = "";
            vtxtCor.Enabled = vckContemVeiculo.Checked;
            vbtnPassageiros.Enabled = false;
        }

        private void vbtnPassageiros_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the visitor, the visit and the pending QR text. Autorizado is not reset here; it
        /// is cleared after a successful save.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Visitante = null;
            Visita = null;
            _qrVisitante = "";
        }

        /// <summary>
        /// Saves the current visit after checking three preconditions in order: the person is not
        /// blocked, a unit is chosen, and a visited person is chosen. After the save awaits, the
        /// continuation resumes on the UI thread, so Invoke here runs the message boxes
        /// synchronously on that thread.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            // A blocked visitor or a blocked authorized person stops the save before any other
            // check. Either one being null simply skips its half of the test.
            if ((Visitante != null && Visitante.Bloqueado) || (Autorizado != null && Autorizado.Bloqueado))
            {
                this.Invoke(new Action(() => { DevExpress.XtraEditors.XtraMessageBox.Show("O visitante está bloqueado não pode realizar visitas!", "Atenção"); }));
                return;
            }

            // An empty string for the visited unit means no unit was picked. Focus moves to the
            // unit lookup so the user can fix it right away.
            if (Visita.UnidadeVisitada == "")
            {
                this.Invoke(new Action(()=>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não é possivel salvar visita sem unidade selecionada!", "Atenção",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    vluUnidade.Focus();
                }));
                return;
            }

            // A person code of zero or below means no person is selected in the person lookup.
            if (Visita.CodigoPessoaVisitada <= 0)
            {               
                this.Invoke(new Action(() =>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não é possivel salvar visita sem uma pessoa selecionada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    vluPessoa.Focus();
                }));
                return;
            }

            // Keeps a reference to the visit before saving, because the facial branch below sets
            // Visita to null. Later steps such as the status form and the external report still
            // need this visit.
            APL_VisitaDTO pVis = Visita;

            try
            {
                // When the external reporting service is enabled and has a token, the visitor's
                // document must pass the CPF check, or the visit is not saved. An exception here,
                // for example a visitor that cannot be found, is only printed, and saving
                // continues.
                if (_negocios.ParametroDTO.UtilizaCortex && !string.IsNullOrEmpty(_negocios.ParametroDTO.TokenCortex))
                {
                    if (validaCpf.ValidarCPF(_negocios.RetornaVisitantePorCodigo(pVis.CodigoVisitante).Documento))
                    {

                    }
                    else
                    {
                        this.Invoke(new Action(() => { XtraMessageBox.Show("CPF Inválido, visita não foi salva.", "Atenção"); }));
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            // Both facial-recognition flags are passed so the business layer can decide how the
            // visitor is enrolled on the facial readers, including the extended-expiry option.
            if (await _negocios.SalvarOuAtualizarVisita(utilizaFacialVisitante,_negocios.ParametroDTO.UtilizaExpiraEstendidoFacialVisitante))
            {

                if (utilizaFacialVisitante)
                {
                    // The reader-status form is constructed either way but shown only if the
                    // visitor has a stored image and the visit has no QR code. The false argument
                    // goes to that form's constructor.
                    using (frmStatusLeitoresFaciaisVisitante tela = new frmStatusLeitoresFaciaisVisitante(pVis.CodigoVisita, pVis.CodigoCliente,false))
                    {
                        if (Visitante != null && parametro.UtilizaFacialVisitante && Visitante.CodigoImagem > 0 && Visita.QrCodeVisitante=="")
                        {
                            tela.ShowDialog();
                        }
                    }

                    // A non-empty QR text means a QR credential was produced for this visit, so it
                    // is printed before the shared state is cleared.
                    if (_qrVisitante != "")
                    {
                        ImprimirQrCode();
                    }

                    Visita = null;
                    Visitante = null;
                    Autorizado = null;

                }

                try
                {
                    // The visit is reported only when the service is enabled and its token, host
                    // and system code are all non-empty. A failed response shows the body returned
                    // by the service; an exception is printed and does not undo the saved visit.
                    if (_negocios.ParametroDTO.UtilizaCortex && !string.IsNullOrEmpty(_negocios.ParametroDTO.TokenCortex) && !string.IsNullOrEmpty(_negocios.ParametroDTO.HostCortex) && !string.IsNullOrEmpty(_negocios.ParametroDTO.SisCodCortex))
                    {
                        var pResponse = _negocios.reportarCortexJustica(pVis);
                        if (pResponse.IsSuccessful)
                        {
                            this.Invoke(new Action(() => { DevExpress.XtraEditors.XtraMessageBox.Show("Enviado Cortex!", "Atenção"); }));
                        }
                        else
                        {
                            this.Invoke(new Action(() => { DevExpress.XtraEditors.XtraMessageBox.Show(pResponse.Content,"Atenção"); }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                // Autorizado is cleared on every successful save, including when facial
                // recognition is off, so the next document lookup starts clean.
                Autorizado = null;




                this.Invoke(new Action(() => {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Visita salva com sucesso!", "Atenção");
                    txtRG.Text = "";
                    txtRG.Focus();
                    vluBloco.EditValue = null;
                }));

                // Refreshes today's visit list so the saved visit appears on screen.
                _negocios.RetornaVisitasDoDia();

            }
            else
            {
                this.Invoke(new Action(() =>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possivel salvar a visita!", "Atenção");
                }));
                
            }
        }

        /// <summary>
        /// Fires the door device linked to the sector behind the clicked button. The button's Tag
        /// must hold that sector. A sender that is not the expected button type makes the cast
        /// throw, and the outer catch only prints the error.
        /// </summary>
        private void BtnItem_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.SimpleButton pSender = (DevExpress.XtraEditors.SimpleButton)sender;
                if (pSender != null && pSender.Tag != null)
                {

                    // A sector whose acionador code is zero or below has no device linked to it,
                    // which is handled by the message in the else branch.
                    if (((APL_SetorDTO)pSender.Tag).CodigoAcionador > 0)
                    {
                        APL_AcionadorDTO pAcionador = _negocios.RetornaAcionadorPorCodigo(((APL_SetorDTO)pSender.Tag).CodigoAcionador);

                        bool OK = false;

                        if (pAcionador != null)
                        {
                            try
                            {
                                // Chooses the protocol from the equipment type text, so the case
                                // labels must match the stored text exactly. Any other value falls
                                // to the HTTP request in the default branch.
                                switch (pAcionador.TipoEquipamento)
                                {
                                    case "Anviz - Terminal Biométrico":
                                        {
                                            PRO_TerminalBiometricoDTO pTerminal = _negocios.RetornaTerminalBiometricoPorCodigo(pAcionador.CodigoEquipamento);
                                            if (pTerminal != null)
                                            {
                                                OK = AcionarAnvizTerminal(pTerminal, pAcionador);
                                            }

                                            break;
                                        }

                                    case "Virdi - Terminal Biométrico":
                                        {
                                            PRO_TerminalBiometricoDTO pTerminal = _negocios.RetornaTerminalBiometricoPorCodigo(pAcionador.CodigoEquipamento);
                                            if (pTerminal != null)
                                            {
                                                OK = AcionarVirdiTerminal(pTerminal, pAcionador);
                                            }
                                            break;
                                        }

                                    case "ZK - Terminal Biométrico":
                                        {
                                            PRO_TerminalBiometricoDTO pTerminal = _negocios.RetornaTerminalBiometricoPorCodigo(pAcionador.CodigoEquipamento);
                                            if (pTerminal != null)
                                            {
                                                OK = AcionarZKTerminal(pTerminal, pAcionador);
                                            }

                                            break;
                                        }

                                    case "Idemia - Morpho":
                                        {
                                            // This lookup and the facial-reader one below take the
                                            // client code as well as the equipment code. The
                                            // terminal lookups above use the equipment code alone.
                                            PRO_IdemiaMorphoDTO pIdemia = _negocios.RetornaIdemiaMorpho(pAcionador.CodigoCliente, pAcionador.CodigoEquipamento);
                                            if (pIdemia != null)
                                            {
                                                OK = AcionarIdemiaMorpho(pIdemia, pAcionador);
                                            }

                                            break;
                                        }

                                    case "ZKTeco - Leitor Facial":
                                        {
                                            PRO_LeitorFacialDTO pZKLeitorFacial = _negocios.RetornaLeitorFacial(pAcionador.CodigoCliente, pAcionador.CodigoEquipamento);
                                            if (pZKLeitorFacial != null)
                                            {
                                                OK = AcionarZKLeitorFacial(pZKLeitorFacial, pAcionador);
                                            }
                                            break;
                                        }

                                    default:
                                        {
                                            // The default branch asks the server to fire the
                                            // device by acionador code over HTTP GET. The code and
                                            // the token travel as request headers, and only status
                                            // 200 counts as success.
                                            RestClient pClient = new RestClient("http://" + parametro.UsuarioAPI + ":" + parametro.SenhaAPI + "/AcionadorV2" + "");
                                            RestRequest pRequest = new RestRequest(Method.GET);
                                            pRequest.AddHeader("pTokenAPI", "<API_TOKEN>");                                           
                                            pRequest.AddHeader("pCodigoAcionador", ((APL_SetorDTO)pSender.Tag).CodigoAcionador.ToString());
                                            IRestResponse pResp = pClient.Execute(pRequest);
                                            
                                            if (pResp.StatusCode == HttpStatusCode.OK)
                                                XtraMessageBox.Show("Acionamento enviado com sucesso!", "Atenção");
                                            else
                                                XtraMessageBox.Show("Erro ao Acionar!", "Atenção");

                                            break;
                                        }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the device helpers or the HTTP call ends here
                                // and shows the same error message as a non-200 reply.
                                Debug.Print(ex.Message);
                                XtraMessageBox.Show("Erro ao Acionar!", "Atenção");
                            }

                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Nenhum acionador atrelado ao setor.", "Atenção");
                    }
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
        #region Acionadores


        /// <summary>
        /// Thin wrapper that passes the acionador's relay number to the Ethernet board routine. It
        /// returns false instead of throwing.
        /// </summary>
        private bool AcionarLinearEthernet1e2(PRO_LinearEthernetDTO pEthernet, APL_AcionadorDTO pAcionador)
        {
            try
            {
                return AcionarLinearPlacaEthernet(pEthernet, pAcionador.Rele);
            }
            catch (Exception pEx)
            {
                Debug.Print(pEx.Message);
            }

            return false;
        }

        /// <summary>
        /// Opens a TCP connection to the board, sends one trigger message and disconnects. The
        /// result is true only when the whole message was handed to the socket.
        /// </summary>
        private bool AcionarLinearPlacaEthernet(PRO_LinearEthernetDTO pEthernet, int pRele)
        {
            bool pRetorno = false;

            try
            {
                IPAddress pIP = null;
                try
                {
                    // Takes the first IPv4 address the host name resolves to. If the DNS lookup
                    // throws, the host text is parsed as a literal address instead. If the lookup
                    // finds no IPv4 address, pIP stays null and Connect throws, which the outer
                    // catch turns into false.
                    pIP = Dns.GetHostAddresses(pEthernet.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                }
                catch
                {
                    pIP = IPAddress.Parse(pEthernet.Host);
                }

                Socket pSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // The 1500 ms limits apply to send and receive only; Connect keeps the socket's
                // default wait.
                pSocket.ReceiveTimeout = 1500;
                pSocket.SendTimeout = 1500;

                using (Socket pEtherNet = pSocket)
                {
                    // The connection uses the board's second TCP port setting, PortaTCP2.
                    pEtherNet.Connect(pIP, Convert.ToInt32(pEthernet.PortaTCP2));
                    if (pEtherNet.Connected)
                    {
                        // Board address and relay are converted from the one-based numbers stored
                        // in the record to the zero-based bytes the message expects. For example,
                        // address 1 and relay 2 become 0 and 1. A stored value of 0 wraps to 255
                        // under the default unchecked cast.
                        Byte[] pMSG = SDKNiceEthernet.Acionamento((byte)0, (byte)(pEthernet.Endereco - 1), (byte)(pRele - 1));

                        int pRetornoMSG = pEtherNet.Send(pMSG, pMSG.Length, SocketFlags.None);

                        pRetorno = pRetornoMSG >= pMSG.Length;

                        // Join on the current thread with a timeout works as a sleep. It blocks
                        // the caller for 750 ms before disconnecting and 350 ms after, so a
                        // successful trigger holds the UI thread for at least 1.1 s.
                        System.Threading.Thread.CurrentThread.Join(750);

                        pEtherNet.Disconnect(true);

                        System.Threading.Thread.CurrentThread.Join(350);
                    }

                }

            }
            catch (Exception pEx)
            {
                Debug.Print(pEx.Message);
            }


            return pRetorno;
        }

        /// <summary>
        /// Finds the guard module that owns the receiver and opens a connection to it without its
        /// timer. It then fires the relay using the receiver's type and address together with the
        /// acionador's relay. It returns false if the module is not found, the connection fails, or
        /// anything throws.
        /// </summary>
        private bool AcionarLinearGuarita(PRO_LinearModuloReceptorDTO pReceptor, APL_AcionadorDTO pAcionar)
        {
            try
            {

                PRO_LinearModuloGuaritaDTO pGuarita = _negocios.RetornaModuloGuarita(pReceptor.CodigoCliente, pReceptor.CodigoModulo);

                if (pGuarita != null)
                {
                    using (csConexaoLinearModulo pConexao = new csConexaoLinearModulo())
                    {
                        pConexao.PlacaGuarita = pGuarita;
                        // Waits 1.2 s on the calling thread before the connection attempt.
                        System.Threading.Thread.Sleep(1200);
                        if (pConexao.IniciaConexaoPlacaSemTimer())
                        {
                            return pConexao.AcionarRele(pReceptor.Tipo, pReceptor.Endereco, pAcionar.Rele);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;

        }

        /// <summary>
        /// Connects to the terminal and fires its relay, disposing the connection on every path.
        /// The argument 3 goes to the connection class's constructor. Only the terminal record is
        /// used here; the acionador's relay number is not read.
        /// </summary>
        private bool AcionarAnvizTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            try
            {
                using (csConexaoAnvizTerminal pTerminalAnviz = new csConexaoAnvizTerminal(3))
                {
                    pTerminalAnviz.Terminal = pTerminal;
                    if (pTerminalAnviz.IniciaConexaoSemTimer())
                    {
                        return pTerminalAnviz.AcionarRele();
                    }
                }

                return false;

            }
            catch (Exception pEx)
            {
                Debug.Print(pEx.Message);
            }

            return false;
        }

        /// <summary>
        /// Does not contact the terminal directly. It sends an "OPEN DOOR" command as JSON to the
        /// server host on UDP port 7550, and the server relays it to the terminal.
        /// </summary>
        private bool AcionarVirdiTerminal(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionar)
        {
            try
            {
                Comando pComando = new Comando()
                {
                    CodigoCliente = pTerminal.CodigoCliente,
                    CodigoEquipamento = pTerminal.CodigoTerminal,
                    Parametros = new string[] { pTerminal.CodigoTerminal.ToString() },
                    TipoComando = "OPEN DOOR",
                    TipoEquipamento = "VIRDI"
                };

                using (Socket pSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    // HostServer must be a literal IP address; a host name makes Parse throw, and
                    // the method then returns false.
                    IPEndPoint pIPEnd = new IPEndPoint(IPAddress.Parse(_negocios.Parametro().HostServer), 7550);

                    byte[] pBuffer = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(pComando));

                    pSocket.SendTo(pBuffer, pIPEnd);
                }

                // UDP gives no delivery confirmation, so true only means the datagram was handed
                // to the socket, not that the door opened.
                return true;

            }
            catch (Exception pEx)
            {
                Debug.Print(pEx.Message);
            }

            return false;
        }

        /// <summary>
        /// Talks to the terminal's HTTP interface in three steps: log in to get a session, then
        /// send two action requests carrying that session in the query string. If the login does
        /// not return 200, the method returns false without sending any action.
        /// </summary>
        private bool AcionadorControlIDTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, APL_AcionadorDTO pAcionador)
        {
            try
            {
                string url = "http://" + pTerminal.Host + ":" + pTerminal.Porta.ToString() + "/";

                string sessao = "";

                var response = RetornaWSControlID(url + "login.fcgi", Method.POST, new Login { login = pTerminal.Usuario, password = pTerminal.Senha });
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var Token = Newtonsoft.Json.JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(response.Content);
                    // The session value goes in as a query parameter on every later call, for
                    // example "session=abc" appended after the question mark.
                    sessao = "session=" + Token.session;

                    var action = new
                    {
                        actions = new[] { new { action = "sec_box", parameters = "id=65793, reason=3" } }
                    };

                    response = RetornaWSControlID(url + "execute_actions.fcgi" + "?" + sessao, Method.POST, action);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }

                    //abre porta
                    action = new
                    {
                        actions = new[] { new { action = "door", parameters = "door=" + pAcionador.Rele.ToString() } }
                    };

                    response = RetornaWSControlID(url + "execute_actions.fcgi" + "?" + sessao, Method.POST, action);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }
                    // The result reflects only the door request's status; the preceding action's
                    // reply is not checked.
                    return response.StatusCode == System.Net.HttpStatusCode.OK;
                }
            }
            catch (Exception pEx)
            {
                Debug.Print(pEx.Message);
            }

            return false;
        }

        #endregion



        #endregion
    }
}
