/*
 * Business logic for a notification screen. It fetches records by code, with one data-access
 * object per entity, and saves invites, visit forecasts, notifications and visits built from
 * invites. It also records package arrivals and pickups, which can notify the residents of the
 * package's unit and block through EnviarNotificacao, with channels chosen by ParametroDTO flags.
 * The save methods catch every exception, print its message with Debug.Print and return false, so
 * callers learn of failure only through the bool result.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Componentes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Componentes
{
    public class NotificacaoNegocios : Base<INotificacaoView>
    {
        private readonly APL_EncomendaDAO encomendaDAO;
        private readonly APL_ConviteDAO conviteDAO;
        private readonly APL_PrevisaoVisitaDAO previsaoVisitaDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_VisitaDAO visitaDAO;
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_VisitanteDAO visitanteDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly ADM_NotificacaoDAO notificacaoDAO;

        /// <summary>
        /// Each instance creates its own new data-access object for every entity it touches.
        /// </summary>
        public NotificacaoNegocios(INotificacaoView view) : base(view)
        {
            encomendaDAO = new APL_EncomendaDAO();
            conviteDAO = new APL_ConviteDAO();
            previsaoVisitaDAO = new APL_PrevisaoVisitaDAO();
            pessoaDAO = new APL_PessoaDAO();
            visitaDAO = new APL_VisitaDAO();
            imagemDAO = new APL_ImagemDAO();
            visitanteDAO = new APL_VisitanteDAO();
            veiculoDAO = new APL_VeiculoDAO();
            unidadeDAO = new APL_UnidadeDAO();
            notificacaoDAO = new ADM_NotificacaoDAO();
        }

        public APL_EncomendaDTO RetornaEncomendaPorCodigo(int pCodigo)
        {
            return encomendaDAO.retornaPorCodigo(pCodigo);
        }
        public APL_ConviteDTO RetornarConvitePorCodigo(int pCodigo)
        {
            return conviteDAO.retornaPorCodigo(pCodigo);
        }
        public APL_PrevisaoVisitaDTO RetornarPrevisaoVisitaPorCodigo(int pCodigo)
        {
            return previsaoVisitaDAO.retornaPorCodigo(pCodigo);

        }
        public APL_PessoaDTO RetornarPessoaPorCodigo(int pCodigo)
        {
            return pessoaDAO.retornaPorCodigo(pCodigo);
        }
        public APL_VisitaDTO RetornaVisitaPorCodigo(int pCodigo)
        {
            return visitaDAO.retornaPorCodigo(pCodigo);
        }
        public APL_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            return imagemDAO.retornaPorCodigo(pCodigo);
        }
        public APL_VisitanteDTO RetornaVisitantePorCodigo(int pCodigo)
        {
            return visitanteDAO.retornaPorCodigo(pCodigo);
        }
        public APL_VeiculoDTO RetornaVeiculoPorCodigo(int pCodigo)
        {
            return veiculoDAO.retornaPorCodigo(pCodigo);
        }
        /// <summary>
        /// Returns true once salvarOuAtualizar completes. The lookup by CodigoConvite only picks a
        /// branch, and in both branches the caller's pConviteDTO is the object passed to
        /// salvarOuAtualizar. Any exception, including one from a null argument, is printed and
        /// yields false.
        /// </summary>
        public bool ConviteSalvarOuAtualizar(APL_ConviteDTO pConviteDTO)
        {
            try
            {
                var conviteDTO = RetornarConvitePorCodigo(pConviteDTO.CodigoConvite);
                if (conviteDTO != null)
                {
                    conviteDTO = pConviteDTO;
                    conviteDAO.salvarOuAtualizar(conviteDTO);
                }
                else
                    conviteDAO.salvarOuAtualizar(pConviteDTO);
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }
        /// <summary>
        /// Builds a visit from the invite plus its unit (looked up by IDScondUnidade) and its
        /// visitor (by CodigoVisitante), then saves it. If either lookup returns null, nothing is
        /// saved and the result is false, the same as on an exception.
        /// </summary>
        public bool SalvarOuAtualizarVisitaPorConvite(APL_ConviteDTO pConvite)
        {
            try
            {
                var unidade = unidadeDAO.retornaPorCodigo(pConvite.IDScondUnidade);
                if (unidade != null)
                {
                    var visitante = RetornaVisitantePorCodigo(pConvite.CodigoVisitante);
                    if (visitante != null)
                    {
                        var visita = new APL_VisitaDTO(pConvite, unidade, visitante);
                        visitaDAO.salvarOuAtualizar(visita);
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }
        /// <summary>
        /// Same pattern as ConviteSalvarOuAtualizar, keyed on id; the caller's object is the one
        /// saved in either branch.
        /// </summary>
        public bool PrevisaoSalvarOuAtualizar(APL_PrevisaoVisitaDTO pPrevisaoDTO)
        {
            try
            {
                var prevdto = RetornarPrevisaoVisitaPorCodigo(pPrevisaoDTO.id);
                if (prevdto != null)
                {
                    prevdto = pPrevisaoDTO;
                    previsaoVisitaDAO.salvarOuAtualizar(prevdto);
                }
                else
                    previsaoVisitaDAO.salvarOuAtualizar(pPrevisaoDTO);
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }
        public bool NotificacaoSalvarOuAtualizar(ADM_NotificacaoDTO pNotificacaoDTO)
        {
            try
            {
                var notificacaoDTO = notificacaoDAO.retornaPorCodigo(pNotificacaoDTO.Codigo);
                if (notificacaoDTO != null)
                {
                    notificacaoDTO = pNotificacaoDTO;
                    notificacaoDAO.salvarOuAtualizar(notificacaoDTO);
                }
                else
                    notificacaoDAO.salvarOuAtualizar(pNotificacaoDTO);
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }
        /// <summary>
        /// Notifies residents when the checks below pass, then marks the package with Status "F"
        /// and saves it. Because encomenda is the same reference as pEncomenda, the caller's object
        /// is changed too. The status is overwritten only after the check, so the check sees the
        /// incoming value.
        /// </summary>
        public bool SalvarOuAtualizarEncomendaFenmeto(APL_EncomendaDTO pEncomenda)
        {
            try
            {
                var encomenda = pEncomenda;
                var pessoas = pessoaDAO.retornaListaPorUnidadeEBlocoComCelularOuEmail(encomenda.Unidade, encomenda.Bloco);
                // Notifications go out only when the unit/block query finds someone and the
                // package is new (code 0) or exists with Status "R". Example: code 0 gives the
                // arrival message; code 12 with "R" gives the pickup message naming
                // NomeQuemRetirou; code 12 with "F" sends nothing but is still saved below.
                if (pessoas != null && pessoas.Count > 0 && (pEncomenda.CodigoEncomenda == 0 || (pEncomenda.CodigoEncomenda > 0 && pEncomenda.Status == "R")))
                {
                    EnviarNotificacao(pessoas.ToList(), pEncomenda.CodigoEncomenda == 0 ? $"Olá! A encomenda, {encomenda.Descricao}, chegou. Para que você ou outra pessoa de sua confiança possa retirar a encomenda compareça na recepção/portaria." : $"A encomenda, {encomenda.Descricao}, foi entregue para {encomenda.NomeQuemRetirou}.");
                }
                // Reached whether or not a notification was sent, so every successful call leaves
                // the package with Status "F".
                encomenda.Status = "F";
                encomendaDAO.salvarOuAtualizar(encomenda);
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }
        /// <summary>
        /// The bulk email step has its own try block, so a failure there does not stop the
        /// per-person loop. Each person's sends are wrapped in a separate try, so one failure does
        /// not skip the others.
        /// </summary>
        public void EnviarNotificacao(List<APL_PessoaDTO> pPessoas, string pDescricao)
        {
            try
            {
                if (ParametroDTO.UtilizaNotificacaoEmail)
                {
                    // Everyone with a non-empty Email is included in a single call, with a fixed
                    // subject and all addresses together.
                    var Emails = pPessoas.Where(w => !string.IsNullOrEmpty(w.Email)).ToList();
                    if (Emails?.Count > 0)
                        EnviaEmail("Notificação de encomenda", pDescricao, Emails.Select(s => s.Email).ToArray());
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            // pPessoas must not be null here, because this loop sits outside any try block.
            foreach (var pessoa in pPessoas)
            {
                try
                {
                    // A null Celular makes the comparison false, and a number that is blank after
                    // trimming is skipped too. When both SMS flags are on, both providers receive
                    // the message.
                    if (pessoa.Celular?.Trim().Length > 0)
                    {
                        if (ParametroDTO.UtilizaNotificacaoSMSTake) EnviaSMSTake(pessoa.Celular, pDescricao);
                        if (ParametroDTO.UtilizaNotificacaoSMSSendPulse) EnviaSMSSendPulse(pessoa.Celular, pDescricao);
                    }
                    // This runs separately from the bulk email above, so a person with a valid
                    // address may receive both when both flags are enabled.
                    if (pessoa.Email?.Trim().Length > 0 && pessoa.Email.Contains("@") && ParametroDTO.UtilizaNotificacaoEmailTake)
                        EnviaEmailTake(pessoa.Email, pDescricao);
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }
            }
        }
    }
}
