/*
 * Loads visitors and authorized people for a visit sheet, fetches an image through an HTTP API,
 * and closes out a visit. Closing a visit first updates the visit record, then releases the linked
 * card device. After that it marks any linked scheduled visit as exited and, when
 * ParametroDTO.UtilizaSCond is set, sends a notification through SCondComunicaWebHook. These steps
 * save one after another, and nothing here undoes earlier saves if a later step fails.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class FichaVisitaNegocios : Base<IFichaVisitaView>
    {
        private readonly APL_VisitaDAO visitaDAO;
        private readonly APL_VisitanteDAO visitanteDAO;
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_PrevisaoVisitaDAO previsaoVisitaDAO;
        private readonly APL_PessoaDAO pessoaDAO;

        public FichaVisitaNegocios(IFichaVisitaView view) : base(view)
        {
            this.visitaDAO = new APL_VisitaDAO();
            this.visitanteDAO = new APL_VisitanteDAO();
            this.imagemDAO = new APL_ImagemDAO();
            this.dispositivoDAO = new APL_DispositivoDAO();
            this.previsaoVisitaDAO = new APL_PrevisaoVisitaDAO();
            this.pessoaDAO = new APL_PessoaDAO();
        }

        /// <summary>
        /// Fills View.Visitantes with whatever the DAO returns for the given array of visitor
        /// codes; RetornaAutorizados does the same for people.
        /// </summary>
        public void RetornaVisitantes(int[] pCodigosVisitantes)
        {
            View.Visitantes = visitanteDAO.retornaListaPorListaCodigo(pCodigosVisitantes);
        }

        public void RetornaAutorizados(int[] pCodigosAutorizados)
        {
            View.Autorizados = pessoaDAO.retornaListaPorListaCodigo(pCodigosAutorizados);
        }
        
        /// <summary>
        /// Sends a request using RestSharp's default GET method to a URL ending in
        /// /api/v2/imagem/object/{pCodigo}. The JSON body is deserialized into APL_ImagemDTO only
        /// on status 200. Any other status returns null, so callers must handle a missing image.
        /// </summary>
        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            var client = new RestClient("http://" + ParametroDTO.UsuarioAPI + ":" + ParametroDTO.SenhaAPI + "/api/v2/imagem/object/" + pCodigo);

            var request = new RestRequest();
            request.AddHeader("pTokenAPI", "YOUR_API_TOKEN");

            IRestResponse response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<APL_ImagemDTO>(response.Content);
            }
            else
                return null;
        }

        public bool DarBaixaNaVisita(VisitaAux Visita)
        {
            try
            {
                APL_VisitaDTO visita = visitaDAO.retornaPorCodigo(Visita.CodigoVisita);
                // The exit time comes from RetornaDataHoraBanco and the status becomes "F". The
                // same time is later copied into the card's DataUso.
                visita.DataHoraSaiu = RetornaDataHoraBanco();
                visita.Status = "F";

                string deParaOld = "";

                if (visita != null && visita.CodigoVisita > 0)
                {
                    APL_VisitaDTO vOld = visitaDAO.retornaPorCodigo(visita.CodigoVisita);
                    if (vOld != null && vOld.CodigoVisita > 0)
                    {
                        deParaOld = RetornaLogObjeto(vOld);
                    }
                }
                // Here the save comes before GravarLog, the reverse of the other save methods in
                // these classes, so a failing save writes no log.
                visitaDAO.salvarOuAtualizar(visita);
                GravarLog(visita, base.UsuarioLogado.NomeUsuario, "MOVIMENTACOES - SETOR", deParaOld, false);

                // A CodigoCartao of zero or less means no card is linked. Otherwise the card is
                // marked as not in use, with DataUso set to the visit's exit time.
                if (visita.CodigoCartao > 0)
                {
                    APL_DispositivoDTO dispositivo = dispositivoDAO.retornaPorCodigo(visita.CodigoCartao);
                    if (dispositivo != null)
                    {
                        dispositivo.DataUso = visita.DataHoraSaiu;
                        dispositivo.EmUso = false;
                        dispositivoDAO.salvarOuAtualizar(dispositivo);
                    }
                }

                if (visita.CodigoPrevisaoSCond > 0)
                {
                    // Failures in this block are caught here. A problem with the scheduled visit
                    // or the webhook still lets the method return true once the visit and card are
                    // saved.
                    try
                    {
                        APL_PrevisaoVisitaDTO vPrevisao = previsaoVisitaDAO.retornaPorCodigo(visita.CodigoPrevisaoSCond);
                        vPrevisao.status = "exit";
                        previsaoVisitaDAO.salvarOuAtualizar(vPrevisao);
                        if (ParametroDTO.UtilizaSCond)
                        {
                            SCondComunicaWebHook(new SCondSendWebHook("visitschedule", vPrevisao.id.ToString(), "", "", "exit"));
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                    }

                }

                return true;
            }
            catch (System.Exception ex)
            {
                // Any failure outside the inner block returns false, and whatever was saved before
                // the failure stays saved.
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
