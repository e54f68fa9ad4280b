/*
 * Checks the access queries of RelatorioNegocios against rows written through
 * ConexaoVirdiTerminalNegocios.SalvarOuAtualizarAcesso. Each test tags its rows with a name from
 * Operador.Unico, so rows left by other runs in the shared database are set aside by NomePessoa
 * instead of being deleted. Most rows also fall on a day picked at random. RetornaAcessosPorData
 * takes a day range. RetornaAcessosPorPeriodo adds optional hour bounds, an optional end date and
 * a weekday list.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Empty implementations are enough here because the tests only need a view object to build
        /// the Negocios classes.
        /// </summary>
        class RelatorioViewFalsa : IRelatorioView { }
        class ConexaoVirdiViewFalsa : IConexaoVirdiTerminalView { }

        [Fact]
        public void RelatorioDeAcessosTrazSoOsAcessosDoPeriodo()
        {
            // Accesses arrive as the Processador records them from a terminal event.
            var conexao = new ConexaoVirdiTerminalNegocios(new ConexaoVirdiViewFalsa());
            string pessoa = Operador.Unico("Visitante ");
            // A random day within 3000 days of the base keeps runs from counting each other's
            // rows. It has no time part, so AddHours sets the clock time directly.
            var dia = new DateTime(2001, 1, 1).AddDays(new Random().Next(0, 3000));
            Assert.True(conexao.SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddHours(8), DataHoraGerou = dia.AddHours(8), TipoEquipamento = "VIRDI" }));
            Assert.True(conexao.SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddHours(23).AddMinutes(30), DataHoraGerou = dia, TipoEquipamento = "VIRDI" }));
            // This row's DataHoraGerou also falls on dia, so the count stays at two only if the
            // query filters by DataHora, which here is the next day.
            Assert.True(conexao.SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddDays(1).AddHours(8), DataHoraGerou = dia, TipoEquipamento = "VIRDI" }));

            // Both bounds are noon of dia, yet the 23:30 row must come back. The query therefore
            // spans the whole calendar day of its dates, not the exact instants.
            var acessos = new RelatorioNegocios(new RelatorioViewFalsa()).RetornaAcessosPorData(dia.AddHours(12), dia.AddHours(12));

            // Two rows are expected: 08:00 and 23:30 on dia. The next day's 08:00 row is left out.
            Assert.Equal(2, acessos.Count(a => a.NomePessoa == pessoa));
        }

        // Weekdays ticked that the period lacks, or an hour range that leaves no day, list nothing (not the whole period).
        [Fact]
        public void RelatorioPorPeriodoSemDiaEscolhidoNoPeriodoNaoTrazAcessos()
        {
            string pessoa = Operador.Unico("Visitante ");
            // The base date is a Monday, so adding whole weeks keeps segunda on a Monday.
            var segunda = new DateTime(2001, 1, 1).AddDays(7 * new Random().Next(0, 400));
            Assert.True(new ConexaoVirdiTerminalNegocios(new ConexaoVirdiViewFalsa()).SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = segunda.AddHours(8), DataHoraGerou = segunda, TipoEquipamento = "VIRDI" }));
            var negocios = new RelatorioNegocios(new RelatorioViewFalsa());

            // A Tuesday-only filter over a period that holds only that Monday leaves no day, so
            // the 08:00 row must not appear.
            Assert.DoesNotContain(negocios.RetornaAcessosPorPeriodo(segunda, segunda.AddDays(1).AddSeconds(-1), null, null, new List<string> { "Terça-feira" }), a => a.NomePessoa == pessoa);
            // 22:00 to 06:00 starts after it ends. On this one-day period that leaves no hours, so
            // the Monday 08:00 row must still not be listed.
            Assert.DoesNotContain(negocios.RetornaAcessosPorPeriodo(segunda, segunda.AddDays(1).AddSeconds(-1), "22:00", "06:00", new List<string> { "Segunda-feira" }), a => a.NomePessoa == pessoa);
        }

        // No end date: the days run up to the last access, not to DateTime.MaxValue.
        [Fact]
        public void RelatorioPorPeriodoSemDataFinalFiltraPelasHoras()
        {
            string pessoa = Operador.Unico("Visitante ");
            Assert.True(new ConexaoVirdiTerminalNegocios(new ConexaoVirdiViewFalsa()).SalvarOuAtualizarAcesso(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = DateTime.Today.AddHours(8), DataHoraGerou = DateTime.Today, TipoEquipamento = "VIRDI" }));

            // With a null end date and the hours 07:00 to 09:00, today's 08:00 row must still be
            // found.
            Assert.Contains(new RelatorioNegocios(new RelatorioViewFalsa()).RetornaAcessosPorPeriodo(DateTime.Today, null, "07:00", "09:00", null), a => a.NomePessoa == pessoa);
        }
    }
}
