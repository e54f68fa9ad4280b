/*
 * Checks Util.EnviaEmail over loopback. A message sent to a local SmtpLoopback must show its
 * recipient and subject in what the server received, and a send to a port with nothing listening
 * must return false rather than throw.
 */
using Rennerio.Acesso.Framework;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class EnvioTests
    {
        [Fact]
        public void EmailDeTesteChegaAoServidorSmtp()
        {
            var smtp = new SmtpLoopback();
            // As frmConfiguracaoInicial's e-mail test calls it.
            bool enviado = Util.EnviaEmail("127.0.0.1", smtp.Porta.ToString(), "portaria@condominio.test", "senha", "TESTE ENVIO",
                "TESTE DE ENVIO DE EMAIL", new string[] { "sindico@condominio.test" }, false, false);
            // Joins the server thread, so Recebido holds the whole session before it is read.
            smtp.Esperar();

            Assert.True(enviado);
            string recebido = smtp.Recebido.ToString();
            Assert.Contains("RCPT TO:<sindico@condominio.test>", recebido);
            Assert.Contains("Subject: TESTE ENVIO", recebido);
        }

        [Fact]
        public void EmailSemServidorRetornaFalso()
        {
            var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();

            Assert.False(Util.EnviaEmail("127.0.0.1", porta.ToString(), "portaria@condominio.test", "senha", "T", "M",
                new string[] { "sindico@condominio.test" }, false, false));
        }
    }
}
