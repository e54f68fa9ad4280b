/*
 * Runs client-side jobs the way screens and presenters run them, then checks the database
 * afterwards. Most tests call Operador.Entrar first so that a logged-in user exists. They create
 * their own rows with names from Operador.Unico. Then they either call a Negocios class with a
 * fake view whose properties the presenter reads or fills, or open a form with Telas.Abrir inside
 * Telas.Rodar, set its fields and invoke click handlers by name. The tests treat the result of
 * Telas.Abrir as error text and expect it to be null before they check the DAOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Processador.Movimentacoes;
using Rennerio.Acesso.Tests.Forms;
using Rennerio.Acesso.Tests.Menus;
using Rennerio.Acesso.WindowsForms;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Processador.Cadastros;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // Client jobs as the menu runs them, each checked for the result it must give.
    public class TarefasDoClienteTests
    {
        class RelatorioViewFalsa : IRelatorioView { }

        class ImportarTemplateVirdiViewFalsa : IImportarTemplateVirdiView { }

        class AlterarUnidadeBlocoViewFalsa : IAlterarUnidadeBlocoView
        {
            public int CodigoCliente { get; set; }
            public List<APL_PessoaDTO> ListaMoradores { get; set; }
            public APL_PessoaDTO Morador { get; set; }
        }

        /// <summary>
        /// RetornaListaEquipamento reads CodigoCliente as its filter and leaves its result in
        /// Equipamentos, which the test reads afterwards.
        /// </summary>
        class AssociaEquipamentosRotaViewFalsa : IAssociaEquipamentosRotaView
        {
            public int CodigoCliente { get; set; }
            public List<Equipamento> Equipamentos { get; set; }
            public APL_RotaDTO Rota { get; set; }
        }

        /// <summary>
        /// RetornaTemplatePeloLado gets only the side, so the person whose template it reads comes
        /// from Pessoa.
        /// </summary>
        class TemplateMaoViewFalsa : ITemplateMaoView
        {
            public APL_PessoaDTO Pessoa { get; set; }
            public APL_TemplateMaoDTO Template { get; set; }
            public List<APL_TemplateMaoDTO> ListaTemplate { get; set; }
        }

        [Fact]
        public void RelatorioComFiltroDeHorarioTrazSoOsAcessosDoHorario()
        {
            string pessoa = Operador.Unico("HORARIO ");
            // Picking a random day keeps rows from earlier runs out of this day's result.
            var dia = new DateTime(2001, 1, 1).AddDays(new Random().Next(0, 3000));
            // 11:30 lies inside the 11:00–12:00 filter and 15:00 lies outside it. Both rows are
            // written through the DAO directly.
            new PRO_AcessosDAO().salvarOuAtualizar(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddHours(11.5), DataHoraGerou = dia });
            new PRO_AcessosDAO().salvarOuAtualizar(new PRO_AcessosDTO { NomePessoa = pessoa, DataHora = dia.AddHours(15), DataHoraGerou = dia });

            // The end is dia plus 23.9 hours, about 23:54. An empty weekday list does not drop the
            // day, unlike a list that names a weekday absent from the period, so the 11:30 row
            // must still come back.
            var acessos = new RelatorioNegocios(new RelatorioViewFalsa()).RetornaAcessosPorPeriodo(dia, dia.AddHours(23.9), "11:00", "12:00", new List<string>());

            // Sequence equality requires exactly one row for this person, at 11:30.
            Assert.Equal(new[] { dia.AddHours(11.5) }, acessos.Where(a => a.NomePessoa == pessoa).Select(a => a.DataHora));
        }

        [Fact]
        public void RamalExcluidoSaiDoCadastro()
        {
            Operador.Entrar();
            string descricao = Operador.Unico("RAMAL ");
            // The DTO returned by the DAO becomes the form's current record, so the delete acts on
            // that row.
            var ramal = new APL_RamalDAO().salvarOuAtualizar(new APL_RamalDTO { Descricao = descricao, Ramal = "10" });
            string erro = null;
            // frmRamal(0) opens, gets the row through its Ramal property, and btnExcluir_Click is
            // invoked by name. erro receives what Abrir returns.
            Telas.Rodar(() => erro = Telas.Abrir("frmRamal", () => new frmRamal(0), f => { ((frmRamal)f).Ramal = ramal; Telas.Clicar(f, "btnExcluir_Click"); }));
            Assert.Null(erro);
            // The check matches on Descricao, which is unique to this run, through a new DAO.
            Assert.DoesNotContain(new APL_RamalDAO().retornaTodos(), r => r.Descricao == descricao);
        }

        [Fact]
        public void CartaoDeVisitanteSalvoApareceAoReabrir()
        {
            Operador.Entrar();
            string code = Operador.Unico("C");
            bool listado = false;
            Telas.Rodar(() =>
            {
                // The first form types the code and saves it. The second form is a new instance
                // that reads its grid rows, so the card must reach storage and not just the first
                // form's grid.
                Assert.Null(Telas.Abrir("frmDispositivoVisitante", () => new frmDispositivoVisitante(), f => { Telas.Campo<TextEdit>(f, "txtCode").Text = code; Telas.Clicar(f, "btnSalvar_Click"); }));
                // Telas.Contem is applied to each grid row to find the saved code.
                Assert.Null(Telas.Abrir("frmDispositivoVisitante", () => new frmDispositivoVisitante(), f => listado = Telas.Linhas(f).Any(l => Telas.Contem(l, code))));
            });
            Assert.True(listado);
        }

        [Fact]
        public void TemplateDaMaoColetadoEGravado()
        {
            Operador.Entrar();
            var pessoa = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", Operador.Unico("MAO "), 0));
            var view = new TemplateMaoViewFalsa { Pessoa = pessoa };
            // A Morpho PK_COMP template as the terminal gives it: 256 bytes in Base64.
            string template = Convert.ToBase64String(Enumerable.Range(0, 256).Select(i => (byte)i).ToArray());
            // Template1, Dedo1 and Format1 hold one finger of the right hand. Tipo DIREITA is the
            // side RetornaTemplatePeloLado is queried by.
            var mao = new APL_TemplateMaoDTO { CodigoPessoa = pessoa.CodigoPessoa, Tipo = "DIREITA", Template1 = template, Dedo1 = "FINGER_RIGHT_INDEX", Format1 = "MORPHO_PK_COMP" };

            Assert.True(new TemplateMaoNegocios(view).SalvarOuAtualizarTemplate(mao));
            // A new TemplateMaoNegocios reads the template back by side, and the Base64 text must
            // match unchanged.
            Assert.Equal(template, new TemplateMaoNegocios(view).RetornaTemplatePeloLado("DIREITA").Template1);
        }

        [Fact]
        public void LoginNaoCriaOutroUsuarioMaster()
        {
            Operador.Entrar();
            // Counts Master users after one login. The second login must leave the count the same,
            // whether Master existed before or was created by the first login.
            int antes = new ADM_UsuarioDAO().retornaTodos().Count(u => u.NomeUsuario == "Master");
            Operador.Entrar();
            Assert.Equal(antes, new ADM_UsuarioDAO().retornaTodos().Count(u => u.NomeUsuario == "Master"));
        }

        [Fact]
        public void UltimoEventoTrazOBlocoDaPessoa()
        {
            Operador.Entrar();
            string nome = Operador.Unico("EVENTO ");
            // Bloco is set only on the person. The event below carries Unidade and CodigoPessoa
            // but no Bloco, so a B7 row in the grid shows that the bloco was taken from the
            // person.
            var pessoa = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", nome, 0) { Bloco = "B7", Unidade = "701" });
            // The menu is opened before the event is saved, and the test then waits for its access
            // grid to show the event. The finally block closes the menu even when the wait fails.
            var menu = Tela.Abrir(() => new frmMenuPrincipal());
            try
            {
                new APL_EventoDAO().salvarOuAtualizar(new APL_EventoDTO { CodigoCliente = 1, Unidade = "701", CodigoPessoa = pessoa.CodigoPessoa, NomePessoa = nome, DataHora = DateTime.Now, TipoEvento = "E001", TipoEquipamento = "Control ID - Terminal Biométrico", DescricaoEquipamento = "PORTA" });

                var gvAcessos = Tela.Campo<GridView>(menu, "gvAcessos");
                // Each grid row is cast to PRO_AcessosDTO and read through Tela.Ler. Tela.Esperar
                // gets the condition and the failure text.
                Tela.Esperar(() => Tela.Ler(menu, () => Enumerable.Range(0, gvAcessos.RowCount).Select(i => (PRO_AcessosDTO)gvAcessos.GetRow(i)).Any(a => a.NomePessoa == nome && a.Bloco == "B7")),
                    "o evento não chegou com o bloco da pessoa");
            }
            finally { Tela.Fechar(menu); }
        }

        [Fact]
        public void UsuarioSalvoSemPerfilFicaSemPerfil()
        {
            Operador.Entrar();
            var perfil = new ADM_PerfilDAO().salvarOuAtualizar(new ADM_PerfilDTO { Descricao = Operador.Unico("PERFIL ") });
            string comPerfil = Operador.Unico("COMPERFIL"), semPerfil = Operador.Unico("SEMPERFIL");
            string erro = null;
            Telas.Rodar(() => erro = Telas.Abrir("frmUsuario", () => new frmUsuario(), f =>
            {
                // The operator saves one user with a profile chosen, then the next without choosing one.
                Telas.Campo<TextEdit>(f, "txtNomeUsuario").Text = comPerfil;
                Telas.Campo<TextEdit>(f, "txtSenha").Text = "senha1";
                Telas.Campo<LookUpEdit>(f, "luPerfil").EditValue = perfil.CodigoPerfil;
                Telas.Clicar(f, "btnSalvar_Click");
                // The second save sets only a new name and password and leaves luPerfil as the
                // first save left it. That user must still be stored with no profile.
                Telas.Campo<TextEdit>(f, "txtNomeUsuario").Text = semPerfil;
                Telas.Campo<TextEdit>(f, "txtSenha").Text = "senha1";
                Telas.Clicar(f, "btnSalvar_Click");
            }));
            Assert.Null(erro);
            // The first user keeps the chosen profile's CodigoPerfil.
            Assert.Equal(perfil.CodigoPerfil, new ADM_UsuarioDAO().retornaPorUsuario(comPerfil).Perfil.CodigoPerfil);
            // A null Perfil means no profile was carried over from the previous save.
            Assert.Null(new ADM_UsuarioDAO().retornaPorUsuario(semPerfil).Perfil);
        }

        [Fact]
        public void MoradorComEmailJaCadastradoNaoESalvo()
        {
            Operador.Entrar();
            // The e-mail is unique to this run, so the duplicate check only meets the DONO row
            // saved next.
            string email = Operador.Unico("m").ToLower() + "@condominio.test", nome = Operador.Unico("EMAIL ");
            new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", Operador.Unico("DONO "), 0) { Email = email });
            var unidade = new APL_UnidadeDAO().salvarOuAtualizar(new APL_UnidadeDTO(0, Operador.Unico("U")));
            // Turns on the duplicate e-mail check. The finally block turns it off again because
            // the parameters are shared with the other tests.
            Servico.Parametro(p => p.UtilizaEvitaDuplicidadeEmail = true);
            string erro = null;
            try
            {
                // frmUnidade gets the unit, a new resident name and the e-mail already in use,
                // then saves.
                Telas.Rodar(() => erro = Telas.Abrir("frmUnidade", () => new frmUnidade(0, null), f =>
                {
                    ((frmUnidade)f).Unidade = unidade;
                    Telas.Campo<Control>(f, "mtxtNome").Text = nome;
                    Telas.Campo<Control>(f, "mtxtEmail").Text = email;
                    Telas.Clicar(f, "mbtnSalvar_Click");
                }));
            }
            finally { Servico.Parametro(p => p.UtilizaEvitaDuplicidadeEmail = false); }
            // The refusal does not come back as error text from Abrir. The proof is that no person
            // named nome exists afterwards.
            Assert.Null(erro);
            Assert.DoesNotContain(new APL_PessoaDAO().retornaTodos(), p => p.Nome == nome);
        }

        [Fact]
        public void VisitanteAbertoNoGridSoPodeSerExcluidoPeloMaster()
        {
            Operador.Entrar();
            // Documento is also made unique so the visitor row is new on every run.
            var visitante = new APL_VisitanteDAO().salvarOuAtualizar(new APL_VisitanteDTO { Nome = Operador.Unico("VISITANTE "), Documento = Operador.Unico("") });
            bool excluir = true;
            // Only reads btnExcluir.Enabled after Visitante is set. The operator logged in is
            // OPERADOR_TESTES, not Master, so the button must be disabled.
            Telas.Rodar(() => Assert.Null(Telas.Abrir("frmVisitante", () => new frmVisitante(0, ""), f =>
            {
                ((frmVisitante)f).Visitante = visitante;
                excluir = Telas.Campo<Control>(f, "btnExcluir").Enabled;
            })));
            Assert.False(excluir);
        }

        [Fact]
        public void TemplateImportadoDoVirdiFicaGravado()
        {
            Operador.Entrar();
            var pessoa = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", Operador.Unico("VIRDI "), 0));
            string amostra = Convert.ToBase64String(Enumerable.Range(0, 64).Select(i => (byte)i).ToArray());
            // IDBiometria carries the person's code, and retornaListaPorPessoa finds the template
            // by that code.
            new ImportarTemplateVirdiNegocios(new ImportarTemplateVirdiViewFalsa()).SalvarOuAtualizarTemplate(
                new APL_TemplateDTO { IDBiometria = pessoa.CodigoPessoa, IDTemplate = 1, Tipo = "VIRDI", Dedo = "INDICADOR - R", Template = amostra, TemplateAux = amostra });
            Assert.Contains(new APL_TemplateDAO().retornaListaPorPessoa(pessoa.CodigoPessoa), t => t.Tipo == "VIRDI" && t.Template == amostra);
        }

        [Fact]
        public void MigracaoDeUnidadeGravaOLogDeCadaMorador()
        {
            Operador.Entrar();
            string bloco = Operador.Unico("B");
            // Unit 101 of client 1 gets a bloco unique to this run as the migration target.
            new APL_UnidadeDAO().salvarOuAtualizar(new APL_UnidadeDTO(1, "101") { Bloco = bloco });
            var dao = new APL_PessoaDAO();
            var moradores = new List<APL_PessoaDTO> { dao.salvarOuAtualizar(new APL_PessoaDTO("MORADOR", Operador.Unico("MIGRA "), 0)), dao.salvarOuAtualizar(new APL_PessoaDTO("MORADOR", Operador.Unico("MIGRA "), 0)) };
            // Starting one second back leaves a margin at the start of the log window read below.
            DateTime antes = DateTime.Now.AddSeconds(-1);

            // Both residents are migrated in one call, which must return true.
            Assert.True(new AlterarBlocoUnidadeNegocios(new AlterarUnidadeBlocoViewFalsa()).MigrarMorador(moradores, "101", bloco));
            var logs = new ADM_LOGDAO().retornaEntreDatas(antes, DateTime.Now).Where(l => l.NomeTela == "ALTERAR BLOCO - UNIDADE").ToList();
            // Each resident needs a log whose Depois text has a Nome line and a Bloco line, each
            // ending in Environment.NewLine.
            Assert.All(moradores, m => Assert.Contains(logs, l => l.Depois.Contains("Nome: " + m.Nome + Environment.NewLine) && l.Depois.Contains("Bloco: " + bloco + Environment.NewLine)));
        }

        [Fact]
        public void RotaListaSoOsLPRAlphaDoCliente()
        {
            // The suffix m tags both rows so only this run's LPRs are compared.
            string m = Operador.Unico("");
            new PRO_AlphaLPRDAO().salvarOuAtualizar(new PRO_AlphaLPRDTO { CodigoCliente = 1, Descricao = "LPR " + m });
            new PRO_AlphaLPRDAO().salvarOuAtualizar(new PRO_AlphaLPRDTO { CodigoCliente = 2, Descricao = "LPR OUTRO " + m });
            var view = new AssociaEquipamentosRotaViewFalsa { CodigoCliente = 1 };
            // An empty filter text, with CodigoCliente 1 taken from the view.
            new AssociaEquipamentosRotaNegocios(view).RetornaListaEquipamento("");
            // Only client 1's LPR comes back, exactly once. Client 2's row with the same suffix is
            // left out.
            Assert.Equal(new[] { "LPR " + m }, view.Equipamentos.Where(e => e.Descricao.EndsWith(m)).Select(e => e.Descricao));
        }
    }
}
