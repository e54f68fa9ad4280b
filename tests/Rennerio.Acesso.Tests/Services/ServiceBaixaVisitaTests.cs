/*
 * Checks that ServiceBaixaVisita.ValidarBaixaVisita closes a visit that arrived the day before and
 * is still open. The test checks the results: the exit time is set to the end of the arrival day,
 * a log keeps the old state, and the visitor card is freed. It also checks that the SCond forecast
 * turns to exit, a facial DELETE reaches the loopback API, and a webhook carrying the forecast id
 * is written to pasta.
 */
using System;
using System.IO;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceBaixaVisitaTests
    {
        [Fact]
        public void VisitaVencidaEFechadaComCartaoLiberadoEAvisos()
        {
            string pasta = Servico.PastaTemporaria();
            using (var api = new ApiFacialLoopback())
            using (var scond = new StandIn("../services/scond.py", "--dir \"" + pasta + "\""))
            {
                Servico.Parametro(p =>
                {
                    // Expiry must be on for an open visit from a past day to be closed.
                    p.UtilizaVisitaSemExpiracao = false;
                    // The facial API's host and port are passed in UsuarioAPI and SenhaAPI,
                    // pointed here at ApiFacialLoopback.
                    p.UsuarioAPI = "127.0.0.1"; p.SenhaAPI = api.Porta.ToString();
                    p.UtilizaSCond = true; p.SCondURLPsim = "http://127.0.0.1:" + scond.Porta + "/";
                    p.SCondUsuario = "portaria"; p.SCondSenha = "senha"; p.SCondTenant = "condominio"; p.ScondAutorization = "Basic cG9ydGFyaWE=";
                });
                var cartao = new APL_DispositivoDAO().salvarOuAtualizar(new APL_DispositivoDTO { CodigoCliente = 1, Tipo = "VISITANTE", Code = "77", EmUso = true });
                var previsao = new APL_PrevisaoVisitaDAO().salvarOuAtualizar(new APL_PrevisaoVisitaDTO { status = "arrived", data_inicio = DateTime.Today, data_fim = DateTime.Today });
                var ontem = DateTime.Now.AddDays(-1);
                // Status A with an arrival yesterday. The card and the SCond forecast are linked
                // through CodigoCartao and CodigoPrevisaoSCond, so the service can release both.
                var visita = new APL_VisitaDAO().salvarOuAtualizar(new APL_VisitaDTO { CodigoCliente = 1, Status = "A", Movito = "VISITA", DataHoraChegou = ontem, CodigoCartao = cartao.CodigoDispositivo, CodigoPrevisaoSCond = previsao.id });

                var servico = Servico.Criar("ServiceBaixaVisita");
                Servico.Chamar(servico, "ValidarBaixaVisita", DateTime.Now);

                var fechada = new APL_VisitaDAO().retornaPorCodigo(visita.CodigoVisita);
                Assert.Equal("F", fechada.Status);
                // The exit is 23:59:59 on the arrival day. For example, an arrival yesterday at
                // 14:00 gives an exit yesterday at 23:59:59, not the current time.
                Assert.Equal(new DateTime(ontem.Year, ontem.Month, ontem.Day, 23, 59, 59), fechada.DataHoraSaiu);
                // The log is found through the CodigoVisita line in Depois, and its Antes text
                // must still show Status A.
                Assert.Contains("Status: A" + Environment.NewLine, new ADM_LOGDAO().retornaEntreDatas(DateTime.Today, DateTime.Today).Single(l => l.Depois.Contains("CodigoVisita: " + visita.CodigoVisita + Environment.NewLine)).Antes);
                Assert.False(new APL_DispositivoDAO().retornaPorCodigo(cartao.CodigoDispositivo).EmUso);
                Assert.Equal("exit", new APL_PrevisaoVisitaDAO().retornaPorCodigo(previsao.id).status);
                // The recorded calls must include a DELETE sync for this visit's code.
                Assert.Contains("POST /SincronizaFacialVisitante DELETE " + visita.CodigoVisita, api.Chamadas.ToString());
                Assert.Contains("\"id\": \"" + previsao.id + "\"", File.ReadAllText(Path.Combine(pasta, "webhooks.jsonl")));
            }
        }
    }
}
