using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceRelatorioPessoasAtivas1Tests
    {
        [Fact]
        public void RelatorioMensalDeAtivosVaiPorEmail()
        {
            string pasta = Servico.PastaTemporaria();
            using (var smtp = new StandIn("../services/smtp.py", "--dir \"" + pasta + "\""))
            {
                Servico.Parametro(p => { Servico.Email(p, smtp.Porta); p.EmailRelatorios = "sindico@condominio.test"; });

                // What the timer runs on the 1st of the month: last month's report.
                Servico.Chamar(Servico.Criar("ServiceRelatorioPessoasAtivas1"), "GerarPDF", DateTime.Now.AddMonths(-1));

                string email = File.ReadAllText(Directory.GetFiles(pasta, "*.eml").Single());
                Assert.Contains("<sindico@condominio.test>", email.Split('\n')[1]);
                Assert.Contains("application/pdf; name=" + DateTime.Now.ToString("yyyyMMdd") + ".pdf", email);
            }
        }
    }
}
