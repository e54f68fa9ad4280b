/*
 * Drives the Anviz, ZK and Idemia Morpho connection classes over loopback TCP and checks what each
 * returns. Most tests point a connection at a StandIn started from a script path, using its Porta.
 * The Anviz password test opens its own TcpListener so it can read the raw bytes that are sent.
 * The failure cases use a port from StandIn.PortaLivre() where no StandIn is started.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // The Processador's terminal connections against the device stand-ins in stubs/devices.
    public class ConexoesTerminaisTests
    {
        [Fact]
        public void AnvizColetaDigitalOnlineDevolveOTemplateDoTerminal()
        {
            using (var terminal = new StandIn("anviz/anviz_standin.py"))
            {
                var conexao = new csConexaoAnvizTerminal(1) { Terminal = new PRO_TerminalBiometricoDTO { Host = "127.0.0.1", Porta = terminal.Porta.ToString(), Modelo = "LN30" } };
                Assert.True(conexao.IniciaConexaoSemTimer());
                var status = new List<string>();
                byte[] template = null;
                // Both handlers take their data from the sender argument, not from e. They are
                // attached after connecting and before any call that can raise them.
                conexao.ColetaStatus += (s, e) => status.Add((string)s);
                conexao.ColetaFinalizada += (s, e) => template = (byte[])s;

                Assert.True(conexao.EnviarUsuario(new APL_PessoaDTO { CodigoPessoa = 58, Nome = "JOAO SILVA" }, null));
                conexao.ColetaBiometria(58, 1);

                // These asserts run right after ColetaBiometria returns, with no wait, so they
                // hold only if both events were raised before it returned. The last status must be
                // the success text, and the template must be exactly 338 bytes and not all zeros.
                Assert.Equal("COLETADO COM SUCESSO", status[status.Count - 1]);
                Assert.Equal(338, template.Length);
                Assert.Contains(template, b => b != 0);
            }
        }

        // Each person goes to the Anviz terminal with the password of their own register, not one shared by everyone.
        [Fact]
        public void AnvizEnviaASenhaDaPropriaPessoa()
        {
            // Port 0 lets the OS pick a free port. The connection is made before AcceptTcpClient
            // runs, which works because it waits in the listener's backlog.
            var terminal = new TcpListener(IPAddress.Loopback, 0);
            terminal.Start();
            try
            {
                var conexao = new csConexaoAnvizTerminal(1) { Terminal = new PRO_TerminalBiometricoDTO { Host = "127.0.0.1", Porta = ((IPEndPoint)terminal.LocalEndpoint).Port.ToString(), Modelo = "LN30" } };
                Assert.True(conexao.IniciaConexaoSemTimer());
                using (var aparelho = terminal.AcceptTcpClient())
                {
                    // With this timeout, ReadBytes throws if fewer bytes come, instead of blocking
                    // the test for good.
                    aparelho.ReceiveTimeout = 5000;
                    Assert.True(conexao.EnviarUsuario(new APL_PessoaDTO { CodigoPessoa = 58, Nome = "JOAO SILVA", Senha = "2468" }, null));
                    byte[] envio = new BinaryReader(aparelho.GetStream()).ReadBytes(8 + 1 + 37 + 2);
                    // The password is big-endian in the bytes at offsets 14 to 16: 2468 is
                    // 0x0009A4, so they must be 0x00, 0x09 and 0xA4.
                    Assert.Equal(2468, (envio[9 + 5] << 16) | (envio[9 + 6] << 8) | envio[9 + 7]);
                }
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void ZKColetaBiometriaRecebeOTemplateCadastradoNoTerminal()
        {
            using (var terminal = new StandIn("zk/zk_standin.py"))
            {
                var conexao = new csConexaoZKTerminal(1, true) { Terminal = new PRO_TerminalBiometricoDTO { Host = "127.0.0.1", Porta = terminal.Porta.ToString() } };
                Assert.True(conexao.InicializaComRetorno());
                ColetaFinalizadaEventArgs coleta = null;
                // The result is awaited rather than read at once. WaitOne fails the test after 5
                // seconds instead of hanging.
                var fim = new ManualResetEvent(false);
                conexao.ColetaFinalizada += (s, e) => { coleta = e; fim.Set(); };

                Assert.True(conexao.ColetaBiometria(41, 6, false));

                Assert.True(fim.WaitOne(5000));
                Assert.True(coleta.Sucesso);
                // Index echoes the second argument given to ColetaBiometria, 6.
                Assert.Equal(6, coleta.Index);
                Assert.False(string.IsNullOrEmpty(coleta.Template));
            }
        }

        [Fact]
        public void ZKSemTerminalNaoInicializa()
        {
            var conexao = new csConexaoZKTerminal(1, false) { Terminal = new PRO_TerminalBiometricoDTO { Host = "127.0.0.1", Porta = StandIn.PortaLivre().ToString() } };
            Assert.False(conexao.InicializaComRetorno());
        }

        [Fact]
        public void MorphoAcionaReleNoTerminalEFalhaSemTerminal()
        {
            using (var terminal = new StandIn("morpho/morpho_standin.py"))
            {
                var morpho = new PRO_IdemiaMorphoDTO { Host = "127.0.0.1", PortaIntegracao = terminal.Porta.ToString() };
                var conexao = new csConexaoIdemiaMorpho(morpho);
                Assert.True(conexao.Inicializa());
                Assert.True(conexao.AcionarRele(1000));
            }
            // This runs after the using block has disposed the StandIn, on a port where none was
            // started, so Inicializa must return false.
            var semTerminal = new csConexaoIdemiaMorpho(new PRO_IdemiaMorphoDTO { Host = "127.0.0.1", PortaIntegracao = StandIn.PortaLivre().ToString() });
            Assert.False(semTerminal.Inicializa());
        }
    }
}
