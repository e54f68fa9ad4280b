/*
 * Shows a visitor arrival card built from either an invitation (APL_ConviteDTO) or a visit
 * forecast (APL_PrevisaoVisitaDTO), and lets the operator advance that record's status. The
 * constructor loads the visitor, the visitor's photo and the responsible person through
 * VisitanteSplashNegocios, and uses the invitation whenever it is non-null. Load sets the action
 * button caption from the status, and Shown fills the labels and photo. The action click saves the
 * new status, sends the enabled notifications and sets DialogResult to OK, which closes a modal
 * dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Renci.SshNet;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes 
{
    public partial class frmVisitanteSplash : System.Windows.Forms.Form, IVisitanteSplashView
    {
        /// <summary>
        /// Business object built with this form as its view; every lookup, save and notification
        /// goes through it.
        /// </summary>
        VisitanteSplashNegocios _negocios;
        APL_ImagemDTO Imagem { get; set; }
        APL_VisitanteDTO Visitante { get; set; }
        APL_ConviteDTO Convite { get; set; }
        APL_PrevisaoVisitaDTO Previsao { get; set; }
        APL_PessoaDTO Pessoa { get; set; }
        public frmVisitanteSplash(APL_ConviteDTO pConvite, APL_PrevisaoVisitaDTO pPrevisao)
        {
            InitializeComponent();
            _negocios = new VisitanteSplashNegocios(this);
            Convite = pConvite;
            Previsao = pPrevisao;
            // The invitation wins when both are given; with pConvite null, pPrevisao must be
            // non-null, since its fields are read without a check.
            if (pConvite != null)
            {
                Visitante = _negocios.RetornaVisitantePorCodigo(pConvite.CodigoVisitante);
                // A CodigoImagem of zero or less means no photo, so Imagem stays null and the
                // designer's default Person picture remains.
                if (Visitante != null && Visitante.CodigoImagem > 0)
                {
                    Imagem = _negocios.RetornaImagemPorCodigo(Visitante.CodigoImagem);
                }
                Pessoa = _negocios.RetornaPessoaPorCodigo(pConvite.CodigoPessoa);
            }
            else
            {
                Visitante = _negocios.RetornaVisitantePorCodigo(pPrevisao.codigoVisitante);
                if (Visitante != null && Visitante.CodigoImagem > 0)
                {
                    Imagem = _negocios.RetornaImagemPorCodigo(Visitante.CodigoImagem);
                }
                Pessoa = _negocios.RetornaPessoaPorCodigo(pPrevisao.responsavel);
            }
        }

        private void frmVisitanteSplash_Load(object sender, EventArgs e)
        {
            // Only the statuses tested here get a caption; any other status leaves the action
            // button with no text, though it can still be clicked.
            if (Convite == null)
            {
                if (Previsao.status == "authorization")
                    btnTomadaProvidencia.Text = "CONFIRMAR ENTRADA";
                else if (Previsao.status == "entrance")
                    btnTomadaProvidencia.Text = "LIBERADO POR INTERFONE";
            }
            else
            {
                if (Convite.Status == "LIBERADO")
                    btnTomadaProvidencia.Text = "CONFIRMAR ENTRADA";
                else if (Convite.Status == "PORTARIA")
                    btnTomadaProvidencia.Text = "LIBERADO POR INTERFONE";
            }
        }

        private void frmVisitanteSplash_Shown(object sender, EventArgs e)
        {
            if (Visitante != null)
            {
                // For a forecast, the type reads VISITA when tipo contains the case-sensitive
                // substring "visita" ("visitante" matches, "Visita" does not), and SERVIÇO
                // otherwise.
                lblDadosVisitante.Text =
                    $"Nome: {Visitante.Nome}{Environment.NewLine}" +
                    $"{Visitante.TipoDocumento}: {Visitante.Documento}{Environment.NewLine}" +
                    $"Tipo: {(Convite != null ? Convite.TipoConvite : (Previsao.tipo.Contains("visita") ? "VISITA" : "SERVIÇO"))}{Environment.NewLine}";
                // For an invitation this text is replaced below, so the forecast observation only
                // shows when Convite is null.
                lblOutrosDados.Text = Previsao != null ? Previsao.observacao : "";

                if (Imagem != null)
                {
                    pckFoto.Image = Rennerio.Acesso.Framework.Util.ConvertStringInImage(Imagem.Img);
                    pckFoto.Refresh();
                }
            }

            // This block runs even when the visitor lookup returned null, and it reads
            // Pessoa.Nome, so Pessoa must have been found.
            if (Convite != null)
            {
                lblOutrosDados.Text =
                $"Status: {Convite.Status}{Environment.NewLine}" +
                $"Convidado Por: {Pessoa.Nome}{Environment.NewLine}" +
                $"Bloco: {(Convite.Bloco != null ? Convite.Bloco : "" )} - Unidade: {Convite.Unidade}";
            }


            this.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnTomadaProvidencia_Click(object sender, EventArgs e)
        {
            if (Convite != null)
            {
                // Any other invitation status does nothing and leaves the dialog open.
                if (Convite.Status == "LIBERADO" || Convite.Status == "PORTARIA")
                {
                    // QuemLiberou is derived from the status before it is overwritten with
                    // COMPLETO; reversing these two lines would always store the second text.
                    Convite.QuemLiberou = Convite.Status == "LIBERADO" ? "LIBERADO POR INTEFORNE" : "LIBERADO PELA FENMETO";
                    Convite.Status = "COMPLETO";
                    _negocios.SalvarOuAtualizar(Convite);
                    // Email needs a non-blank address and SMS a non-blank number, and each enabled
                    // channel is sent on its own, so up to four messages can go out.
                    if (Pessoa.Email != null && Pessoa.Email.Trim().Length > 0)
                    {
                        if (_negocios.ParametroDTO.UtilizaNotificacaoEmail)
                        {
                            _negocios.EnviaEmail("Notificação de entrada", $"{Visitante?.Nome} já está entrando em seu condomínio.", new string[] { Pessoa.Email });
                        }
                        if (_negocios.ParametroDTO.UtilizaNotificacaoEmailTake)
                        {
                            _negocios.EnviaEmailTake(Pessoa.Email, $"{Visitante?.Nome} já está entrando em seu condomínio.");
                        }
                    }
                    if (Pessoa.Celular != null && Pessoa.Celular.Trim().Length > 0)
                    {
                        if (_negocios.ParametroDTO.UtilizaNotificacaoSMSTake)
                        {
                            _negocios.EnviaSMSTake(Pessoa.Celular, $"{Visitante?.Nome} já está entrando em seu condomínio.");
                        }
                        if (_negocios.ParametroDTO.UtilizaNotificacaoSMSSendPulse)
                        {
                            _negocios.EnviaSMSSendPulse(Pessoa.Celular, $"{Visitante?.Nome} já está entrando em seu condomínio.");
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                }
            }
            else if (Previsao != null)
            {
                // A forecast advances one step per click: entrance becomes authorization with the
                // interphone note, and authorization becomes in. A forecast saved as authorization
                // shows CONFIRMAR ENTRADA on Load, so a second click moves it to in.
                if (Previsao.status == "entrance" || Previsao.status == "authorization")
                {
                    Previsao.observacao = Previsao.status == "entrance" ? "LIBERADO POR INTEFORNE" : "LIBERADO PELA SCOND";
                    Previsao.status = (Previsao.status == "entrance") ? "authorization" : "in";
                    _negocios.SalvarOuAtualizar(Previsao);

                    // The webhook fires only when the record reaches in, which is tested after the
                    // status change, and only when UtilizaSCond is set.
                    if (Previsao.status == "in")
                    {
                        if (_negocios.ParametroDTO.UtilizaSCond)
                        {
                            _negocios.SCondComunicaWebHook(new SCondSendWebHook("visitschedule", Previsao.id.ToString(), "", "", "entrance"));
                        }
                    }


                    this.DialogResult = DialogResult.OK;
                }
            }
        }
    }
}
