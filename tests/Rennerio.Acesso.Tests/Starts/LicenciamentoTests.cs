/*
 * Exercises the licensing presenters, forms and executable against the licensing database. The
 * class implements the four view interfaces itself, so the presenters it creates with this read
 * the DTO properties a test sets and write back codes and lists. The tests then assert on those
 * properties. The first test saves an integrator, a client and equipment in turn, each using the
 * previous code, then reads them back through the main presenter. The second starts the program
 * under mono and uses xdotool to open each query window and pick a row. The third deletes
 * equipment from its form by simulating a grid double click and the delete button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento.Cadastros;
using Rennerio.Acesso.Negocios.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento.Cadastros;
using Rennerio.Acesso.Tests.Forms;
using Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // Licenciamento's job through its presenters, screens and program start (012) and LicenciamentoContext (EF6,
    // MySql.Data.Entity) against the licensing database stand-in (stubs/licenciamento-db/start.sh), as the test
    // App.config and the exe's name it.
    [Collection("Starts")]
    public class LicenciamentoTests : IIntegradorView, IClienteView, IEquipamentoView, IPrincipalView
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these values never carry over between
        /// tests.
        /// </summary>
        public IntegradorDTO Integrador { get; set; }
        public ClienteDTO Cliente { get; set; }
        public EquipamentoDTO Equipamento { get; set; }
        public List<IntegradorDTO> ListaIntegradores { get; set; }
        public List<ClienteDTO> ListaClientes { get; set; }
        public List<EquipamentoDTO> ListaEquipamentos { get; set; }

        [Fact]
        public void SalvaIntegradorClienteEEquipamentoEListaDeNovo()
        {
            // Eight hex characters from a Guid mark this run's names in the shared database.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8);

            Integrador = new IntegradorDTO { RazaoSocial = "Integradora " + marca, Endereco = "Rua A, 10", Telefone1 = "5133334444" };
            // The presenters print what they catch (Debug.Print): it goes into the failure message. Other tests'
            // threads may print too: the writer is synchronized and read under its lock.
            var texto = new System.IO.StringWriter();
            // The lock taken before reading on the failure path uses this wrapper as its monitor
            // object.
            var impresso = System.IO.TextWriter.Synchronized(texto);
            var ouvinte = new System.Diagnostics.TextWriterTraceListener(impresso);
            System.Diagnostics.Trace.Listeners.Add(ouvinte);
            bool salvo = new IntegradorNegocios(this).SalvarOuAtualizarIntegrador(true);
            // The listener is removed before any assert, so only traces printed during the save
            // are kept.
            System.Diagnostics.Trace.Listeners.Remove(ouvinte);
            // The failure message carries what the presenter traced. It is built only when the
            // save returned false.
            if (!salvo) lock (impresso) Assert.True(salvo, texto.ToString());
            // The save writes the new key back into Integrador, so a positive code shows the
            // insert happened.
            Assert.True(Integrador.CodigoIntegrador > 0);
            // The presenter reloads ListaIntegradores after saving, and this checks the new row
            // came back with its name.
            Assert.Contains(ListaIntegradores, i => i.CodigoIntegrador == Integrador.CodigoIntegrador && i.RazaoSocial == "Integradora " + marca);

            Cliente = new ClienteDTO { CodigoIntegrador = Integrador.CodigoIntegrador, RazaoSocial = "Condomínio " + marca, Endereco = "Av. B, 20" };
            Assert.True(new ClienteNegocios(this).SalvarOuAtualizarCliente(true));
            Assert.True(Cliente.CodigoCliente > 0);

            Equipamento = new EquipamentoDTO { CodigoCliente = Cliente.CodigoCliente, CodigoIntegrador = Integrador.CodigoIntegrador, SerialPlacaMae = "MB-" + marca, SerialProcessador = "CPU-" + marca, IPEndPoint = "127.0.0.1:7550", Descricao = "Portaria" };
            Assert.True(new EquipamentoNegocios(this).SalvarOuAtualizarEquipamento(true));
            // Expects exactly one entry, the equipment just saved, in the list the presenter
            // refreshed.
            Assert.Equal("MB-" + marca, Assert.Single(ListaEquipamentos).SerialPlacaMae);

            // frmPrincipal's presenter finds them again from a new context.
            var principal = new PrincipalNegocios(this);
            Assert.Equal("Integradora " + marca, principal.RetornaIntegrador(Integrador.CodigoIntegrador).RazaoSocial);
            Assert.Equal("Condomínio " + marca, principal.RetornaCliente(Cliente.CodigoCliente, Integrador.CodigoIntegrador).RazaoSocial);
            Assert.Equal("CPU-" + marca, Assert.Single(principal.RetornaListaDeEquipamento()).SerialProcessador);
            Assert.Contains(principal.RetornaListaDeCliente(), c => c.CodigoCliente == Cliente.CodigoCliente);
        }

        [Fact]
        public void ConsultasAbremDoInicioDoProgramaEListamAsLinhas()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            Integrador = new IntegradorDTO { RazaoSocial = "Integradora " + marca, Telefone1 = "5133334444" };
            // These rows make sure each query screen has at least one row to pick.
            Assert.True(new IntegradorNegocios(this).SalvarOuAtualizarIntegrador(true));
            Cliente = new ClienteDTO { CodigoIntegrador = Integrador.CodigoIntegrador, RazaoSocial = "Condomínio " + marca };
            Assert.True(new ClienteNegocios(this).SalvarOuAtualizarCliente(true));
            Equipamento = new EquipamentoDTO { CodigoCliente = Cliente.CodigoCliente, CodigoIntegrador = Integrador.CodigoIntegrador, SerialPlacaMae = "MB-" + marca, SerialProcessador = "CPU-" + marca };
            Assert.True(new EquipamentoNegocios(this).SalvarOuAtualizarEquipamento(true));

            // Exact-name search; xdotool prints one window id per line, and empty lines are
            // dropped.
            string[] Janelas(string nome) => Programa.Xdotool("search --name \"^" + nome + "$\"").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            bool Fechou(string tela)
            {
                // Polls up to 20 times, 500 ms apart, so about ten seconds pass before it gives
                // up.
                for (int i = 0; i < 20; i++, Thread.Sleep(500))
                    if (Janelas(tela).Length == 0) return true;
                return false;
            }

            using (var programa = new Programa("Rennerio.Acesso.Licenciamento.exe"))
            {
                Assert.True(programa.EsperarJanela("^frmPrincipal$"), "frmPrincipal não abriu");
                // CONSULTAR of integrators, clients (no code typed) and equipment: Mono makes their windows last to first.
                var botoes = Janelas("CONSULTAR").OrderByDescending(long.Parse).ToArray();
                // Each screen's first row lies under its grid's caption (and the integrators' find panel): a double
                // click on it picks it and closes the screen, which opens the next group.
                var consultas = new[] { ("frmCIntegrador", "LISTA DE INTEGRADORES", 76), ("frmCCliente", "LISTA DE CLIENTES", 56), ("frmCEquipamento", "LISTA DE EQUIPAMENTOS", 56) };
                for (int i = 0; i < consultas.Length; i++)
                {
                    // Window name, grid caption, and the y offset in pixels of the first row
                    // inside the caption window.
                    var (tela, legenda, linha) = consultas[i];
                    var antes = Janelas(legenda); // frmEquipamento's caption, left by the test below in this process
                    // Clicks at 10,10 inside the button's own window.
                    Programa.Xdotool("mousemove --window " + botoes[i] + " 10 10 click 1");
                    Assert.True(programa.EsperarJanela("^" + tela + "$"), tela + " não abriu");
                    // Gives the new screen a second after it appears before its caption window is
                    // searched for.
                    Thread.Sleep(1000);
                    // The grid is the one caption window that was not there before the click.
                    // Single fails if none appeared, or more than one.
                    var grade = Janelas(legenda).Except(antes).Single();
                    // Double click with 80 ms between the clicks, at x 30 and the row offset.
                    Programa.Xdotool("mousemove --window " + grade + " 30 " + linha + " click --repeat 2 --delay 80 1");
                    // The screen closes only when a picked row closes it, so an empty grid shows
                    // up here.
                    Assert.True(Fechou(tela), tela + " não listou uma linha para escolher");
                }
            }
        }

        [Fact]
        public void EquipamentoEscolhidoNaGradeEExcluidoDoBanco()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            // A random client code above a million keeps the form's list down to this one
            // equipment, which the empty checks rely on.
            var cliente = new Random().Next(1000000, int.MaxValue);
            Equipamento = new EquipamentoDTO { CodigoCliente = cliente, CodigoIntegrador = 1, SerialPlacaMae = "MB-" + marca, SerialProcessador = "CPU-" + marca, IPEndPoint = "127.0.0.1:7550" };
            Assert.True(new EquipamentoNegocios(this).SalvarOuAtualizarEquipamento(true));

            Telas.Rodar(() =>
            {
                using (var form = new frmEquipamento(0, "1", cliente.ToString()))
                {
                    form.Show();
                    Telas.Bombear();
                    // A double click on the listed row (through the grid's RowClick) loads it; EXCLUIR deletes it.
                    var tabela = (DataGridView)typeof(GridControl).GetField("Grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Telas.Campo<GridControl>(form, "gcEquipamentos"));
                    // Row 0, column 0, at 5,5 inside the cell, with a left-button click count of
                    // 2.
                    var clique = new DataGridViewCellMouseEventArgs(0, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                    // Invokes the protected handler directly, so the form's double-click handling
                    // runs without a real mouse.
                    typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabela, new object[] { clique });
                    Telas.Campo<SimpleButton>(form, "btnExcluir").PerformClick();
                    Telas.Bombear();
                    Assert.Empty(Telas.Linhas(form));
                }
            });

            // The reload writes into ListaEquipamentos through this view, which must now be empty
            // because the deleted row is gone.
            new EquipamentoNegocios(this).RetornaListaEquipamento();
            Assert.Empty(ListaEquipamentos);
        }
    }
}
