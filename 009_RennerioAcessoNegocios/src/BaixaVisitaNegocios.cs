/*
 * Closes out a visit and undoes what it held open. DarBaixaNaVisita sets the exit time to 23:59:59
 * of the arrival day and the status to "F", then saves the visit with a before/after audit entry.
 * It then asks the facial-sync API to delete the visitor, frees the card device, and marks any
 * linked previsão as "exit", notifying the SCond webhook. The two list methods pass a cutoff date
 * to the visit DAO, presumably to find the visits a caller then closes one by one.
 */
using System;
using System.Diagnostics;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using RestSharp;

namespace Rennerio.Acesso.Negocios
{
    public class BaixaVisitaNegocios : Base<IGenericoView>
    {
        private readonly APL_VisitaDAO visitaDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_PrevisaoVisitaDAO previsaoVisitaDAO;

        public BaixaVisitaNegocios(IGenericoView view) : base(view)
        {
            visitaDAO = new APL_VisitaDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            previsaoVisitaDAO = new APL_PrevisaoVisitaDAO();
        }

        /// <summary>
        /// Returns true once every outer step has run, and false if any of them throws. GravarLog
        /// rethrows its errors, so a log failure yields false even though the visit was already
        /// saved.
        /// </summary>
        public bool DarBaixaNaVisita(APL_VisitaDTO pVisita)
        {
            try
            {
                // Exit is pinned to the last second of the arrival day: arriving at 14:30 on any
                // day gives an exit of 23:59:59 that same day.
                pVisita.DataHoraSaiu = new DateTime(pVisita.DataHoraChegou.Year,pVisita.DataHoraChegou.Month,pVisita.DataHoraChegou.Day,23,59,59);
                pVisita.Status = "F";

                // The stored record is read before saving so GravarLog gets an "Antes" snapshot. A
                // non-empty snapshot makes the log say ATUALIZOU instead of SALVOU.
                var logAntes = "";
                if (pVisita != null && pVisita.CodigoVisita > 0)
                {
                    var retorno = visitaDAO.retornaPorCodigo(pVisita.CodigoVisita);
                    if(retorno != null && retorno.CodigoVisita > 0)
                    {
                        logAntes = RetornaLogObjeto(retorno);
                    }
                }
                visitaDAO.salvarOuAtualizar(pVisita);

                GravarLog(pVisita, "", "SERVIÇO - BAIXA AUTOMÁTICA", logAntes);

                var parametroDTO = ParametroDTO;
                var client = new RestClient(
                    "http://" + parametroDTO.UsuarioAPI + ":" +
                    parametroDTO.SenhaAPI + "/SincronizaFacialVisitante");

                var request = new RestRequest(Method.POST);

                // The visit and client codes travel as headers, and action DELETE asks the facial
                // API to remove the visitor.
                request.AddHeader("pCodVisita", pVisita.CodigoVisita.ToString());
                request.AddHeader("pCodCliente", pVisita.CodigoCliente.ToString());
                request.AddHeader("action", "DELETE");
                request.AddHeader("UtilizaExpiraExtendido", "false");

                // The response is not inspected, so the outcome of this call never changes the
                // return value.
                var response = client.Execute(request);

                // A card code above zero means a device was lent. It is marked free, with DataUso
                // set to the exit time just computed.
                if (pVisita.CodigoCartao > 0)
                {
                    var dispositivo = dispositivoDAO.retornaPorCodigo(pVisita.CodigoCartao);
                    if (dispositivo != null)
                    {
                        dispositivo.DataUso = pVisita.DataHoraSaiu;
                        dispositivo.EmUso = false;
                        dispositivoDAO.salvarOuAtualizar(dispositivo);
                    }
                }

                // This block has its own try, so a missing previsão or a webhook error is only
                // printed and the method still returns true.
                if (pVisita.CodigoPrevisaoSCond > 0)
                {
                    try
                    {
                        var previsao = previsaoVisitaDAO.retornaPorCodigo(pVisita.CodigoPrevisaoSCond);
                        previsao.status = "exit";
                        previsaoVisitaDAO.salvarOuAtualizar(previsao);

                        // Movito "VISITA" maps to tipo "visitschedule" and anything else to
                        // "serviceprovider". SCondComunicaWebHook re-checks UtilizaSCond against a
                        // fresh parameter read.
                        if(ParametroDTO.UtilizaSCond)
                            SCondComunicaWebHook(new SCondSendWebHook(pVisita.Movito == "VISITA" ? "visitschedule" : "serviceprovider", previsao.id.ToString(), "", "", "exit"));
                    }
                    catch(Exception err)
                    {
                        Debug.Print(err.Message);
                    }
                }

                return true;
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns null on any error, which callers can tell apart from an empty list of visits.
        /// </summary>
        public System.Collections.Generic.List<APL_VisitaDTO> RetornaVisitasDataMenorQueAtual(DateTime data)
        {
            try
            {
                return visitaDAO.RetornaVisitaDataMenorQueAtual(data);
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                return null;
            }
        }

        /// <summary>
        /// Same contract as RetornaVisitasDataMenorQueAtual: the DAO's list, or null if the query
        /// throws.
        /// </summary>
        public System.Collections.Generic.List<APL_VisitaDTO> RetornaVisitasMuitoAntigas(DateTime data)
        {
            try
            {
                return visitaDAO.RetornaVisitasMuitoAntigas(data);
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                return null;
            }
        }
    }
}
