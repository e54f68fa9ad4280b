/*
 * API (005) access reports, name/plate searches, open/delivered packages, the report e-mail and image thumbnails,
 * each through the real Startup and the database stand-in, on rows of a unit of the test's own.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Tests;
using Xunit;

namespace Rennerio.Acesso.API.Tests
{
    /// <summary>
    /// xUnit builds a new instance of this class for every test, so id is fresh for each test,
    /// while the ApiFixture with its in-memory server and database is shared by all of them; rows
    /// are never deleted, so each test scopes its checks to its own id.
    /// </summary>
    public class ApiRelatoriosTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture api;
        private readonly HttpClient http;
        /// <summary>
        /// Unico gives ten upper-case hex characters, and the first eight are kept, e.g.
        /// "3F9A0C1B". They become the unit, the block suffix and name parts, so filters and
        /// Single() only see this test's rows.
        /// </summary>
        private readonly string id = ApiFixture.Unico().Substring(0, 8);

        public ApiRelatoriosTests(ApiFixture api)
        {
            this.api = api;
            http = api.CreateClient();
        }

        // A resident (or the given TipoPessoa) of unit id (block "B" + id), logged in through v2; returns the Bearer token.
        private async Task<string> MoradorDaUnidade(string tipoPessoa = "Titular")
        {
            // Morador saves a resident of unit 101 with password "1234". The fields are then
            // changed and saved again, and SaveOrUpdate updates that same row because the entity
            // already carries its generated key.
            var morador = api.Morador();
            morador.TipoPessoa = tipoPessoa;
            morador.Unidade = id;
            morador.Bloco = "B" + id;
            api.Salvar(morador);
            // The e-mail is sent in lower case while Morador stored it in upper case, so this
            // login depends on the API matching it regardless of case; "1234" is Morador's default
            // password.
            var login = new StringContent(JsonConvert.SerializeObject(new { Usuario = morador.Email.ToLowerInvariant(), Senha = "1234" }), Encoding.UTF8, "application/json");
            // The Token value already starts with "Bearer ", as ApiTests checks, which is why
            // callers hand it straight to AuthenticationHeaderValue.Parse.
            return (string)JObject.Parse(await (await http.PostAsync("api/v2/autenticacao/login", login)).Content.ReadAsStringAsync())["Token"];
        }

        /// <summary>
        /// Parameters travel as request headers, not as a query string. A null token sends no
        /// Authorization, which the anonymous mobile route needs. Any non-2xx status fails with the
        /// route and body in the message, otherwise the body text is returned.
        /// </summary>
        private async Task<string> Get(string rota, string token, params (string, string)[] cabecalhos)
        {
            var pedido = new HttpRequestMessage(HttpMethod.Get, rota);
            if (token != null) pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(token);
            foreach (var (nome, valor) in cabecalhos) pedido.Headers.Add(nome, valor);
            var resposta = await http.SendAsync(pedido);
            string corpo = await resposta.Content.ReadAsStringAsync();
            Assert.True(resposta.IsSuccessStatusCode, rota + ": " + corpo);
            return corpo;
        }

        [Fact]
        public async Task V2_relatorio_de_pedestres_lista_os_acessos_da_unidade_no_periodo()
        {
            string token = await MoradorDaUnidade();
            // Of the three rows, only the first two are expected back. The report has to take both
            // the "Pedestre" observation and the facial-reader equipment type, and the period has
            // to leave out the row dated ten days ago.
            api.Salvar(new PRO_AcessosDTO { Unidade = id, NomePessoa = "PEDESTRE " + id, Observacao = "Pedestre", DataHora = DateTime.Now });
            api.Salvar(new PRO_AcessosDTO { Unidade = id, NomePessoa = "FACIAL " + id, TipoEquipamento = "CONTROL ID - Leitor Facial", DataHora = DateTime.Now });
            api.Salvar(new PRO_AcessosDTO { Unidade = id, NomePessoa = "ANTIGO " + id, Observacao = "Pedestre", DataHora = DateTime.Now.AddDays(-10) });

            string hoje = DateTime.Today.ToString("yyyy-MM-dd");
            var acessos = JArray.Parse(await Get("api/Relatorio/RelatorioAcessos/Pedestre", token, ("inicial", hoje), ("final", hoje)));
            // Sorting makes the check independent of the report's row order; "FACIAL" sorts before
            // "PEDESTRE".
            Assert.Equal(new[] { "FACIAL " + id, "PEDESTRE " + id }, acessos.Select(a => (string)a["NomePessoa"]).OrderBy(n => n));
        }

        [Fact]
        public async Task V2_relatorios_do_sindico_recusam_o_morador()
        {
            string hoje = DateTime.Today.ToString("yyyy-MM-dd");
            // Each route is tried twice: a plain Titular must get 404, then a resident whose
            // TipoPessoa is "SINDICO" must get a success status, which is checked inside Get.
            foreach (var rota in new[] { "api/Relatorio/Sindico/RelatorioAcessos/Pedestre", "api/Relatorio/Sindico/RelatorioAcessos/Veiculos" })
            {
                var pedido = new HttpRequestMessage(HttpMethod.Get, rota);
                // A new HttpRequestMessage and a new login are made for each route, because a
                // request message cannot be sent twice.
                pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(await MoradorDaUnidade());
                foreach (var (nome, valor) in new[] { ("inicial", hoje), ("final", hoje), ("unidade", "101") }) pedido.Headers.Add(nome, valor);
                Assert.Equal(HttpStatusCode.NotFound, (await http.SendAsync(pedido)).StatusCode);
                await Get(rota, await MoradorDaUnidade("SINDICO"), ("inicial", hoje), ("final", hoje), ("unidade", "101"));
            }
        }

        [Fact]
        public async Task Mobile_pesquisa_unidades_por_parte_do_nome_e_da_placa()
        {
            // The person is in block "N" and the vehicle in block "P" of the same unit, so the
            // Bloco of the result shows which search found it.
            api.Salvar(new APL_PessoaDTO { Nome = "FULANO " + id + " SILVA", Unidade = id, Bloco = "N" });
            api.Salvar(new APL_VeiculoDTO { Placa = "X" + id, Unidade = id, Bloco = "P" });

            // Both searches use a fragment, e.g. with id "3F9A0C1B": "3F9A0C1B SIL" lies inside
            // "FULANO 3F9A0C1B SILVA", and Substring(1, 5) "F9A0C" lies inside plate "X3F9A0C1B".
            foreach (var (tipo, parte, bloco) in new[] { ("PESSOA", id + " SIL", "N"), ("PLACA", id.Substring(1, 5), "P") })
            {
                var unidades = JArray.Parse(await Get("mobile/PesquisaUnidades/", null, ("pTipoPesquisa", tipo), ("pPesquisa", parte)));
                Assert.Contains(unidades, u => (string)u["Unidade"] == id && (string)u["Bloco"] == bloco);
            }
        }

        [Fact]
        public async Task V2_encomendas_abertas_e_entregues_da_unidade()
        {
            string token = await MoradorDaUnidade();
            // Status "A" must appear only in the open list and "F" only in the delivered list.
            // Single() fails on zero or two rows, so each list must hold exactly this test's one
            // package.
            api.Salvar(new APL_EncomendaDTO { Unidade = id, Bloco = "B" + id, Descricao = "ABERTA " + id, Status = "A" });
            api.Salvar(new APL_EncomendaDTO { Unidade = id, Bloco = "B" + id, Descricao = "ENTREGUE " + id, Status = "F" });

            Assert.Equal("ABERTA " + id, (string)JArray.Parse(await Get("api/v2/encomenda/abertas", token)).Single()["Descricao"]);
            Assert.Equal("ENTREGUE " + id, (string)JArray.Parse(await Get("api/v2/encomenda/entregues", token)).Single()["Descricao"]);
        }

        [Fact]
        public async Task RelatorioEmail_envia_o_email_pelo_servidor_smtp_do_parametro()
        {
            var smtp = new SmtpLoopback();
            // Parametro returns the first existing row or creates one, so these e-mail settings
            // stay in the database for every later test.
            var parametro = api.Parametro();
            (parametro.EmailHost, parametro.EmailPorta, parametro.EmailUsuario, parametro.EmailRelatorios) = ("127.0.0.1", smtp.Porta.ToString(), "portaria@teste.example", id + "@teste.example");
            (parametro.EmailHabilitaSSL, parametro.EmailUsaConfigPadrao) = (false, false);
            api.Salvar(parametro);

            var pedido = new HttpRequestMessage(HttpMethod.Post, "RelatorioEmail/");
            pedido.Headers.Add("pTokenAPI", "<API_TOKEN>");
            pedido.Headers.Add("pListaAcessos", "VAZIA");
            Assert.Equal(HttpStatusCode.OK, (await http.SendAsync(pedido)).StatusCode);
            smtp.Esperar();
            // The recipient in the SMTP conversation proves the API read EmailRelatorios from the
            // saved parameter row.
            Assert.Contains("RCPT TO:<" + id + "@teste.example>", smtp.Recebido.ToString());
        }

        [Fact]
        public async Task V2_miniatura_de_imagem_guardada()
        {
            var foto = new MemoryStream();
            // The test draws a blank 300×200 PNG. The expected 120×80 thumbnail keeps the 3:2
            // ratio: 300 × 0.4 = 120 and 200 × 0.4 = 80.
            using (var bitmap = new Bitmap(300, 200)) bitmap.Save(foto, ImageFormat.Png);
            // Img holds the PNG bytes as Base64 text. CodigoImagem is filled in by the flush
            // inside Salvar and then used in the route.
            var imagem = api.Salvar(new APL_ImagemDTO { Unidade = id, Img = Convert.ToBase64String(foto.ToArray()) });

            var pedido = new HttpRequestMessage(HttpMethod.Get, $"api/v2/imagem/fileThumb/{imagem.CodigoImagem}/");
            pedido.Headers.Add("pTokenAPI", "YOUR_API_TOKEN");
            var resposta = await http.SendAsync(pedido);
            // The thumbnail must come back as JPEG even though a PNG was stored.
            Assert.Equal("image/jpeg", resposta.Content.Headers.ContentType.MediaType);
            using (var miniatura = Image.FromStream(new MemoryStream(await resposta.Content.ReadAsByteArrayAsync())))
                Assert.Equal((120, 80), (miniatura.Width, miniatura.Height));
        }

        // Image addresses and app items: plain rows through the API's own code.

        [Fact]
        public async Task Interno_foto_de_pessoa_e_visitante_nao_e_buscada_em_endereco_interno()
        {
            var pessoa = api.Salvar(new APL_PessoaDTO { Nome = "FOTO " + id, Unidade = id, Bloco = "F" });
            var visitante = api.Salvar(new APL_VisitanteDTO { Nome = "VISITA " + id });
            // Binding port 0 lets the OS choose a free port. The listener is stopped right away so
            // that HttpListener can bind that port.
            var livre = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            using (var servidor = new HttpListener())
            {
                servidor.Prefixes.Add($"http://127.0.0.1:{porta}/");
                servidor.Start();
                int pedidosRecebidos = 0;
                // A background loop counts every request it receives and answers each with an
                // image/jpeg body; its task is discarded.
                _ = Task.Run(async () =>
                {
                    while (servidor.IsListening)
                    {
                        var contexto = await servidor.GetContextAsync();
                        pedidosRecebidos++;
                        contexto.Response.ContentType = "image/jpeg";
                        contexto.Response.OutputStream.Write(new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
                        contexto.Response.Close();
                    }
                });
                foreach (string rota in new[] { $"imagem/{pessoa.CodigoPessoa}/", $"imagem/visitante/{visitante.CodigoVisitante}/" })
                {
                    var pedido = new HttpRequestMessage(HttpMethod.Put, "WebAPI/Interno/cliente/1/" + rota);
                    // pURL names a photo on the loopback address where the listener runs.
                    pedido.Headers.Add("pURL", $"http://127.0.0.1:{porta}/foto.jpg");
                    Assert.Equal(HttpStatusCode.BadRequest, (await http.SendAsync(pedido)).StatusCode);
                }
                // A count of zero shows that the API refused both routes without ever requesting
                // the URL.
                Assert.Equal(0, pedidosRecebidos);
            }
        }

        [Fact]
        public void PassagemDoApp_leva_o_cliente_do_acesso()
        {
            // The app's passage object is built from an access row and must carry over the client
            // and equipment codes.
            var passagem = new Rennerio.Acesso.WebAPI.Classes.Mobile.PRO_PassagemDTO(new PRO_AcessosDTO { CodigoCliente = 3, CodigoEquipamento = 7 });
            Assert.Equal((3, 7), (passagem.CodigoCliente, passagem.CodigoEquipamento));
        }
    }
}
