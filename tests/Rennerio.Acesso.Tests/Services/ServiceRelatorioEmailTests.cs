/*
 * Checks that ServiceRelatorioEmail.GerarPDF mails yesterday's accesses as a PDF named after
 * yesterday's date. The SMTP process writes the mail into pasta. The test then checks the
 * recipient and the attachment's content type and name.
 */
using System;
using System.IO;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceRelatorioEmailTests
    {
        [Fact]
        public void AcessosDeOntemVaoEmPdfPorEmail()
        {
            string pasta = Servico.PastaTemporaria();
            using (var smtp = new StandIn("../services/smtp.py", "--dir \"" + pasta + "\""))
            {
                // EmailRelatorios ends with a semicolon, and the mail must still reach the single
                // address.
                Servico.Parametro(p => { Servico.Email(p, smtp.Porta); p.EmailRelatorios = "sindico@condominio.test;"; });
                new PRO_AcessosDAO().salvarOuAtualizar(new PRO_AcessosDTO { CodigoCliente = 1, Bloco = "A", Unidade = "101", NomePessoa = "Ana Relatorio", TipoEquipamento = "CATRACA", DescricaoEquipamento = "Entrada", DataHora = DateTime.Now.AddDays(-1), DataHoraGerou = DateTime.Now.AddDays(-1) });

                // What the timer runs at HoraRelatorio.
                Servico.Chamar(Servico.Criar("ServiceRelatorioEmail"), "GerarPDF");

                string email = File.ReadAllText(Directory.GetFiles(pasta, "*.eml").Single());
                Assert.Contains("<sindico@condominio.test>", email.Split('\n')[1]);
                // The attachment is named yyyyMMdd of yesterday plus .pdf.
                Assert.Contains("application/pdf; name=" + DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + ".pdf", email);
            }
        }
    }
}
