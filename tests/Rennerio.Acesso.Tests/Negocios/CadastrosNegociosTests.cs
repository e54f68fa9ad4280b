/*
 * Tests each client register presenter with a fake view and the real DAOs. The presenter reads the
 * current item from the view, saves it, and writes the result back into the view: it refreshes the
 * lists and, for some screens, clears the current item. Most tests call Operador.Entrar first.
 * They then check the view, the rows read back through the DAOs, or the before and after text that
 * the ADM_LOG rows keep for a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Integracao;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // The client's register screens, each through its presenter with the real DAO on the database stand-in.
    public class CadastrosNegociosTests
    {
        /// <summary>
        /// Each fake view holds only auto-properties, so whatever the presenter writes can be read
        /// back afterwards.
        /// </summary>
        class BlocoViewFalsa : IBlocoView
        {
            public APL_BlocoDTO Bloco { get; set; }
            public List<APL_BlocoDTO> ListaBlocos { get; set; }
            public int CodigoCliente { get; set; }
        }

        class UnidadeViewFalsa : IUnidadeView
        {
            public int CodigoCliente { get; set; }
            public APL_UnidadeDTO Unidade { get; set; }
            public APL_BlocoDTO Bloco { get; set; }
            public APL_PessoaDTO Morador { get; set; }
            public List<APL_PessoaDTO> ListaMoradores { get; set; }
            public APL_PessoaDTO Autorizado { get; set; }
            public List<APL_PessoaDTO> ListaAutorizado { get; set; }
            public APL_PessoaDTO Funcionario { get; set; }
            public List<APL_PessoaDTO> ListaFuncionario { get; set; }
            public APL_VeiculoDTO Veiculo { get; set; }
            public List<APL_VeiculoDTO> ListaVeiculos { get; set; }
            public APL_PetDTO Pet { get; set; }
            public List<APL_PetDTO> ListaPets { get; set; }
            public APL_BicicletaDTO Bicicleta { get; set; }
            public List<APL_BicicletaDTO> ListaBicicleta { get; set; }
            public List<APL_RotaDTO> Rotas { get; set; }
        }

        class QuadraViewFalsa : IQuadraView
        {
            public int CodigoCliente { get; set; }
            public APL_QuadraDTO Quadra { get; set; }
            public List<APL_QuadraDTO> ListaQuadra { get; set; }
        }

        class LoteViewFalsa : ILoteView
        {
            public APL_QuadraDTO Quadra { get; set; }
            public List<APL_LoteDTO> ListaLotes { get; set; }
            public APL_LoteDTO Lote { get; set; }
        }

        class RecadoViewFalsa : IRecadoView
        {
            public APL_UnidadeDTO Unidade { get; set; }
            public APL_RecadoDTO Recado { get; set; }
            public List<APL_RecadoDTO> ListaRecado { get; set; }
        }

        class OcorrenciaViewFalsa : IOcorrenciaView
        {
            public int CodigoCliente { get; set; }
            public APL_OcorrenciaDTO Ocorrencia { get; set; }
            public List<APL_OcorrenciaDTO> ListaOcorrencia { get; set; }
        }

        class FeriadoViewFalsa : IFeriadoView
        {
            public APL_FeriadoDTO Feriado { get; set; }
            public List<APL_FeriadoDTO> ListaFeriado { get; set; }
            public int CodigoCliente { get; set; }
        }

        class VagaViewFalsa : IVagaView
        {
            public List<APL_UnidadeDTO> ListaUnidades { get; set; }
            public List<APL_VagaDTO> ListaVagas { get; set; }
            public List<APL_VeiculoDTO> ListaVeiculos { get; set; }
            public List<APL_PessoaDTO> ListaPessoas { get; set; }
            public APL_VagaDTO Vaga { get; set; }
            public int CodigoCliente { get; set; }
        }

        class EncomendaViewFalsa : IEncomendaView
        {
            public APL_UnidadeDTO Unidade { get; set; }
            public APL_EncomendaDTO Encomenda { get; set; }
            public List<APL_EncomendaDTO> ListaEncomenda { get; set; }
            public List<APL_PessoaDTO> Pessoas { get; set; }
        }

        /// <summary>
        /// Reads the log rows returned for DateTime.Now as both bounds and keeps those of the given
        /// screen whose Depois text holds the passage; a null Depois counts as empty. Of these it
        /// returns the one with the highest CodigoLOG, or null, which makes a later ?.Antes null
        /// and the Contains assertion fail.
        /// </summary>
        static ADM_LOGDTO UltimoLog(string pTela, string pTrecho) =>
            new ADM_LOGDAO().retornaEntreDatas(DateTime.Now, DateTime.Now).Where(l => l.NomeTela == pTela && (l.Depois ?? "").Contains(pTrecho)).OrderBy(l => l.CodigoLOG).LastOrDefault();

        /// <summary>
        /// The DTO is held before saving because the presenter clears view.Bloco. Callers then use
        /// the held object's IDScond and name.
        /// </summary>
        static APL_BlocoDTO SalvaBloco()
        {
            var view = new BlocoViewFalsa { Bloco = new APL_BlocoDTO(0, Operador.Unico("BL")) };
            var bloco = view.Bloco;
            Assert.True(new BlocoNegocios(view).SalvarOuAtualizarBloco());
            return bloco;
        }

        [Fact]
        public void BlocoSalvoApareceNaLista()
        {
            Operador.Entrar();
            var view = new BlocoViewFalsa { Bloco = new APL_BlocoDTO(0, Operador.Unico("BL")) };
            string nome = view.Bloco.Bloco;

            Assert.True(new BlocoNegocios(view).SalvarOuAtualizarBloco());

            // After a save the presenter empties the current block and reloads ListaBlocos.
            Assert.Null(view.Bloco);
            Assert.Contains(view.ListaBlocos, b => b.Bloco == nome && b.IDScond > 0);
        }

        [Fact]
        public void UnidadeSalvaComMoradorListaOMorador()
        {
            Operador.Entrar();
            var bloco = SalvaBloco();
            // The unit is tied to the block both by name and by IDScond.
            var view = new UnidadeViewFalsa { Bloco = bloco, Unidade = new APL_UnidadeDTO(0, Operador.Unico("U")) { Bloco = bloco.Bloco, IDScondBloco = bloco.IDScond } };
            var negocios = new UnidadeNegocios(view);
            Assert.True(negocios.SalvarUnidade());
            Assert.True(view.Unidade.IDScond > 0);
            // The block is new, so its list holds only this unit.
            Assert.Single(negocios.RetornaListaUnidade(bloco.IDScond));

            view.Morador = new APL_PessoaDTO("MORADOR", "Maria Teste", 1)
            {
                Unidade = view.Unidade.Unidade, Bloco = bloco.Bloco, IDScondBloco = bloco.IDScond, IDScondUnidade = view.Unidade.IDScond
            };
            Assert.True(negocios.SalvarOuAtualizarMorador());

            Assert.Null(view.Morador);
            var morador = Assert.Single(view.ListaMoradores);
            Assert.Equal("Maria Teste", morador.Nome);
            // The initializer sets no PerfilFenmeto, yet the saved resident must come back as
            // Titular.
            Assert.Equal((int)Framework.Util.PerfilFenmeto.Titular, morador.PerfilFenmeto);
        }

        // The resident's picture is read and deleted through the API's ImagemController, which wants its token.
        [Fact]
        public void FotoDoMoradorLidaEExcluidaPelaApi()
        {
            using (var api = new Api())
            {
                // As in Api, UsuarioAPI carries the API host and SenhaAPI carries its port.
                var negocios = new UnidadeNegocios(new UnidadeViewFalsa()) { ParametroDTO = new ADM_ParametroDTO { UsuarioAPI = "127.0.0.1", SenhaAPI = api.Porta.ToString() } };
                // A Guid's 16 bytes encode to 24 Base64 characters, ending in "==".
                string foto = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                int codigo = negocios.SalvarOuAtualizarImagem(new APL_ImagemDTO { Img = foto, Tipo = "MORADOR" });

                Assert.Equal(foto, negocios.RetornarImagemPorCodigo(codigo)?.Img);
                Assert.True(negocios.ExcluirImagemPorCodigo(codigo));
                // The DAO is read directly to confirm that the delete reached the database and not
                // only the presenter's answer.
                Assert.Null(new APL_ImagemDAO().retornaImagemPorCodigo(codigo));
            }
        }

        [Fact]
        public void LoteSalvoNaQuadraApareceNaListaDaQuadra()
        {
            Operador.Entrar();
            var quadraView = new QuadraViewFalsa { Quadra = new APL_QuadraDTO { Quadra = Operador.Unico("Q") } };
            var quadra = quadraView.Quadra;
            Assert.True(new QuadraNegocios(quadraView).SalvarOuAtualizarQuadra());
            Assert.Contains(quadraView.ListaQuadra, q => q.CodigoQuadra == quadra.CodigoQuadra);

            // The lot points to the block just saved by both code and name.
            var view = new LoteViewFalsa { Quadra = quadra, Lote = new APL_LoteDTO { CodigoQuadra = quadra.CodigoQuadra, Quadra = quadra.Quadra, Lote = "7", NomeProprietario = "Joao" } };
            Assert.True(new LoteNegocios(view).LoteSalvarOuAtualizar());

            // The block is new, so its list holds only this lot.
            var lote = Assert.Single(view.ListaLotes);
            Assert.Equal("Joao", lote.NomeProprietario);

            // Edited and saved again, the lot's log keeps the owner it had before.
            view.Lote = lote;
            lote.NomeProprietario = "Maria";
            Assert.True(new LoteNegocios(view).LoteSalvarOuAtualizar());
            // The log row is found by the lot's code followed by a newline, so code 12 does not
            // match a row for lot 123, and by the new owner. Its Antes text must still hold the
            // old owner, Joao.
            Assert.Contains("NomeProprietario: Joao" + Environment.NewLine, new ADM_LOGDAO().retornaEntreDatas(DateTime.Today, DateTime.Today).Single(l => l.Depois.Contains("CodigoLote: " + lote.CodigoLote + Environment.NewLine) && l.Depois.Contains("NomeProprietario: Maria")).Antes);
        }

        [Fact]
        public void RecadoAbertoApareceParaSuaUnidade()
        {
            Operador.Entrar();
            // The unit is never saved; the message refers to it only by unit and block names.
            var unidade = new APL_UnidadeDTO(0, Operador.Unico("U")) { Bloco = "A" };
            var view = new RecadoViewFalsa { Unidade = unidade, Recado = new APL_RecadoDTO { Unidade = unidade.Unidade, Bloco = "A", Titulo = "Chaves", Descricao = "Deixadas na portaria" } };

            Assert.True(new RecadoNegocios(view).SalvarOuAtualizarRecado());

            var recado = Assert.Single(view.ListaRecado);
            Assert.Equal("Chaves", recado.Titulo);
        }

        [Fact]
        public void OcorrenciaFinalizadaFicaGravadaComoFinalizada()
        {
            Operador.Entrar();
            string texto = Operador.Unico("Portao aberto ");
            var view = new OcorrenciaViewFalsa { Ocorrencia = new APL_OcorrenciaDTO { Ocorrencia = texto, Responsavel = "Ronda", DataHora = DateTime.Now } };

            // With true, the incident is saved as finished.
            Assert.True(new OcorrenciaNegocios(view).SalvarOuAtualizarOcorrencias(true));

            Assert.Contains(view.ListaOcorrencia, o => o.Ocorrencia == texto && o.Finalizado);
        }

        [Fact]
        public void FeriadoSalvoApareceNaListaDoCliente()
        {
            Operador.Entrar();
            // A random client code is used so that ListaFeriado is expected to hold only this
            // holiday, which Assert.Single checks.
            int cliente = new Random().Next(100000, 999999);
            var view = new FeriadoViewFalsa { CodigoCliente = cliente, Feriado = new APL_FeriadoDTO { CodigoCliente = cliente, Descricao = "Natal", Data = new DateTime(2024, 12, 25), RepeteAnual = true } };

            Assert.True(new FeriadoNegocios(view).SalvarOuAtualizar());

            var feriado = Assert.Single(view.ListaFeriado);
            // Only the date part is compared, so any time part stored with the holiday is ignored.
            Assert.Equal(new DateTime(2024, 12, 25), feriado.Data.Date);
        }

        [Fact]
        public void BlocoRenomeadoGuardaNoLogONomeAntigo()
        {
            Operador.Entrar();
            var bloco = SalvaBloco();
            string antigo = bloco.Bloco;
            bloco.Bloco = Operador.Unico("BR");
            var view = new BlocoViewFalsa { Bloco = bloco };

            Assert.True(new BlocoNegocios(view).SalvarOuAtualizarBloco());

            // The log row is found by the new name in Depois, and its Antes must hold the old
            // name.
            Assert.Contains("Bloco: " + antigo, UltimoLog("CADASTRO -BLOCO", "Bloco: " + bloco.Bloco)?.Antes);
        }

        // frmVaga passes the index of its quantity list "1".."10".
        [Fact]
        public void VagasGeradasSeguemAsQueAUnidadeJaTem()
        {
            Operador.Entrar();
            var unidade = new APL_UnidadeDAO().salvarOuAtualizar(new APL_UnidadeDTO(1, Operador.Unico("V")) { Bloco = "VG", IDScondBloco = new Random().Next(100000, 999999) });
            var negocios = new VagaNegocios(new VagaViewFalsa());

            // Per the comment above, index 1 stands for quantity "2", giving VAGA 1 and VAGA 2.
            // Index 2 stands for "3", so the second call adds only VAGA 3 rather than three more.
            // The sort is by string, which is enough for up to nine spaces.
            Assert.True(negocios.GerarAutomaticoVagas(1));
            Assert.Equal(new[] { "VAGA 1", "VAGA 2" }, new APL_VagaDAO().retornaListaPorUnidade(unidade.IDScond, unidade.IDScondBloco).Select(v => v.Descricao).OrderBy(d => d));
            Assert.True(negocios.GerarAutomaticoVagas(2));
            Assert.Equal(new[] { "VAGA 1", "VAGA 2", "VAGA 3" }, new APL_VagaDAO().retornaListaPorUnidade(unidade.IDScond, unidade.IDScondBloco).Select(v => v.Descricao).OrderBy(d => d));
        }

        [Fact]
        public void EncomendaSalvaMesmoComFalhaNaNotificacao()
        {
            Operador.Entrar();
            string unidade = Operador.Unico("E");
            // A resident with a mobile number and an empty email is saved in the same unit and
            // block, so the save has someone to notify.
            new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", "Joana Teste", 1) { Unidade = unidade, Bloco = "A", Celular = "11999990000", Email = "" });
            var view = new EncomendaViewFalsa { Unidade = new APL_UnidadeDTO(1, unidade) { Bloco = "A" }, Encomenda = new APL_EncomendaDTO { CodigoCliente = 1, Unidade = unidade, Bloco = "A", Descricao = "Caixa" } };
            var encomenda = view.Encomenda;
            var negocios = new EncomendaNegocios(view) { ParametroDTO = new ADM_ParametroDTO { UtilizaPortariHibrida = true } };
            // Portaria hibrida on but no host stored: its client is not built and the notification throws.
            typeof(EncomendaNegocios).GetField("rennerioHibrido", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(negocios, new RennerioHibridoIntegracao(new ADM_ParametroDTO { HostPortariaHibrida = null }));

            // The save must report success although the notification step throws.
            Assert.True(negocios.SalvarOuAtualizarEncomenda());

            // The DTO held before the save gets its new code, and the row can be read back by that
            // code.
            Assert.True(encomenda.CodigoEncomenda > 0);
            Assert.NotNull(new APL_EncomendaDAO().retornaPorCodigo(encomenda.CodigoEncomenda));
        }

        [Fact]
        public void PetExcluidoFicaNoLogComSeusDados()
        {
            Operador.Entrar();
            var unidade = new APL_UnidadeDTO(1, Operador.Unico("P")) { Bloco = "A", IDScondBloco = 1 };
            // The pet is saved straight through the DAO; only the delete goes through the
            // presenter.
            var pet = new APL_PetDAO().salvarOuAtualizar(new APL_PetDTO { CodigoCliente = 1, Unidade = unidade.Unidade, Bloco = "A", IDScondBloco = 1, Nome = Operador.Unico("Rex"), Raca = "SRD", Tipo = "CAO", Porte = "P" });
            var view = new UnidadeViewFalsa { Unidade = unidade, Pet = pet };

            Assert.True(new UnidadeNegocios(view).ExcluirPet());

            // After the delete, the pet's name must be in the Antes text of its log row.
            Assert.Contains("Nome: " + pet.Nome, UltimoLog("CADASTRO PET", "Nome: " + pet.Nome)?.Antes);
        }
    }
}
