/*
 * Coordinates the parcel workflow between an IEncomendaView form and its data-access objects. It
 * lists parcels for the view's unit, saves or deletes a parcel, checks for handling records,
 * stores pickup images, and looks up terminals and access events. The notifying save paths follow
 * one sequence: read the recipients, notify them by e-mail, SMS or the hybrid concierge client
 * according to the ParametroDTO flags, capture the stored row as the previous log state, call
 * GravarLog, persist, then clear View.Encomenda and reload View.ListaEncomenda. Each method
 * catches its own errors, prints them with Debug.Print and turns them into false, null or an
 * unchanged view.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Integracao;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class EncomendaNegocios : Base<IEncomendaView>
    {
        /// <summary>
        /// Data-access objects are created once per instance in the constructor and shared by every
        /// method; none is reassigned afterwards.
        /// </summary>
        readonly APL_EncomendaDAO encomendaDAO;
        readonly APL_EncomendaTratativaDAO encomendaTratativaDAO;
        readonly APL_ImagemDAO imagemDAO;
        readonly PRO_AcessosDAO acessosDAO;
        readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        readonly APL_PessoaDAO pessoaDAO;
        /// <summary>
        /// Client for the hybrid concierge integration. It is used only when
        /// ParametroDTO.UtilizaPortariHibrida is set, and it sends a notification addressed by the
        /// parcel's IDScondUnidade.
        /// </summary>
        readonly IIntegracao rennerioHibrido;

        public EncomendaNegocios(IEncomendaView view) : base(view)
        {
            encomendaDAO = new APL_EncomendaDAO();
            encomendaTratativaDAO = new APL_EncomendaTratativaDAO();
            imagemDAO = new APL_ImagemDAO();
            acessosDAO = new PRO_AcessosDAO();
            terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            pessoaDAO = new APL_PessoaDAO();
            // Built from Parametro(0) of the base class, so the base must be able to supply that
            // value at construction time; an exception here propagates out of the constructor.
            rennerioHibrido = new RennerioHibridoIntegracao(Parametro(0));
        }

        /// <summary>
        /// Fills View.ListaEncomenda for View.Unidade, using a filter chosen by
        /// ParametroDTO.UtilizaFenmeto. On an exception the assignment never happens, so the view
        /// keeps its previous list.
        /// </summary>
        public void RetornaListaEncomenda()
        {
            try
            {
                // With UtilizaFenmeto every parcel of the unit that isn't closed is listed;
                // otherwise only parcels whose status is "A" are listed.
                if (ParametroDTO.UtilizaFenmeto)
                {
                    View.ListaEncomenda = encomendaDAO.retornaListaDiferenteDeFechadosPorBlocoEUnidade(View.Unidade);
                }
                else
                {
                    View.ListaEncomenda = encomendaDAO.retornaListaPorBlocoEUnidadeStatus(View.Unidade, "A");
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Notifies residents, then logs and persists View.Encomenda, and returns true once the
        /// persist has run. The inner try swallows notification failures so they never block the
        /// save. The recipient lookup on the next line sits outside that try, so if it fails the
        /// method returns false without saving.
        /// </summary>
        public bool SalvarOuAtualizarEncomenda()
        {
            try
            {
                var encomenda = View.Encomenda;
                // Recipients are the people of the parcel's unit and block who have a mobile
                // number or an e-mail, and the parcel DTO itself is the query argument.
                var pessoas = pessoaDAO.retornaListaPorUnidadeEBlocoComCelularOuEmail(encomenda).ToList();
                try
                {
                if (pessoas != null && pessoas.Count > 0)
                {
                    // && binds tighter than ||, so this reads code == 0 || (code > 0 && status ==
                    // "R"). Example: code 0 with any status, or code 12 with "R", sends the
                    // arrival notice; code 12 with "F" falls to the pickup branch; code 12 with
                    // "A" sends nothing.
                    if (View.Encomenda.CodigoEncomenda == 0 || View.Encomenda.CodigoEncomenda > 0 && View.Encomenda.Status == "R") //Nova encomenda
                    {
                        if (ParametroDTO.UtilizaNotificacaoEmail)
                        {
                            // Only non-empty addresses go into the single bulk e-mail, and if none
                            // remain no e-mail is sent.
                            var pessoasEmail = pessoas.Where(w => !string.IsNullOrEmpty(w.Email)).ToList();
                            if (pessoasEmail?.Count > 0)
                            {
                                // The body inserts Descricao, DataEntrada formatted as dd/MM/yyyy
                                // HH:mm:ss, and Unidade. GerarEmailHtml then wraps it using the
                                // ParametroDTO settings under the given title.
                                var htmlMsg = " <table width='100%' cellspacing='0' cellpadding='0' border='0'>" +
                                              "    <tr>" +
                                              "       <td class='mobile-100' valign='center' align='left' width='100%' style=''>" +
                                              "          <p style='font-size: 32px; color:#262767'>Olá! A encomenda chegou. Para que você ou outra pessoa de sua confiança possa retirar a encomenda compareça na recepção/portaria.</p>" +
                                              "          <p style='font-size: 16px; color:#747678'>" +
                                              "             A seguinte encomenda:" +
                                              "          </p>" +
                                              "          <p style='font-size: 16px; color:#747678; background: #f2f2f2; padding: 10px;'>" +
                                              "             Identificação: <b>" + View.Encomenda.Descricao + "</b><br>" +
                                              "             Data do Recebimento: <b>" + View.Encomenda.DataEntrada.ToString("dd/MM/yyyy HH:mm:ss") + "</b><br>" +
                                              "             Destinatário: <b>" + View.Encomenda.Unidade + "</b>" +
                                              "          </p>" +
                                              "       </td>" +
                                              "    </tr>" +
                                              " </table>";
                                var mensagem = GerarEmailHtml(ParametroDTO, htmlMsg, "Aviso de Encomenda");
                                EnviaEmail("Aviso de Encomenda", mensagem, pessoasEmail.Select(s => s.Email).ToArray());
                            }
                        }

                        // This check is independent of the e-mail flag, so both channels can fire
                        // for the same save; the text names only the unit, not the parcel
                        // description.
                        if(ParametroDTO.UtilizaPortariHibrida)
                        {
                            var mensagem = $"📦 *Aviso da Portaria* 📦\n\nInformamos que chegou uma nova encomenda para a unidade *{encomenda.Unidade}*.\n\nPor favor, retire sua encomenda na portaria assim que possível. 🕒\n\n📌 *Este WhatsApp não é monitorado.* Caso tenha dúvidas, entre em contato diretamente com a portaria.\n\nAgradecemos pela atenção! 😊";
                            rennerioHibrido.enviarNotificacao(new NotificacaoRequest(encomenda.IDScondUnidade, mensagem));
                        }

                    }
                    else if (View.Encomenda.CodigoEncomenda > 0 && View.Encomenda.Status == "F") //Encomenda retirada
                    {
                        // Pickup branch, reached for an existing parcel with status "F". It uses
                        // the same channels as the arrival branch, and its e-mail also shows
                        // DataRetirada.
                        if (ParametroDTO.UtilizaNotificacaoEmail)
                        {
                            var pessoasEmail = pessoas.Where(w => !string.IsNullOrEmpty(w.Email)).ToList();
                            if (pessoasEmail?.Count > 0)
                            {
                                var htmlMsg = " <table width='100%' cellspacing='0' cellpadding='0' border='0'>" +
                                              "    <tr>" +
                                              "       <td class='mobile-100' valign='center' align='left' width='100%' style=''>" +
                                              "          <p style='font-size: 32px; color:#262767'>Portaria Informa:<br> Obrigada por retirar sua encomenda!</p>" +
                                              "          <p style='font-size: 16px; color:#747678'>" +
                                              "             A seguinte encomenda foi retirada:" +
                                              "          </p>" +
                                              "          <p style='font-size: 16px; color:#747678; background: #f2f2f2; padding: 10px;'>" +
                                              "             Identificação: <b>" + View.Encomenda.Descricao + "</b><br>" +
                                              "             Data do Recebimento: <b>" + View.Encomenda.DataEntrada.ToString("dd/MM/yyyy HH:mm:ss") + "</b><br>" +
                                              "             Data do Retirada: <b>" + View.Encomenda.DataRetirada.ToString("dd/MM/yyyy HH:mm:ss") + "</b><br>" +
                                              "             Destinatário: <b>" + View.Encomenda.Unidade + "</b>" +
                                              "          </p>" +
                                              "       </td>" +
                                              "    </tr>" +
                                              " </table>";
                                var mensagem = GerarEmailHtml(ParametroDTO, htmlMsg, "Aviso de Encomenda Retirada");
                                EnviaEmail("Aviso de Encomenda Retirada", mensagem, pessoasEmail.Select(s => s.Email).ToArray());
                            }
                        }

                        if(ParametroDTO.UtilizaPortariHibrida)
                        {
                            var mensagem = $"✅ *Aviso da Portaria* ✅\n\nConfirmamos que a encomenda destinada à unidade *{encomenda.Unidade}* foi retirada. 📦\n\n📌 *Este WhatsApp não é monitorado.* Caso precise de mais informações, entre em contato diretamente com a portaria.\n\nAgradecemos pela atenção! 😊";
                            rennerioHibrido.enviarNotificacao(new NotificacaoRequest(encomenda.IDScondUnidade, mensagem));
                        }
                    }
                }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                // The stored row, not the edited one, is serialised as the previous state so the
                // log can compare before and after. A new parcel (code 0), or a code that isn't
                // found, leaves it empty.
                var logAnterior = "";
                if (View.Encomenda != null && View.Encomenda.CodigoEncomenda > 0)
                {
                    var itemEncomenda = encomendaDAO.retornaPorCodigo(View.Encomenda.CodigoEncomenda);
                    if (itemEncomenda != null && itemEncomenda.CodigoEncomenda > 0)
                    {
                        logAnterior = RetornaLogObjeto(itemEncomenda);
                    }
                }

                // The log is written before the save, so if salvarOuAtualizar throws, the log
                // entry still exists while the method returns false.
                GravarLog(View.Encomenda, UsuarioLogado.NomeUsuario, "CADASTRO ENCOMENDA", logAnterior);
                encomendaDAO.salvarOuAtualizar(encomenda);
                // The view's parcel is cleared before reloading, which resets the form.
                // RetornaListaEncomenda swallows its own errors, so a failed reload still returns
                // true.
                View.Encomenda = null;
                RetornaListaEncomenda();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the same log-and-persist sequence as SalvarOuAtualizarEncomenda but sends no
        /// notifications. It neither clears View.Encomenda nor reloads the list, so the caller
        /// keeps the edited parcel.
        /// </summary>
        public bool SalvarOuAtualizarEncomendaContraSenha()
        {
            try
            {
                var encomenda = View.Encomenda;

                var logAnterior = "";
                if (View.Encomenda != null && View.Encomenda.CodigoEncomenda > 0)
                {
                    var itemEncomenda = encomendaDAO.retornaPorCodigo(View.Encomenda.CodigoEncomenda);
                    if (itemEncomenda != null && itemEncomenda.CodigoEncomenda > 0)
                    {
                        logAnterior = RetornaLogObjeto(itemEncomenda);
                    }
                }

                GravarLog(View.Encomenda, UsuarioLogado.NomeUsuario, "CADASTRO ENCOMENDA", logAnterior);
                encomendaDAO.salvarOuAtualizar(encomenda);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarEncomendaFenmeto(APL_EncomendaDTO pEncomenda)
        {
            try
            {
                var encomenda = View.Encomenda;

                // A failure in this lookup aborts the save and returns false. Failures while
                // sending are caught inside EnviarNotificacao itself.
                var pessoas = pessoaDAO.retornaListaPorUnidadeEBlocoComCelularOuEmail(encomenda).ToList();
                if (pessoas?.Count > 0)
                {
                    if (View.Encomenda.CodigoEncomenda == 0 || View.Encomenda.CodigoEncomenda > 0 && View.Encomenda.Status == "R") //Nova encomenda
                    {
                        // The text depends on the code. Code 0 gives the arrival message with
                        // Descricao, while an existing parcel with status "R" gives the delivered
                        // message naming NomeQuemRetirou. Example: code 0 with Descricao "Caixa 3"
                        // sends the arrival text containing "Caixa 3".
                        EnviarNotificacao(pessoas, View.Encomenda.CodigoEncomenda == 0 ? string.Format("Olá! A encomenda, {0}, chegou. Para que você ou outra pessoa de sua confiança possa retirar a encomenda compareça na recepção/portaria.", encomenda.Descricao) : string.Format("A encomenda, {0}, foi entregue para {1}.", encomenda.Descricao, encomenda.NomeQuemRetirou));
                    }
                }

                // The status is set after the notification check, so the "R" test above sees the
                // incoming status. Every save through this method stores the parcel as "F",
                // including a brand-new one.
                encomenda.Status = "F"; //Fecha as encomendas do condomínio.

                var logAnterior = "";
                if (View.Encomenda != null && View.Encomenda.CodigoEncomenda > 0)
                {
                    var itemEncomenda = encomendaDAO.retornaPorCodigo(View.Encomenda.CodigoEncomenda);
                    if (itemEncomenda != null && itemEncomenda.CodigoEncomenda > 0)
                    {
                        logAnterior = RetornaLogObjeto(itemEncomenda);
                    }
                }

                GravarLog(View.Encomenda, UsuarioLogado.NomeUsuario, "CADASTRO ENCOMENDA", logAnterior);
                encomendaDAO.salvarOuAtualizar(encomenda);
                View.Encomenda = null;
                RetornaListaEncomenda();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Fills View.Pessoas for one block and unit. The DAO takes the unit first and then the
        /// block, the reverse of this method's parameter order; on error the list is left
        /// unchanged.
        /// </summary>
        public void RetornaListaPessoas(string pBloco, string pUnidade)
        {
            try
            {
                View.Pessoas = pessoaDAO.retornaListaPorUnidadeEBloco(pUnidade, pBloco).ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Sends pDescricao over each channel enabled in ParametroDTO. First one bulk e-mail goes
        /// to all addresses; then, for each person, an SMS through Take and SendPulse and an
        /// individual e-mail through Take. With both e-mail flags on, a person receives the same
        /// text twice by e-mail.
        /// </summary>
        public void EnviarNotificacao(System.Collections.Generic.List<APL_PessoaDTO> pPessoas, string pDescricao)
        {
            try
            {
                // The bulk e-mail has its own try, so its failure doesn't stop the per-person loop
                // below.
                if (ParametroDTO.UtilizaNotificacaoEmail)
                {
                    var pessoasEmail = pPessoas.Where(w => !string.IsNullOrEmpty(w.Email)).ToList();
                    if (pessoasEmail != null && pessoasEmail.Count > 0)
                    {
                        EnviaEmail("Notificação de encomenda", pDescricao,
                            pessoasEmail.Select(s => s.Email).ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            foreach (var pessoa in pPessoas)
            {
                // Each person has a separate try, so one failing number or address doesn't skip
                // the remaining people.
                try
                {
                    // Blank or whitespace-only numbers are skipped, and a valid number receives
                    // one SMS per enabled provider.
                    if (pessoa.Celular != null && pessoa.Celular.Trim().Length > 0) //Manda para cada pessoa do bloco e unidade uma notificação.
                    {
                        if (ParametroDTO.UtilizaNotificacaoSMSTake) EnviaSMSTake(pessoa.Celular.ToString(), pDescricao);
                        if (ParametroDTO.UtilizaNotificacaoSMSSendPulse) EnviaSMSSendPulse(pessoa.Celular.ToString(), pDescricao);
                    }

                    // The Take e-mail needs a non-blank address that contains '@', a stricter test
                    // than the bulk e-mail's non-empty check.
                    if (pessoa.Email != null && pessoa.Email.Trim().Length > 0 && pessoa.Email.Contains("@")) //Manda para cada pessoa do bloco e unidade uma notificação.
                    {
                        if (ParametroDTO.UtilizaNotificacaoEmailTake) EnviaEmailTake(pessoa.Email, pDescricao);
                    }


                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes the view's parcel and refreshes the list. For an existing parcel the stored row
        /// is reloaded, and that copy is both serialised as the previous state and deleted. A
        /// parcel with code 0 is deleted as the view holds it; any exception yields false.
        /// </summary>
        public bool ExcluirEncomenda()
        {
            try
            {
                var encomenda = View.Encomenda;
                if (View.Encomenda.CodigoEncomenda > 0)
                    encomenda = encomendaDAO.retornaPorCodigo(View.Encomenda.CodigoEncomenda);

                var logAnterior = RetornaLogObjeto(encomenda);

                // The trailing true appears in these files only on delete paths. The entry is
                // written before excluir, so it remains even if the delete fails.
                GravarLog(View.Encomenda, UsuarioLogado.NomeUsuario, "CADASTRO ENCOMENDA", logAnterior, true);
                encomendaDAO.excluir(encomenda);
                View.Encomenda = null;
                RetornaListaEncomenda();
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reports whether any handling record exists for the current parcel. An exception also
        /// yields false, so a caller can't tell a failed check from having no records.
        /// </summary>
        public bool ExisteTrativa()
        {
            try
            {
                var trativa = encomendaTratativaDAO.existePorEncomenda(View.Encomenda.CodigoEncomenda);
                return trativa;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Maps the brand enum to the string stored for terminals, and any enum value without a
        /// case returns the empty list created first. There is no try here, so DAO exceptions reach
        /// the caller.
        /// </summary>
        public System.Collections.Generic.List<PRO_TerminalBiometricoDTO> RetornaListaTerminais(Framework.Util.MarcasTermBiometrico pMarca)
        {
            var listaTerminais = new System.Collections.Generic.List<PRO_TerminalBiometricoDTO>();
            switch (pMarca)
            {
                case Framework.Util.MarcasTermBiometrico.ANVIZ:
                    listaTerminais = terminalBiometricoDAO.retornaListaPorMarca("ANVIZ");
                    break;
                case Framework.Util.MarcasTermBiometrico.VIRDI:
                    listaTerminais = terminalBiometricoDAO.retornaListaPorMarca("VIRDI");
                    break;
                case Framework.Util.MarcasTermBiometrico.CONTROLID:
                    listaTerminais = terminalBiometricoDAO.retornaListaPorMarca("CONTROLID");
                    break;
                case Framework.Util.MarcasTermBiometrico.ZKTECO:
                    listaTerminais = terminalBiometricoDAO.retornaListaPorMarca("ZKTECO");
                    break;
            }
            return listaTerminais;
        }


        /// <summary>
        /// Passes the filters straight to the access DAO and returns its list of access events. On
        /// error it returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public System.Collections.Generic.List<PRO_AcessosDTO> RetornaListaAcessoEncomenda(string pTipoEquip, int pCodigoEquip,
            string pBloco, string pUnidade, System.DateTime pDataAtual)
        {
            try
            {
                var listaAcesso = acessosDAO.retornaListaPorEquipamentoEBlocoEUnidadeEMaiorDataHora(
                    pTipoEquip, pCodigoEquip, pBloco, pUnidade, pDataAtual);

                return listaAcesso;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Logs the image with an empty previous state and the flag false, then saves it and
        /// returns the DTO given back by imagemDAO. Null signals failure, and the log entry remains
        /// even when the save fails.
        /// </summary>
        public APL_ImagemDTO GravarImagemRetirada(APL_ImagemDTO pImagem)
        {
            try
            {
                GravarLog(pImagem, UsuarioLogado.NomeUsuario, "CADASTRO ENCOMENDA", "", false);
                return imagemDAO.salvarOuAtualizar(pImagem);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }
    }
}
