/*
 * Integration tests that save rows through the DAOs against a real database and read them back
 * with new DAO instances, covering schema creation, QueryOver, HQL, Criteria and native SQL paths.
 * Each test creates rows with random keys, so rows from earlier runs in the same database do not
 * disturb its lookups. Assertions on totals use lower bounds, because the table may already hold
 * other rows.
 */
using System;
using System.Linq;
using NHibernate.Persister.Entity;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.DataAccess.Base;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // Runs against the database stand-in (stubs/database/start.sh) through the settings in the test App.config.
    public class DataAccessTests
    {
        /// <summary>
        /// Random unit in [100000, int.MaxValue), shared by every vaga these tests create in one
        /// run, so lookups by unit and block 7 find this run's rows.
        /// </summary>
        static readonly int unidade = new Random().Next(100000, int.MaxValue);

        /// <summary>
        /// The tests use Codigo and DataCadastro from the returned DTO as the values the save
        /// stored.
        /// </summary>
        static APL_VagaDTO salvarVagaEmUso(APL_VagaDAO dao) =>
            dao.salvarOuAtualizar(new APL_VagaDTO { CodigoCliente = 1, IDBloco = 7, IDUnidade = unidade, Bloco = "B", Unidade = "101", Descricao = "Vaga " + unidade, EmUso = true, PlacaVeiculo = "ABC1D23", Responsavel = "Ana" });

        [Fact]
        public void ManagerSessionCriaTodasAsTabelasMapeadas()
        {
            var fabrica = ManagerSession.Instance.SessaoMaster;
            using (var sessao = fabrica.OpenSession())
            {
                // Names are lower-cased on both sides, so a difference only in letter case between
                // the mapping and the database does not count as a missing table.
                var tabelas = sessao.CreateSQLQuery("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES").List<string>().Select(t => t.ToLowerInvariant()).ToList();
                var mapeadas = fabrica.GetAllClassMetadata().Values.Select(m => ((AbstractEntityPersister)m).TableName.ToLowerInvariant()).ToList();
                // Without this check, an empty mapping would pass the Except check below.
                Assert.NotEmpty(mapeadas);
                // Except leaves the mapped tables that the database lacks; none may remain.
                Assert.Empty(mapeadas.Except(tabelas));
            }
        }

        [Fact]
        public void VagaSalvaELidaPorQueryOver()
        {
            var dao = new APL_VagaDAO();
            var salva = salvarVagaEmUso(dao);

            // Exactly one row from the unit and block 7 query must carry the saved code.
            var lida = Assert.Single(new APL_VagaDAO().retornaListaPorUnidade(unidade, 7), v => v.Codigo == salva.Codigo);
            Assert.Equal("ABC1D23", lida.PlacaVeiculo);
            Assert.True(lida.EmUso);
            Assert.Equal(salva.DataCadastro, lida.DataCadastro);
        }

        [Fact]
        public void ReiniciarVagaLiberaPorHql()
        {
            var dao = new APL_VagaDAO();
            var salva = salvarVagaEmUso(dao);

            Assert.True(dao.reiniciarVaga(salva.Codigo));

            var lida = new APL_VagaDAO().retornaListaPorUnidade(unidade, 7).Single(v => v.Codigo == salva.Codigo);
            Assert.False(lida.EmUso);
            // After the reset, plate and person are empty strings, not null.
            Assert.Equal("", lida.PlacaVeiculo);
            Assert.Equal("", lida.Responsavel);
        }

        [Fact]
        public void RetornaTodosEContagemPorCriteria()
        {
            var dao = new APL_VagaDAO();
            var salva = salvarVagaEmUso(dao);

            var todas = dao.retornaTodos();
            Assert.Contains(todas, v => v.Codigo == salva.Codigo && v.Descricao == salva.Descricao);
            // The count query must cover at least as many rows as the full list returned.
            Assert.True(dao.retornaCount() >= todas.Count);
        }

        [Fact]
        public void TotalDeImagensPorSqlNativo()
        {
            var dao = new APL_ImagemDAO();
            var antes = dao.RetornaTotalImagensNotNull();

            var salva = dao.salvarOuAtualizar(new APL_ImagemDTO { CodigoCliente = 1, Unidade = "101", Tipo = "PESSOA", Img = "aW1hZ2Vt", Length = "8" });

            Assert.True(dao.RetornaTotalImagensNotNull() >= antes + 1);
            Assert.Equal("aW1hZ2Vt", new APL_ImagemDAO().retornaImagemPorCodigo(salva.CodigoImagem).Img);
        }

        [Fact]
        public void DispositivoPorCodeIgnoraSoZerosAEsquerda()
        {
            var dao = new APL_DispositivoDAO();
            // Hex of a number in [0x100000, 0xFFFFFF) always has six upper-case digits, e.g.
            // 1193046 gives "123456".
            string serial = new Random().Next(0x100000, 0xFFFFFF).ToString("X");
            dao.salvarOuAtualizar(new APL_DispositivoDTO { CodigoCliente = 1, Tipo = "CONTROLE REMOTO", Code = "1" + serial });
            // A code that differs by a leading "1" must not match.
            Assert.Null(new APL_DispositivoDAO().retornaPorCode(serial));

            var remoto = dao.salvarOuAtualizar(new APL_DispositivoDTO { CodigoCliente = 1, Tipo = "CONTROLE REMOTO", Code = "0" + serial });
            // With a leading "0" the same serial matches, so only zeros are dropped.
            Assert.Equal(remoto.CodigoDispositivo, new APL_DispositivoDAO().retornaPorCode(serial).CodigoDispositivo);
        }

        [Fact]
        public void VeiculoPorPlacaSemHifen()
        {
            string numero = new Random().Next(1000, 9999).ToString();
            var salvo = new APL_VeiculoDAO().salvarOuAtualizar(new APL_VeiculoDTO { CodigoCliente = 1, Placa = "PQ-" + numero, Marca = "FIAT", Modelo = "UNO", Cor = "PRATA", Unidade = "101", Bloco = "A" });

            // The plate is stored as "PQ-1234" and found with "PQ1234".
            Assert.Equal(salvo.CodigoVeiculo, new APL_VeiculoDAO().retornaPorPlaca("PQ" + numero).CodigoVeiculo);
        }

        [Fact]
        public void DataHoraDoBanco()
        {
            var dao = new APL_VagaDAO();
            var salva = salvarVagaEmUso(dao);

            // The database clock must read between one second before and one minute after the
            // vaga's stored DataCadastro.
            Assert.InRange(dao.retornaDataHoraBanco(), salva.DataCadastro.AddSeconds(-1), salva.DataCadastro.AddMinutes(1));
        }
    }
}
