/*
 * Drives the monthly active-people report service through reflection, as its timer would. The
 * first test points the email parameters at a local SMTP process that writes each message it gets
 * into a fresh folder, then checks the one message for the recipient line and a PDF attachment.
 * The second test saves a resident excluded at 08:00 on the 1st and asks for the list of a period
 * starting at 10:00 that day, expecting the exclusion date as the person's exit.
 */
using System;
using System.IO;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceRelatorioPessoasAtivas1Tests
    {
        [Fact]
        public void RelatorioMensalDeAtivosVaiPorEmail()
        {
            string pasta = Servico.PastaTemporaria();
            // The script gets the temp folder as its output directory, and its port is what
            // Servico.Email writes into the parameters row.
            using (var smtp = new StandIn("../services/smtp.py", "--dir \"" + pasta + "\""))
            {
                Servico.Parametro(p => { Servico.Email(p, smtp.Porta); p.EmailRelatorios = "sindico@condominio.test"; });

                // What the timer runs on the 1st of the month: last month's report.
                Servico.Chamar(Servico.Criar("ServiceRelatorioPessoasAtivas1"), "GerarPDF", DateTime.Now.AddMonths(-1));

                // Single throws unless the folder holds exactly one .eml file, so a second message
                // would also fail the test.
                string email = File.ReadAllText(Directory.GetFiles(pasta, "*.eml").Single());
                // Index 1 is the message's second line, where the recipient from EmailRelatorios
                // is expected in angle brackets.
                Assert.Contains("<sindico@condominio.test>", email.Split('\n')[1]);
                // The attachment is named after today's date, not the month of the report.
                Assert.Contains("application/pdf; name=" + DateTime.Now.ToString("yyyyMMdd") + ".pdf", email);
            }
        }

        [Fact]
        public void ExcluidoNoDia1AntesDaHoraDoServicoSaiNaDataDaExclusao()
        {
            // The Guid keeps the name unique among rows other runs left in the database, so the
            // Single below finds only this one.
            string nome = "EXCLUIDO " + Guid.NewGuid().ToString("N");
            var exclusao = new DateTime(2001, 5, 1, 8, 0, 0);
            new APL_SituacaoCadastralDAO().salvarOuAtualizar(new APL_SituacaoCadastralDTO { NomePessoa = nome, TipoCadastro = "MORADOR", DataCadastroPessoa = new DateTime(2001, 1, 15), DataExclusao = exclusao });

            // The timer's period on 1 June at 10:00: 1 May at 10:00.
            var lista = (System.Collections.Generic.List<APL_SituacaoCadastralDTO>)Servico.Chamar(Servico.Criar("ServiceRelatorioPessoasAtivas1"), "listaPessoas", new DateTime(2001, 5, 1, 10, 0, 0));

            Assert.Equal(exclusao, lista.Single(s => s.NomePessoa == nome).Saida);
        }
    }
}
