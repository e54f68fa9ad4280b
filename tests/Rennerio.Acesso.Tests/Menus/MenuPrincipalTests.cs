/*
 * Drives frmMenuPrincipal under a desktop session against the test database. It logs in through
 * frmLogin with generated profiles and checks: which menu items the profile shows, the
 * last-accesses grid, the saved notification order, a sector button sending a UDP command, closing
 * a visit and the log it writes, and detection of new chat messages. Tela.Abrir opens a form on
 * its own UI thread, Tela.Ler runs a read on that thread, and Tela.Fechar in `finally` closes the
 * menu even when an assert fails. Names come from Operador.Unico, so rows left by earlier runs do
 * not match.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.WindowsForms;
using Xunit;

namespace Rennerio.Acesso.Tests.Menus
{
    // The client's main menu (006 Program after the licence check: frmLogin -> frmMenuPrincipal), under Xvfb, against
    // the database stand-in. The Processador's address is ADM_Parametro.HostServer, pointed here at 127.0.0.1.
    public class MenuPrincipalTests
    {
        /// <summary>
        /// Rewrites the first parameter row so commands go to 127.0.0.1. The change stays in the
        /// shared database for every later test.
        /// </summary>
        static void ProcessadorNesteHost()
        {
            var dao = new ADM_ParametroDAO();
            var parametro = dao.retornaPrimeiroOrDefault();
            parametro.HostServer = "127.0.0.1";
            dao.salvarOuAtualizar(parametro);
        }

        // A porter whose profile grants pTelas logs in through frmLogin, which opens the menu.
        static frmMenuPrincipal EntraComPerfil(string pTelas)
        {
            var perfil = new ADM_PerfilDAO().salvarOuAtualizar(new ADM_PerfilDTO { Descricao = Operador.Unico("PERFIL "), TelasComPermissao = pTelas });
            string usuario = Operador.Unico("PORTEIRO");
            new ADM_UsuarioDAO().salvarOuAtualizar(new ADM_UsuarioDTO(usuario, "portaria", "Porteiro", perfil, false));

            return Tela.Abrir(() =>
            {
                var login = new frmLogin("http://127.0.0.1:9/atualizacao.xml");
                // Shown fires once the modal dialog is visible, so the fields are filled and
                // Entrar clicked inside the dialog's own loop.
                login.Shown += (s, e) =>
                {
                    login.Controls.Find("txtUsuario", true)[0].Text = usuario;
                    login.Controls.Find("txtSenha", true)[0].Text = "portaria";
                    ((Button)login.Controls.Find("btnEntrar", true)[0]).PerformClick();
                };
                // The menu is built only when login ends with OK. Otherwise null is returned and
                // the first read of the menu fails.
                return login.ShowDialog() == DialogResult.OK ? new frmMenuPrincipal() : null;
            });
        }

        [Fact]
        public void LoginAbreOMenuComAsTelasDoPerfilEOUltimoAcessoChega()
        {
            ProcessadorNesteHost();
            var menu = EntraComPerfil("DISPOSITIVOS - CARTÃO (TAG)");
            try
            {
                // Available follows the profile: the granted tag item is available and the
                // passive-card item, not granted, is not.
                Assert.True(Tela.Ler(menu, () => Tela.Campo<ToolStripMenuItem>(menu, "tsmCartaoTAG").Available));
                Assert.False(Tela.Ler(menu, () => Tela.Campo<ToolStripMenuItem>(menu, "tsmCartaoPassivo").Available));

                string pessoa = Operador.Unico("MORADOR ");
                new PRO_AcessosDAO().salvarOuAtualizar(new PRO_AcessosDTO
                {
                    CodigoCliente = 1, Bloco = "A", Unidade = "101", TipoEquipamento = "Linear - Controladora Ethernet I & II",
                    CodigoEquipamento = 1, DescricaoEquipamento = "PORTAO SOCIAL", NomePessoa = pessoa, DataHora = DateTime.Now,
                    DataHoraGerou = DateTime.Now, Observacao = "", Card = "TAG", Leitora = "1"
                });

                var gvAcessos = Tela.Campo<GridView>(menu, "gvAcessos");
                // RowCount and GetRow are read on the menu's thread through Tela.Ler.
                Tela.Esperar(() => Tela.Ler(menu, () => Enumerable.Range(0, gvAcessos.RowCount).Any(i => ((PRO_AcessosDTO)gvAcessos.GetRow(i)).NomePessoa == pessoa)),
                    "o acesso gravado não chegou à grade de últimos acessos");
            }
            finally { Tela.Fechar(menu); }
        }

        [Fact]
        public void PerfilComLeitorFacialEControleRemotoMostraOMenuEquipamentosEOSeparador()
        {
            // Granting the remote-control and Hikvision face-reader screens must make both the
            // Equipamentos menu and its separator available.
            var menu = EntraComPerfil("DISPOSITIVOS - CONTROLE REMOTO;EQUIP. - LEITOR FACIAL - HIKVISION;");
            try
            {
                Assert.True(Tela.Ler(menu, () => Tela.Campo<ToolStripMenuItem>(menu, "tsmEquipamentos").Available));
                Assert.True(Tela.Ler(menu, () => Tela.Campo<ToolStripSeparator>(menu, "tssSeparadorControleTemplate").Available));
            }
            finally { Tela.Fechar(menu); }
        }

        [Fact]
        public void BotaoDasNotificacoesInverteEGuardaAOrdenacao()
        {
            Operador.Entrar();
            // The application's Settings object is reached by reflection from the WindowsForms
            // assembly, so the stored ordenacaoNotificacao can be read before and after.
            var configuracao = (ApplicationSettingsBase)typeof(frmMenuPrincipal).Assembly.GetType("Rennerio.Acesso.WindowsForms.Properties.Settings")
                .GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            string antes = (string)configuracao["ordenacaoNotificacao"];
            var menu = Tela.Abrir(() => new frmMenuPrincipal());
            try
            {
                Tela.Ler(menu, () =>
                {
                    // Clicks the first button in the first FlowLayoutPanel of gpNotificacoes,
                    // which toggles the order.
                    Tela.Campo<Control>(menu, "gpNotificacoes").Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First().PerformClick();
                    return true;
                });
                // Reload rereads the stored settings, so the assert proves the new order was
                // saved, not just changed in memory. Any value other than "DECRESCENTE" before the
                // click expects "DECRESCENTE" after.
                configuracao.Reload();
                Assert.Equal(antes == "DECRESCENTE" ? "CRESCENTE" : "DECRESCENTE", configuracao["ordenacaoNotificacao"]);
            }
            finally { Tela.Fechar(menu); }
        }

        [Fact]
        public void BotaoDoSetorComAcionadorVirdiEnviaOComandoAoProcessadorPorUdp()
        {
            ProcessadorNesteHost();
            Operador.Entrar();
            // A chain is built: a VIRDI terminal, an acionador on relay 1 pointing at that
            // terminal's code, and a sector using that acionador, whose button appears in
            // tlpSetores.
            var terminal = new PRO_TerminalBiometricoDAO().salvarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = 1, Marca = "VIRDI", Descricao = Operador.Unico("VIRDI "), Host = "127.0.0.1", Porta = "9870" });
            var acionador = new APL_AcionadorDAO().salvarOuAtualizar(new APL_AcionadorDTO { CodigoCliente = 1, Descricao = "PORTA", TipoEquipamento = "Virdi - Terminal Biométrico", CodigoEquipamento = terminal.CodigoTerminal, Rele = 1 });
            var setor = new APL_SetorDAO().salvarOuAtualizar(new APL_SetorDTO { CodigoCliente = 1, Descricao = Operador.Unico("PORTA "), CodigoAcionador = acionador.CodigoAcionador });

            // Binds loopback port 7550 to receive what the menu sends to HostServer. The 15-second
            // ReceiveTimeout makes Receive throw instead of hanging if nothing arrives.
            using (var processador = new UdpClient(new IPEndPoint(IPAddress.Loopback, 7550)))
            {
                processador.Client.ReceiveTimeout = 15000;
                var menu = Tela.Abrir(() => new frmMenuPrincipal());
                try
                {
                    Tela.Ler(menu, () =>
                    {
                        // The sector's button is found through the APL_SetorDTO in its Tag. Single
                        // fails if the sector has no button or more than one.
                        var botao = Tela.Campo<TableLayoutPanel>(menu, "tlpSetores").Controls.OfType<Button>().Single(b => ((APL_SetorDTO)b.Tag).CodigoSetor == setor.CodigoSetor);
                        botao.PerformClick();
                        return true;
                    });

                    IPEndPoint origem = null;
                    // The datagram is a UTF-8 JSON Util.Comando naming the equipment type, the
                    // command and the terminal's code.
                    var comando = JsonConvert.DeserializeObject<Util.Comando>(Encoding.UTF8.GetString(processador.Receive(ref origem)));
                    Assert.Equal("VIRDI", comando.TipoEquipamento);
                    Assert.Equal("OPEN DOOR", comando.TipoComando);
                    Assert.Equal(terminal.CodigoTerminal, comando.CodigoEquipamento);
                }
                finally { Tela.Fechar(menu); }
            }
        }

        [Fact]
        public void BaixaDaVisitaGravaNoLogAVisitaAindaAbertaComoAntes()
        {
            Operador.Entrar();
            var visita = new APL_VisitaDAO().salvarOuAtualizar(new APL_VisitaDTO { CodigoCliente = 1, PessoaVisitada = Operador.Unico("VISITADO "), DataHoraChegou = DateTime.Now });

            // The visit is closed without a visitor, through a VisitaAux built with a null
            // APL_VisitanteDTO.
            Assert.True(new MenuPrincipalNegocios(null).DarBaixaNaVisita(new Classes.Auxiliar.VisitaAux(visita, (APL_VisitanteDTO)null)));

            // The log entry is found among today's by the visited person's unique name. Its
            // before-text must show the visit still open ("A") and its after-text closed ("F"),
            // and the row itself must now hold "F".
            var log = new ADM_LOGDAO().retornaEntreDatas(DateTime.Today, DateTime.Today).Single(l => l.Depois.Contains(visita.PessoaVisitada));
            Assert.Contains("Status: A" + Environment.NewLine, log.Antes);
            Assert.Contains("Status: F" + Environment.NewLine, log.Depois);
            Assert.Equal("F", new APL_VisitaDAO().retornaPorCodigo(visita.CodigoVisita).Status);
        }

        [Fact]
        public void MensagemDoChatChegadaDepoisDeAbrirOMenuEAvisada()
        {
            Operador.Entrar();
            var comentarios = new ADM_ChatComentarioDAO();
            // One comment is marked as seen by the logged-in user, so there is nothing new yet.
            var lido = comentarios.salvarOuAtualizar(new ADM_ChatComentarioDTO { Descricao = "LIDA", DataHora = DateTime.Now });
            new ADM_ChatVisualizacaoDAO().salvarOuAtualizar(new ADM_ChatVisualizacaoDTO { CodigoUsuario = Memoria.usuarioLogado.CodigoUsuario, CodigoComentario = lido.CodigoComentario });
            var negocios = new MenuPrincipalNegocios(null);
            Assert.False(negocios.VerificarNovasMensagens());

            comentarios.salvarOuAtualizar(new ADM_ChatComentarioDTO { Descricao = "NOVA", DataHora = DateTime.Now });

            // The same instance is asked again after an unseen comment is saved, so it must query
            // again rather than keep its earlier answer.
            Assert.True(negocios.VerificarNovasMensagens());
        }
    }
}
