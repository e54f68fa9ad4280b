using System;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class RelatorioNegociosTests
    {
        class RelatorioViewFalsa : IRelatorioView { }
        class ConexaoVirdiViewFalsa : IConexaoVirdiTerminalView { }

        [Fact]
        public void RelatorioDeAcessosTrazSoOsAcessosDoPeriodo()
        {
            // Accesses arrive as the Processador records them from a terminal event.
            var conexao = new ConexaoVirdiTerminalNegocios(new ConexaoVirdiViewFalsa());
            string pessoa = Operador.Unico("Visitante ");
            var dia = new DateTime(2001, 1, 1).AddDays(new Random().Next(0, 3000));
            Assert.True(conexao.SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddHours(8), DataHoraGerou = dia.AddHours(8), TipoEquipamento = "VIRDI" }));
            Assert.True(conexao.SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddHours(23).AddMinutes(30), DataHoraGerou = dia, TipoEquipamento = "VIRDI" }));
            Assert.True(conexao.SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddDays(1).AddHours(8), DataHoraGerou = dia, TipoEquipamento = "VIRDI" }));

            var acessos = new RelatorioNegocios(new RelatorioViewFalsa()).RetornaAcessosPorData(dia.AddHours(12), dia.AddHours(12));

            Assert.Equal(2, acessos.Count(a => a.NomePessoa == pessoa));
        }

        // No end date: the days run up to the last access, not to DateTime.MaxValue.
        [Fact]
        public void RelatorioPorPeriodoSemDataFinalFiltraPelasHoras()
        {
            string pessoa = Operador.Unico("Visitante ");
            Assert.True(new ConexaoVirdiTerminalNegocios(new ConexaoVirdiViewFalsa()).SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = DateTime.Today.AddHours(8), DataHoraGerou = DateTime.Today, TipoEquipamento = "VIRDI" }));

            Assert.Contains(new RelatorioNegocios(new RelatorioViewFalsa()).RetornaAcessosPorPeriodo(DateTime.Today, null, "07:00", "09:00", null), a => a.NomePessoa == pessoa);
        }
    }
}
