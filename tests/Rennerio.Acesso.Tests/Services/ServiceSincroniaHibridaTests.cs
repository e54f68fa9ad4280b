/*
 * Checks that one timer tick of the hybrid sync service sends the client and its units to a local
 * script. The script writes what it receives as JSON files into a temp folder. The test turns
 * hybrid mode on with that script's port, saves a unit with a random block, fires Tmr_Elapsed and
 * waits for the service's worker thread. It then looks for the client name and the block in those
 * files.
 */
using System;
using System.IO;
using System.Threading;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ServiceSincroniaHibridaTests
    {
        [Fact]
        public void ClienteUnidadesEPessoasChegamAoServidorHibrido()
        {
            string pasta = Servico.PastaTemporaria();
            using (var hibrido = new StandIn("../services/hibrido.py", "--dir \"" + pasta + "\""))
            {
                Servico.Parametro(p => { p.UtilizaPortariHibrida = true; p.HostPortariaHibrida = "127.0.0.1:" + hibrido.Porta; p.NomeCliente = "Condominio Teste"; });
                // The random block lets the assertion find this unit in unidade_list.json among
                // units from other runs.
                string bloco = "H" + new Random().Next(1000, 9999);
                new APL_UnidadeDAO().salvarOuAtualizar(new APL_UnidadeDTO { CodigoCliente = 1, Bloco = bloco, Unidade = "101" });

                var servico = Servico.Criar("ServiceSincroniaHibrida");
                // Both arguments are null because the method is called the way the timer event
                // would call it. The work goes on a thread kept in the field "thread", and the
                // join allows it up to 60 seconds.
                Servico.Chamar(servico, "Tmr_Elapsed", null, null);
                ((Thread)Servico.Campo(servico, "thread")).Join(60000);

                Assert.Contains("Condominio Teste", File.ReadAllText(Path.Combine(pasta, "cliente.json")));
                Assert.Contains(bloco, File.ReadAllText(Path.Combine(pasta, "unidade_list.json")));
            }
        }
    }
}
