/*
 * Checks the facial sync routine against a loopback HTTP listener given as the API host and port
 * through UsuarioAPI and SenhaAPI. Two visits are saved. The one five minutes ahead is pending and
 * must be sent as INSERT, while the one three days old must be sent only as DELETE. The listener
 * records each call as method, path and the action and pCodVisita headers, and the asserts read
 * those lines.
 */
using System;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceSincronismoVFacialTests
    {
        [Fact]
        public void VisitantesDeHojeEntramEOsDeOntemSaemDosLeitores()
        {
            using (var api = new ApiFacialLoopback())
            {
                Servico.Parametro(p => { p.UsuarioAPI = "127.0.0.1"; p.SenhaAPI = api.Porta.ToString(); });
                // Codes at 100000 or above keep these visits apart from low seeded ones. antiga
                // only needs to differ from hoje.
                int hoje = new Random().Next(100000, int.MaxValue), antiga = hoje - 1;
                var dao = new APL_VisitanteFacialDAO();
                dao.salvarOuAtualizar(new APL_VisitanteFacialDTO { CodigoVisita = hoje, CodigoVisitante = 1, Status = "PENDENTE", DataVisita = DateTime.Now.AddMinutes(5) });
                dao.salvarOuAtualizar(new APL_VisitanteFacialDTO { CodigoVisita = antiga, CodigoVisitante = 1, Status = "OK", DataVisita = DateTime.Now.AddDays(-3) });

                // What the timer runs at HoraRelatorio.
                Servico.Chamar(Servico.Criar("ServiceSincronismoVFacial"), "Sincronizar");

                string chamadas = api.Chamadas.ToString();
                Assert.Contains("POST /SincronizaFacialVisitante INSERT " + hoje, chamadas);
                Assert.Contains("POST /SincronizaFacialVisitante DELETE " + antiga, chamadas);
                // Guards against the old visit being inserted as well as deleted.
                Assert.DoesNotContain("INSERT " + antiga, chamadas);
            }
        }
    }
}
