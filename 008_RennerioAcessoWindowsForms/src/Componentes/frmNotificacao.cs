/*
 * Shows one notification and lets the operator close it out. Assigning Notify loads the records
 * that the notification points to through NotificacaoNegocios, picked by TipoNotificacao, and
 * fills the labels, picture and action button. The DTO fields set during that load are read again
 * by btnTratativa_Click, so the setter has to run before any click; the constructor guarantees
 * this. The action handler updates the referenced record for its type, then marks the notification
 * finished and ends the dialog through DialogResult.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Componentes;
using Rennerio.Acesso.Negocios.Componentes;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Componentes
{
    public partial class frmNotificacao : Form, INotificacaoView
    {
        /// <summary>
        /// Created with this form as its view, and used both while loading in the Notify setter and
        /// when saving in the click handler.
        /// </summary>
        private NotificacaoNegocios _negocios;
        private ADM_NotificacaoDTO _notify;
        /// <summary>
        /// These fields are filled by the Notify setter and its helpers, then reused by
        /// btnTratativa_Click to save changes without loading the records again.
        /// </summary>
        private APL_PessoaDTO pessoaDTO = null;
        private APL_ConviteDTO conviteDTO = null;
        private APL_PrevisaoVisitaDTO previsaoDTO = null;
        private APL_EncomendaDTO encomendaDTO = null;
        private APL_VeiculoDTO veiculoDTO = null;
        private APL_ImagemDTO imagemDTO = null;
        private APL_VisitanteDTO visitanteDTO = null;

        public frmNotificacao(ADM_NotificacaoDTO pNotificacao)
        {
            // Must run before Notify is assigned, because the setter writes to the controls.
            // _negocios must also exist by then, because the setter queries it.
            InitializeComponent();
            _negocios = new NotificacaoNegocios(this);
            Notify = pNotificacao;
        }

        public ADM_NotificacaoDTO Notify
        {
            get { return _notify; }
            set
            {
                _notify = value;
                btnTratativa.Text = "";
                btnTratativa.Enabled = false;

                // A null notification throws here, before any field besides _notify has changed.
                gpResumo.Text = value.Titulo;
                txtResumo.Text = value.Descricao;

                // Cleared first so that lines this notification type does not fill stay empty.
                this.lblLinha1.Text = "";
                this.lblLinha2.Text = "";
                this.lblLinha3.Text = "";

                switch (_notify.TipoNotificacao)
                {
                    case "PREVISÃO":
                        this.previsaoDTO = _negocios.RetornarPrevisaoVisitaPorCodigo(value.CodigoReferencia);

                        if (this.previsaoDTO != null)
                        {
                            SetVisitante(this.previsaoDTO.codigoVisitante);

                            // The check is a case-sensitive substring match. A tipo of "visita"
                            // shows VISITA, while any value without that exact substring, "Visita"
                            // included, shows SERVIÇO.
                            this.lblLinha2.Text = "Tipo: " + (this.previsaoDTO.tipo.Contains("visita") ? "VISITA" : "SERVIÇO");
                            SetPessoaVisitada(this.previsaoDTO.responsavel);
                            // Only the status "authorization" offers direct entry. Any other
                            // status points the operator to the intercom.
                            btnTratativa.Text = this.previsaoDTO.status == "authorization" ? "CONFIRMAR ENTRADA" : "CONTATO POR INTERFONE";
                        }
                        break;
                    case "CONVITE":
                        this.conviteDTO = _negocios.RetornarConvitePorCodigo(value.CodigoReferencia);

                        if (this.conviteDTO != null)
                        {
                            SetVisitante(this.conviteDTO.CodigoVisitante);

                            this.lblLinha2.Text = "Tipo: " + this.conviteDTO.TipoConvite;
                            SetPessoaVisitada(this.conviteDTO.CodigoPessoa);
                            btnTratativa.Text = this.conviteDTO.Status == "LIBERADO" ? "CONFIRMAR ENTRADA" : "CONTATO POR INTERFONE";
                        }
                        break;
                    case "ENCOMENDA":
                        this.encomendaDTO = _negocios.RetornaEncomendaPorCodigo(value.CodigoReferencia);

                        if (this.encomendaDTO != null)
                        {
                            SetPessoa(this.encomendaDTO.CodigoPessoaQuemRetirou);
                            btnTratativa.Text = "CONFIRMAR RETIRADA";
                        }
                        break;
                    case "EXCLUSÃO - PESSOA":
                        SetPessoa(value.CodigoReferencia);
                        btnTratativa.Text = "JÁ EXCLUI";
                        break;
                    case "ADIÇÃO - PESSOA":
                        SetPessoa(value.CodigoReferencia);
                        btnTratativa.Text = "JÁ SINCRONIZEI";
                        break;
                    case "LPR - SEM VAGA":
                        SetVeiculo(value.CodigoReferencia);
                        btnTratativa.Text = "FINALIZAR NOTIFICAÇÃO";
                        break;
                    case "LPR - ERRO LEITURA":
                        btnTratativa.Text = "FINALIZAR NOTIFICAÇÃO";
                        break;
                    case "LPR - VISITANTE":
                        // The visit is held only in a local variable, because the click handler
                        // needs nothing from it.
                        APL_VisitaDTO visita = _negocios.RetornaVisitaPorCodigo(value.CodigoReferencia);
                        if (visita != null)
                            SetVisitante(visita.CodigoVisitante);
                        btnTratativa.Text = "GERAR VISITA";
                        // For this type the buttons swap roles. Each button keeps its own designer
                        // handler and gets the other's added after it. A click on "GERAR VISITA"
                        // therefore finalizes the notification and then sets OK. A click on
                        // btnFechar sets OK and then runs the finalization, which ends with
                        // Cancel.
                        btnTratativa.Click += btnFechar_Click;
                        btnFechar.Text = "FINALIZAR NOTIFICAÇÃO";
                        btnFechar.Click += btnTratativa_Click;
                        break;
                    case "EXCESSO ECLUSA":
                        btnTratativa.Text = "FINALIZAR NOTIFICAÇÃO";
                        break;
                }

                txtResumo.Text = _notify.Descricao;
                btnTratativa.Enabled = true;
            }
        }

        /// <summary>
        /// Codes of zero or below and missing records leave the designer's default picture in
        /// place. Errors only reach the debug output, so a failed image load never stops the
        /// notification from showing.
        /// </summary>
        private void SetImagem(int pCodigo)
        {
            try
            {
                if (pCodigo > 0)
                {
                    imagemDTO = _negocios.RetornaImagemPorCodigo(pCodigo);
                    if (imagemDTO != null)
                    {
                        this.pbxImagem.Image = Util.ConvertStringInImage(this.imagemDTO.Img);
                        this.pbxImagem.Refresh();
                    }
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Fills the first label with a two-line "VISITANTE" block of name and document, then loads
        /// that visitor's photo. A non-positive code is skipped.
        /// </summary>
        private void SetVisitante(int pCodigo)
        {
            try
            {
                if (pCodigo > 0)
                {
                    this.visitanteDTO = this._negocios.RetornaVisitantePorCodigo(pCodigo);
                    if (this.visitanteDTO != null)
                    {
                        this.lblLinha1.Text = "VISITANTE" + Environment.NewLine +
                            "Nome: " + this.visitanteDTO.Nome + " - (" + this.visitanteDTO.TipoDocumento + ": " + this.visitanteDTO.Documento + ") ";

                        SetImagem(this.visitanteDTO.CodigoImagem);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }
        /// <summary>
        /// Unlike SetPessoaVisitada, this loads only the person's photo and writes no label. It
        /// also overwrites the shared pessoaDTO.
        /// </summary>
        private void SetPessoa(int pCodigo)
        {
            try
            {
                this.pessoaDTO = this._negocios.RetornarPessoaPorCodigo(pCodigo);
                if (this.pessoaDTO != null)
                {
                    SetImagem(this.pessoaDTO.CodigoImagem);
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Stores the visited resident in pessoaDTO. The CONVITE branch of the click handler later
        /// uses that record for its email and SMS.
        /// </summary>
        private void SetPessoaVisitada(int pCodigo)
        {
            try
            {
                this.pessoaDTO = this._negocios.RetornarPessoaPorCodigo(pCodigo);
                if (this.pessoaDTO != null)
                {
                    this.lblLinha3.Text = "VISITADO" + Environment.NewLine +
                        "Nome: " + this.pessoaDTO.Nome + " - (" + this.pessoaDTO.Bloco + " " + this.pessoaDTO.Unidade + ")";
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }
        private void SetVeiculo(int pCodigo)
        {
            try
            {
                this.veiculoDTO = this._negocios.RetornaVeiculoPorCodigo(pCodigo);
                if (this.veiculoDTO != null)
                {
                    SetImagem(this.veiculoDTO.CodigoImagem);
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }

        /// <summary>
        /// Only sets OK, which closes the modal dialog without saving the notification. The
        /// exception is the LPR - VISITANTE swap described in the setter.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Applies the type-specific update and then always finalizes the notification. Any
        /// exception is shown to the operator and leaves DialogResult unset, so the form stays
        /// open.
        /// </summary>
        private void btnTratativa_Click(object sender, EventArgs e)
        {
            try
            {
                switch (Notify.TipoNotificacao)
                {
                    case "PREVISÃO":
                        if (this.previsaoDTO != null)
                        {
                            // The observation is computed from the old status, so it must come
                            // before the status change. A status of "entrance" becomes
                            // "authorization" with the gate text; "authorization" or any other
                            // value becomes "in" with the app text.
                            previsaoDTO.observacao = previsaoDTO.status == "entrance" ? "LIBERADO OU BARRADO PELA PORTARIA" : "LIBERADO OU BARRADO PELO APP";
                            this.previsaoDTO.status = this.previsaoDTO.status == "entrance" ? "authorization" : "in";
                            
                            this._negocios.PrevisaoSalvarOuAtualizar(previsaoDTO);

                            // The SCond webhook fires only for the transition to "in", and only
                            // when the parameter enables it.
                            if (this.previsaoDTO.status == "in")
                            {
                                if (_negocios.ParametroDTO.UtilizaSCond)
                                {
                                    _negocios.SCondComunicaWebHook(new SCondSendWebHook("visitschedule", this.previsaoDTO.id.ToString(), "", "", "entrance"));
                                }
                            }
                        }
                        break;

                    case "CONVITE":
                        if (this.conviteDTO != null)
                        {
                            // An existing QuemLiberou is kept. When it is empty, a status of
                            // "LIBERADO" records the gate text and anything else records the app
                            // text.
                            if (this.conviteDTO.QuemLiberou == null || this.conviteDTO.QuemLiberou == "")
                            {
                                this.conviteDTO.QuemLiberou =
                                    this.conviteDTO.Status == "LIBERADO" ? "LIBERADO OU BARRADO PELA PORTARIA" : "LIBERADO OU BARRADO PELO APP";
                            }

                            this.conviteDTO.Status = "COMPLETO";
                            this._negocios.ConviteSalvarOuAtualizar(this.conviteDTO);

                            // Runs after the invite is saved with status COMPLETO, so the visit is
                            // created from the completed invite.
                            _negocios.SalvarOuAtualizarVisitaPorConvite(conviteDTO);

                            if (pessoaDTO != null)
                            {
                                // Falls back to the generic "Visitante" when no visitor record was
                                // loaded.
                                string nomeVisitante = this.visitanteDTO != null ? this.visitanteDTO.Nome : "Visitante";
                                // Each channel sends only when its parameter flag is set and the
                                // matching contact field is not blank. Email and SMS are checked
                                // separately, so a resident may get both.
                                if (this.pessoaDTO.Email != null && this.pessoaDTO.Email.Trim().Length > 0)
                                {
                                    if (_negocios.ParametroDTO.UtilizaNotificacaoEmail)
                                        _negocios.EnviaEmail("Notificação de entrada", nomeVisitante + " já está entrando em seu condomínio.", new string[] { this.pessoaDTO.Email });
                                    if (_negocios.ParametroDTO.UtilizaNotificacaoEmailTake)
                                        _negocios.EnviaEmailTake(this.pessoaDTO.Email, nomeVisitante + " já está entrando em seu condomínio.");
                                }
                                if (this.pessoaDTO.Celular != null && this.pessoaDTO.Celular.Trim().Length > 0)
                                {
                                    if (_negocios.ParametroDTO.UtilizaNotificacaoSMSTake)
                                        _negocios.EnviaSMSTake(this.pessoaDTO.Celular, nomeVisitante + " já está entrando em seu condomínio.");
                                    if (_negocios.ParametroDTO.UtilizaNotificacaoSMSSendPulse)
                                        _negocios.EnviaSMSSendPulse(this.pessoaDTO.Celular, nomeVisitante + " já está entrando em seu condomínio.");
                                }
                            }
                        }
                        break;

                    case "ENCOMENDA":
                        if (this.encomendaDTO != null)
                        {
                            // The pickup is stamped with the local time of the click.
                            this.encomendaDTO.DataRetirada = DateTime.Now;
                            this._negocios.SalvarOuAtualizarEncomendaFenmeto(this.encomendaDTO);
                        }
                        break;

                    // No record update is needed for this type; it only reaches the common
                    // finalization below.
                    case "EXCLUSÃO - PESSOA":
                        break;
                }

                // Runs for every type, including those without a case above. It marks the
                // notification "F" with the closing time and the logged-in user's name.
                Notify.Status = "F";
                Notify.DataEncerramento = DateTime.Now;
                Notify.Usuario = _negocios.UsuarioLogado.NomeUsuario;
                this._negocios.NotificacaoSalvarOuAtualizar(Notify);

                // Cancel tells the caller that this visitor notification was closed by its
                // finalize path. With the swapped handlers, a handler that runs later may still
                // overwrite the result.
                if (Notify.TipoNotificacao == "LPR - VISITANTE")
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // The message box replaces closing the form, so the operator can retry.
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
