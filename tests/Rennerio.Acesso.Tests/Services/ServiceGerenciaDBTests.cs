/*
 * Checks the cleanup that ServiceGerenciaDB's _negocios runs. A log three months old and a facial
 * status record backdated two months must be deleted, while a log ten days old is kept. A random
 * marker in NomeTela and Log ties the rows to this run.
 */
using System;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.DataAccess.Base;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceGerenciaDBTests
    {
        [Fact]
        public void LimpezaApagaLogsEStatusFaciaisAntigos()
        {
            string marca = "GerenciaDB " + Guid.NewGuid().ToString("N");
            var logDAO = new ADM_LOGDAO();
            var antigo = logDAO.salvarOuAtualizar(new ADM_LOGDTO { NomeUsuario = "teste", NomeTela = marca, Modulo = "SERVICO", DataHora = DateTime.Now.AddMonths(-3) });
            var recente = logDAO.salvarOuAtualizar(new ADM_LOGDTO { NomeUsuario = "teste", NomeTela = marca, Modulo = "SERVICO", DataHora = DateTime.Now.AddDays(-10) });
            var status = new APL_VisitanteFacialStatusDAO().salvarOuAtualizar(new APL_VisitanteFacialStatusDTO { Status = "OK", Log = marca, DescricaoLeitorFacial = "Portaria" });
            // DataCadastro is backdated after the save with an HQL update on a master session,
            // pointing at the status row by Codigo.
            using (var sessao = ManagerSession.Instance.SessaoMaster.OpenSession())
                sessao.CreateQuery("UPDATE APL_VisitanteFacialStatusDTO SET DataCadastro = :d WHERE Codigo = :c")
                    .SetParameter("d", DateTime.Now.AddMonths(-2)).SetParameter("c", status.Codigo).ExecuteUpdate();

            // What the service's 02:00 timer calls.
            var servico = Servico.Criar("ServiceGerenciaDB");
            // LimparLogs is called directly on the service's _negocios field instead of waiting
            // for the timer.
            Servico.Chamar(Servico.Campo(servico, "_negocios"), "LimparLogs");

            Assert.Null(new ADM_LOGDAO().retornaPorCodigo(antigo.CodigoLOG));
            Assert.NotNull(new ADM_LOGDAO().retornaPorCodigo(recente.CodigoLOG));
            Assert.Null(new APL_VisitanteFacialStatusDAO().retornaPorCodigo(status.Codigo));
        }
    }
}
