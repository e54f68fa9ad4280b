/*
 * Checks the ControlIDTerminalBiometrico web-service helpers against an HttpListener on loopback.
 * GravarObjeto builds a request body and RetornaWSControlID posts it, then the test compares what
 * arrived with what was built and parses the reply. EnderecoLivre supplies the base URL for both
 * tests. The second test uses that URL with no listener to see how a failed connection is
 * reported.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Rennerio.Acesso.Framework.SDK;
using RestSharp;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ControlIDTerminalBiometricoTests
    {
        /// <summary>
        /// Binds port 0 so the OS picks a free port, reads it, then stops the listener so the
        /// HttpListener can bind that port.
        /// </summary>
        static string EnderecoLivre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "http://127.0.0.1:" + porta + "/";
        }

        [Fact]
        public void GravarObjetoChegaAoTerminalComoJsonEORetornoDaOsIds()
        {
            string url = EnderecoLivre();
            using (var terminal = new HttpListener())
            {
                terminal.Prefixes.Add(url);
                terminal.Start();
                string recebido = null, caminho = null;
                // Serves one request on a worker thread, recording its path and body before
                // replying with a fixed ids array.
                Task atende = Task.Run(() =>
                {
                    var ctx = terminal.GetContext();
                    caminho = ctx.Request.Url.PathAndQuery;
                    recebido = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] resposta = Encoding.UTF8.GetBytes("{\"ids\":[41]}");
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(resposta, 0, resposta.Length);
                    ctx.Response.Close();
                });

                var usuario = new ControlIDTerminalBiometrico.User { id = 41, name = "MARIA", registration = "101" };
                string corpo = ControlIDTerminalBiometrico.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new[] { usuario }));
                IRestResponse r = ControlIDTerminalBiometrico.RetornaWSControlID(url + "create_objects.fcgi?session=abc", Method.POST, corpo);
                // The wait lets the handler set caminho and recebido before the asserts read them.
                // After 5 seconds the test goes on and they fail.
                atende.Wait(5000);

                Assert.Equal(HttpStatusCode.OK, r.StatusCode);
                Assert.Equal("/create_objects.fcgi?session=abc", caminho);
                // The body must arrive exactly as GravarObjeto built it, and its objeto field must
                // carry the object name passed in.
                Assert.Equal(corpo, recebido);
                Assert.Equal("users", JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Objeto>(recebido).objeto);
                Assert.Equal(41, JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.RetornoIDs>(r.Content).ids[0]);
            }
        }

        [Fact]
        public void TerminalForaDoArNaoRespondeOk()
        {
            // Nothing listens here, so RestSharp reports the failure in the response, as
            // ErrorException and a non-OK status, instead of throwing.
            IRestResponse r = ControlIDTerminalBiometrico.RetornaWSControlID(EnderecoLivre() + "login.fcgi", Method.POST,
                new ControlIDTerminalBiometrico.Login("admin", "admin"));
            Assert.NotEqual(HttpStatusCode.OK, r.StatusCode);
            Assert.NotNull(r.ErrorException);
        }
    }
}
