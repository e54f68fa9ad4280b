/*
 * Drives each screen through its main action against the database. A register's record is set
 * through its view property or its controls, the handler is called by name, and success is read
 * back from the screen's grid, from the DAOs or from the DialogResult. Salvar and Verificar are
 * local functions that turn a missing result or a caught exception into a line in falhas, and all
 * screens run in sequence inside one Telas.Rodar. Order matters where one step feeds another: the
 * user saved on frmUsuario is the one frmLogin logs in with. Two further tests save an edited
 * camera through its business object and confirm an invite notification that must send an e-mail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.SDK;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using Rennerio.Acesso.Tests.Menus;
using Rennerio.Acesso.WindowsForms;
using Rennerio.Acesso.WindowsForms.Componentes;
using Rennerio.Acesso.WindowsForms.Monitoramento;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador.Cadastros;
using Xunit;
using static Rennerio.Acesso.Framework.Util;

namespace Rennerio.Acesso.Tests.Forms
{
    // The screens below do their main action on the database stand-in: a register is filled
    // through its view property (what typing does), saved with its button and then listed in its grid; the pickers
    // and sheets give back what was chosen. Screens with no action (frmSobre, frmPorteiroUtech) are opened by
    // MenuPrincipalTelasTests; frmCliente (licensing database) is left to the Licenciamento tests.
    public class TelasAcaoPrincipalTests
    {
        /// <summary>
        /// Fails with one line per screen whose action threw or did not show its effect.
        /// </summary>
        [Fact]
        public void CadaTelaFazSuaAcaoNoBanco()
        {
            Operador.Entrar();
            string m = Operador.Unico("N");
            var falhas = new List<string>();
            // Random.Next(1000, int.MaxValue) gives a number from 1000 up to int.MaxValue - 1; the
            // route is passed to frmPlacaBravasModulo and frmAssociaEquipamentosRota.
            var rota = new APL_RotaDAO().salvarOuAtualizar(new APL_RotaDTO { Descricao = "ROTA " + m, Numero = new Random().Next(1000, int.MaxValue) });
            // The board that is later picked by its Descricao from the equipment lookup of
            // frmAssociaEquipamentosRota.
            new PRO_LinearEthernetDAO().salvarOuAtualizar(new PRO_LinearEthernetDTO { Descricao = "PLACA " + m, Endereco = 1 });
            var encomenda = new APL_EncomendaDAO().salvarOuAtualizar(new APL_EncomendaDTO { Descricao = "CAIXA " + m, Status = "A", DataEntrada = DateTime.Now });
            // Listed by frmUsuarioAplicativo and set as the responsible person of the visit
            // forecast.
            var morador = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", "APP " + m, 0));
            var visitante = new APL_VisitanteDAO().salvarOuAtualizar(new APL_VisitanteDTO { Nome = "VISITANTE " + m, Documento = m });
            // Saved with status A so that the discharge on frmFichaVisita can be seen changing it
            // to F.
            var visita = new APL_VisitaDAO().salvarOuAtualizar(new APL_VisitaDTO { CodigoVisitante = visitante.CodigoVisitante, NomeVisitante = visitante.Nome, Status = "A", DataHoraChegou = DateTime.Now, DataHoraSaiu = DateTime.Now });
            // Read back by id after frmVisitanteSplash acts on it.
            var previsao = new APL_PrevisaoVisitaDAO().salvarOuAtualizar(new APL_PrevisaoVisitaDTO { codigoVisitante = visitante.CodigoVisitante, responsavel = morador.CodigoPessoa, status = "entrance", tipo = "visita", data_inicio = DateTime.Today, data_fim = DateTime.Today });

            // Saves what the view property fills in and expects the grid to list it.
            void Salvar<T>(string nome, Func<T> cria, Action<T> preenche, string botao = "btnSalvar_Click", string listado = null) where T : Form =>
                Verificar(nome, cria, f => { preenche(f); Telas.Clicar(f, botao); Telas.Bombear(); return Telas.Linhas(f).Any(l => Telas.Contem(l, listado ?? m)); });

            // Records a failure when Abrir returns an error or the action returns false. If the
            // action throws, feito stays false and Abrir's error text is the one kept. Salvar,
            // above, builds on this: it fills the screen, clicks the button (btnSalvar_Click
            // unless another is given), pumps messages, and passes when a bound row contains
            // listado, or m when listado is null.
            void Verificar<T>(string nome, Func<T> cria, Func<T, bool> acao) where T : Form
            {
                bool feito = false;
                string erro = Telas.Abrir(nome, cria, f => feito = acao((T)f));
                if (erro != null || !feito) falhas.Add(erro ?? nome + ": a ação não chegou ao banco");
            }

            // One UI thread runs the whole sequence; the local functions capture falhas and m and
            // only run from here.
            Telas.Rodar(() =>
            {
                // Saved by frmUsuario and then used to log in, so those two calls must stay in
                // this order.
                string usuario = "U" + m;
                // The password is typed into txtSenha rather than set on the DTO; frmLogin below
                // enters the same text.
                Salvar("frmUsuario", () => new frmUsuario(), f => { f.Usuario = new ADM_UsuarioDTO { NomeUsuario = usuario, NomeCompleto = "Usuario " + m }; Telas.Campo<TextEdit>(f, "txtSenha").Text = "senha1"; });
                Verificar("frmLogin", () => new frmLogin("http://127.0.0.1:1/feed.xml"), f =>
                {
                    ((ILoginView)f).Usuario = usuario;
                    ((ILoginView)f).Senha = "senha1";
                    // Clicks the enter handler after the view's Usuario and Senha are set, as
                    // typing them would.
                    Telas.Clicar(f, "btnEntrar_Click");
                    // Both the OK result and Memoria.usuarioLogado holding the new name are
                    // required; after a pass, that user is the one logged in for the screens that
                    // follow.
                    return f.DialogResult == DialogResult.OK && Memoria.usuarioLogado.NomeUsuario == usuario;
                });
                // Each of these registers is filled through its view property and must list a row
                // containing m after saving.
                Salvar("frmPortaria", () => new frmPortaria(), f => f.Portaria = new ADM_PortariaDTO { Descricao = "PORTARIA " + m, NomePC = m });
                Salvar("frmQuadra", () => new frmQuadra(), f => f.Quadra = new APL_QuadraDTO { Quadra = m });
                Salvar("frmFeriado", () => new frmFeriado(), f => f.Feriado = new APL_FeriadoDTO { Descricao = "FERIADO " + m, Data = DateTime.Today });
                // Checked through the DAO's full list rather than the grid, by the value typed
                // into the screen's text field.
                Verificar("frmMaquina", () => new frmMaquina(), f =>
                {
                    Telas.Campo<TextEdit>(f, "txtIDAnyDesk").Text = m;
                    Telas.Clicar(f, "btnSalvar_Click");
                    return new ADM_MaquinaDAO().retornaTodos().Any(x => x.IDAnyDesk == m);
                });
                Verificar("frmUsuarioAplicativo", () => new frmUsuarioAplicativo(), f =>
                {
                    // The record is taken from the screen's own grid; Single throws if the
                    // resident is missing or listed twice, and Abrir reports that as the screen's
                    // error.
                    f.Pessoa = Telas.Linhas(f).Cast<APL_PessoaDTO>().Single(p => p.CodigoPessoa == morador.CodigoPessoa);
                    Telas.Campo<TextEdit>(f, "txtEmail").Text = m + "@app";
                    Telas.Clicar(f, "btnSalvar_Click");
                    // Read back by code, so the e-mail must have reached the saved person and not
                    // only the screen.
                    return new APL_PessoaDAO().retornaPorCodigo(morador.CodigoPessoa).Email == m + "@app";
                });
                // Host and Porta are strings pointing at the loopback address; only the saved row
                // in the grid is checked.
                Salvar("frmCameraIP", () => new frmCameraIP(MarcasCameraIP.DAHUA, 0), f => f.CameraIP = new PRO_CameraIPDTO { Descricao = "CAMERA " + m, Host = "127.0.0.1", Porta = "1" });
                Salvar("frmIntelbrasLPR", () => new frmIntelbrasLPR(), f => f.LPR = new PRO_IntelbrasLPRDTO { Descricao = "LPR " + m, Host = "127.0.0.1", Porta = "1" });
                Salvar("frmNUCSemParar", () => new frmNUCSemParar(), f => f.NUC = new PRO_NUCSemPararDTO { Descricao = "NUC " + m, Host = "127.0.0.1", Porta = "1" });
                // Built for the route saved above.
                Salvar("frmPlacaBravasModulo", () => new frmPlacaBravasModulo(rota.CodigoRota), f => f.Modulo = new PRO_PlacaBravasModuloDTO { Descricao = "MODULO " + m });
                // The notice is filled through its title and text controls, and the grid must then
                // hold a row containing m.
                Salvar("frmEncomendaTratativa", () => new frmEncomendaTratativa(encomenda, false), f => { Telas.Campo<TextEdit>(f, "txtTitulo").Text = "AVISO " + m; Telas.Campo<Control>(f, "txtTexto").Text = m; });
                // Posted with btnPostar_Click in place of the save button.
                Salvar("frmChat", () => new frmChat(), f => { Telas.Campo<TextEdit>(f, "txtTitulo").Text = "TITULO " + m; Telas.Campo<Control>(f, "txtMensagem").Text = m; }, "btnPostar_Click");
                // The lookup's value is the Equipamento object itself, picked from its DataSource
                // by description, and the grid must then list the board's description.
                Salvar("frmAssociaEquipamentosRota", () => new frmAssociaEquipamentosRota(rota, ""), f =>
                {
                    var lu = Telas.Campo<LookUpEdit>(f, "luEquipamento");
                    lu.EditValue = ((IEnumerable)lu.Properties.DataSource).Cast<Equipamento>().Single(e => e.Descricao == "PLACA " + m);
                }, "btnAssociar_Click", "PLACA " + m);
                Verificar("frmFichaVisita", () => new frmFichaVisita(new List<VisitaAux> { new VisitaAux(visita, visitante) }), f =>
                {
                    // Taken before the click, from what the sheet showed on load.
                    bool mostrou = Telas.Campo<TextEdit>(f, "txtVisitante").Text == visitante.Nome;
                    Telas.Clicar(f, "btnDarBaixa_Click");
                    // The visit must now be F, and exactly one of today's log rows must have a
                    // Depois with this CodigoVisita followed by a newline, and that row's Antes
                    // must show status A. The newline keeps visit 12 from matching a log of visit
                    // 123.
                    return mostrou && new APL_VisitaDAO().retornaPorCodigo(visita.CodigoVisita).Status == "F"
                        && new ADM_LOGDAO().retornaEntreDatas(DateTime.Today, DateTime.Today).Single(l => l.Depois.Contains("CodigoVisita: " + visita.CodigoVisita + Environment.NewLine)).Antes.Contains("Status: A" + Environment.NewLine);
                });
                Verificar("frmVisitanteSplash", () => new frmVisitanteSplash(null, previsao), f =>
                {
                    Telas.Clicar(f, "btnTomadaProvidencia_Click");
                    // Passes when the forecast's observacao holds the exact text the handler
                    // writes.
                    return new APL_PrevisaoVisitaDAO().retornaPorCodigo(previsao.id).observacao == "LIBERADO POR INTEFORNE";
                });
                Verificar("frmFichaBigData", () => new frmFichaBigData(new RetornoAPIBigData { DocInfo = new DocInfoBigData { NAME = "BIG " + m } }, null), f =>
                {
                    // The name passed in the sheet's input must show in txtNome before Confirmar
                    // closes the sheet with OK.
                    bool mostrou = Telas.Campo<TextEdit>(f, "txtNome").Text == "BIG " + m;
                    Telas.Clicar(f, "btnConfirmar_Click");
                    return mostrou && f.DialogResult == DialogResult.OK;
                });
                Verificar("frmMotivoBloqueio", () => new frmMotivoBloqueio("BLOQUEIO"), f =>
                {
                    Telas.Campo<Control>(f, "txtMotivo").Text = "MOTIVO " + m;
                    Telas.Clicar(f, "btnConfirmar_Click");
                    // The screen must give back the typed reason through Motivo as well as return
                    // OK.
                    return f.DialogResult == DialogResult.OK && f.Motivo == "MOTIVO " + m;
                });
                // The screen only shows what it was given; it passes when txtLog contains the
                // error line.
                Verificar("frmLogErroSincronizar", () => new frmLogErroSincronizar(new List<string> { "ERRO " + m }), f => Telas.Campo<Control>(f, "txtLog").Text.Contains("ERRO " + m));
                // The action always returns true, so only an error while opening or closing fails
                // this screen.
                Verificar("frmConexaoProcessador", () => new frmConexaoProcessador(), f => true);
            });

            // Passes only when no screen added a failure line.
            Assert.True(falhas.Count == 0, string.Join(Environment.NewLine, falhas));
        }

        // A saved camera edited by a call that reaches the open screen from another thread (Control.Invoke): the DAOs'
        // session is the caller's context's, so the row read for the log must not stay beside the one saved.
        [Fact]
        public void CameraSalvaEditadaPorInvokeEGravada()
        {
            // Logs in before the camera is written.
            Operador.Entrar();
            string m = Operador.Unico("C");
            // Saved through the DAO first so the screen lists it in its grid.
            new PRO_CameraIPDAO().salvarOuAtualizar(new PRO_CameraIPDTO { Descricao = "CAM " + m, Host = "127.0.0.1", Porta = "1", Marca = "DAHUA" });
            var f = Tela.Abrir(() => new frmCameraIP(MarcasCameraIP.DAHUA, 0));
            bool salvo = Tela.Ler(f, () =>
            {
                // The edit starts from the row the screen listed, set as the view's record.
                f.CameraIP = Telas.Linhas(f).Cast<PRO_CameraIPDTO>().Single(c => c.Descricao == "CAM " + m);
                Telas.Campo<TextEdit>(f, "txtFuncao").Text = "LPR";
                // Calls the screen's business object directly, and salvo receives the value this
                // lambda returns.
                return Telas.Campo<CameraIPNegocios>(f, "_negocios").SalvarOuAtualizarCameraIP();
            });
            Tela.Fechar(f);
            Assert.True(salvo);
            // Single also fails if the save added a second row with this description instead of
            // updating the first; that one row must hold the new Funcao.
            Assert.Equal("LPR", new PRO_CameraIPDAO().retornaTodos().Single(c => c.Descricao == "CAM " + m).Funcao);
        }

        // An invite whose visitor is not registered (code 0), confirmed at the gate: the resident is told by e-mail and
        // the notification is closed.
        [Fact]
        public void ConviteSemVisitanteConfirmadoAvisaOMoradorEFechaANotificacao()
        {
            // Logs in before the parameters and records below are written.
            Operador.Entrar();
            string m = Operador.Unico("V");
            var smtp = new SmtpLoopback();
            // Turns e-mail notification on and hands the parameters and smtp.Porta to
            // Servico.Email before the screen runs.
            Servico.Parametro(p => { Servico.Email(p, smtp.Porta); p.UtilizaNotificacaoEmail = true; });
            var morador = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", "MORADOR " + m, 0) { Email = m + "@condominio.test" });
            // The invite has a resident and status LIBERADO but no visitor set.
            var convite = new APL_ConviteDAO().salvarOuAtualizar(new APL_ConviteDTO { CodigoPessoa = morador.CodigoPessoa, Status = "LIBERADO", TipoConvite = "VISITA" });
            // Linked to the invite by CodigoReferencia with type CONVITE; the screen is given this
            // very object.
            var aviso = new ADM_NotificacaoDAO().salvarOuAtualizar(new ADM_NotificacaoDTO { Titulo = "CONVITE " + m, TipoNotificacao = "CONVITE", CodigoReferencia = convite.CodigoConvite, Status = "A" });

            Telas.Rodar(() =>
            {
                using (var f = new frmNotificacao(aviso))
                {
                    f.Show();
                    Telas.Bombear();
                    // The handling action, called by name while the form is open; the using
                    // disposes the form right after.
                    Telas.Clicar(f, "btnTratativa_Click");
                }
            });
            smtp.Esperar();

            // The resident's address must appear in angle brackets in smtp.Recebido.
            Assert.Contains("<" + m + "@condominio.test>", smtp.Recebido.ToString());
            // Checked on the object given to frmNotificacao, not read back through the DAO, so the
            // screen must set F on that instance.
            Assert.Equal("F", aviso.Status);
        }
    }
}
