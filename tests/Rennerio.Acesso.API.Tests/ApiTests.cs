/*
 * One test per controller group of the API (005), each through the real Startup and the database stand-in.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.AspNetCore.Http;
using Rennerio.Acesso.Classes;
using Xunit;

namespace Rennerio.Acesso.API.Tests
{
    /// <summary>
    /// xUnit creates a new instance of this class per test around one shared ApiFixture. Rows stay
    /// in the database, so tests make names, serials and units unique with Unico or compare against
    /// codes they just created.
    /// </summary>
    public class ApiTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture api;
        private readonly HttpClient http;

        public ApiTests(ApiFixture api)
        {
            this.api = api;
            http = api.CreateClient();
        }

        /// <summary>
        /// Property names are serialized as written: PascalCase for the v2 and internal routes,
        /// lower and snake case for the accounts routes.
        /// </summary>
        private static StringContent Json(object corpo) =>
            new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json");

        /// <summary>
        /// The login must answer 200. The returned Token already includes the "Bearer " scheme, so
        /// it can be used directly as an Authorization header.
        /// </summary>
        private async Task<string> Login(APL_PessoaDTO morador, string senha)
        {
            var resposta = await http.PostAsync("api/v2/autenticacao/login", Json(new { Usuario = morador.Email.ToLowerInvariant(), Senha = senha }));
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            return (string)JObject.Parse(await resposta.Content.ReadAsStringAsync())["Token"];
        }

        // A v2 request with the Bearer token and the given headers; returns the status.
        private async Task<HttpStatusCode> V2(HttpMethod metodo, string rota, string token, params (string, string)[] cabecalhos)
        {
            var pedido = new HttpRequestMessage(metodo, rota);
            pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(token);
            foreach (var (nome, valor) in cabecalhos) pedido.Headers.Add(nome, valor);
            // Only the status is returned, and the response body is discarded.
            return (await http.SendAsync(pedido)).StatusCode;
        }

        /// <summary>
        /// The lookup uses its own session to read the rows the API wrote, filtering by equipment
        /// and person code. The last element of the unordered list is taken, and null means no
        /// access was stored.
        /// </summary>
        private PRO_AcessosDTO UltimoAcesso(int codigoEquipamento, int codigoPessoa)
        {
            using (var sessao = api.Fabrica.OpenSession())
                return sessao.QueryOver<PRO_AcessosDTO>()
                    .Where(a => a.CodigoEquipamento == codigoEquipamento && a.CodigoPessoa == codigoPessoa)
                    .List().LastOrDefault();
        }

        [Fact]
        public async Task Swagger_descreve_a_api()
        {
            var resposta = await http.GetAsync("swagger/v1/swagger.json");
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The Swagger document must list the v2 login route.
            Assert.Contains("/api/v2/autenticacao/login", await resposta.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task V2_login_da_token_Bearer_que_abre_endpoint_Authorize()
        {
            var morador = api.Morador();
            string token = await Login(morador, "1234");
            Assert.StartsWith("Bearer ", token);

            // Without an Authorization header, the endpoint must refuse with 401.
            Assert.Equal(HttpStatusCode.Unauthorized, (await http.GetAsync("api/v2/autenticacao/dadosUsuario")).StatusCode);

            var pedido = new HttpRequestMessage(HttpMethod.Get, "api/v2/autenticacao/dadosUsuario");
            pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(token);
            var resposta = await http.SendAsync(pedido);
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // dadosUsuario must return the Nome of the person the token belongs to.
            Assert.Equal(morador.Nome, (string)JObject.Parse(await resposta.Content.ReadAsStringAsync())["Nome"]);
        }

        [Fact]
        public async Task V2_login_com_senha_errada_e_recusado()
        {
            var morador = api.Morador();
            // The login is refused only because of the wrong password.
            var resposta = await http.PostAsync("api/v2/autenticacao/login", Json(new { Usuario = morador.Email, Senha = "errada" }));
            Assert.Equal(HttpStatusCode.Unauthorized, resposta.StatusCode);
        }

        [Fact]
        public async Task V2_mural_lista_os_avisos_ativos_ao_morador()
        {
            // Both notices are active, but one expires tomorrow and the other expired yesterday.
            // Unique titles keep other tests' notices from affecting the Contains checks.
            var aviso = api.Salvar(new APT_MuralDTO { Titulo = "AVISO " + ApiFixture.Unico(), Mensagem = "Manutenção", Ativo = true, DataHora = DateTime.Now, DataExpiracao = DateTime.Now.AddDays(1) });
            var vencido = api.Salvar(new APT_MuralDTO { Titulo = "VENCIDO " + ApiFixture.Unico(), Mensagem = "Antigo", Ativo = true, DataHora = DateTime.Now, DataExpiracao = DateTime.Now.AddDays(-1) });
            string token = await Login(api.Morador(), "1234");

            var pedido = new HttpRequestMessage(HttpMethod.Get, "api/v2/mural");
            pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(token);
            // No status is asserted here; the body alone must contain the live notice and leave
            // out the expired one.
            string corpo = await (await http.SendAsync(pedido)).Content.ReadAsStringAsync();
            Assert.Contains(aviso.Titulo, corpo);
            Assert.DoesNotContain(vencido.Titulo, corpo);
        }

        [Fact]
        public async Task Interno_cria_e_le_pessoa()
        {
            string nome = "PESSOA " + ApiFixture.Unico();
            // The internal route takes no token. Its body is the new CodigoPessoa as plain text,
            // which is parsed as an int.
            var criada = await http.PostAsync("WebAPI/Interno/cliente/1/pessoa/", Json(new { Nome = nome, Unidade = "202", Bloco = "B", TipoCadastro = "MORADOR" }));
            Assert.Equal(HttpStatusCode.OK, criada.StatusCode);
            int codigo = int.Parse(await criada.Content.ReadAsStringAsync());

            // Reading one person returns an array, and Single() requires exactly one element.
            var lida = JArray.Parse(await http.GetStringAsync($"WebAPI/Interno/cliente/1/pessoa/{codigo}/"));
            Assert.Equal(nome, (string)lida.Single()["Nome"]);
        }

        [Fact]
        public async Task Interno_encomendaUnidade_lista_as_encomendas_abertas_da_unidade_pedida()
        {
            // Two units each get a resident and an open package, so the check can show that only
            // the requested unit's package is listed.
            string[] unidades = { "E" + ApiFixture.Unico(), "E" + ApiFixture.Unico() };
            foreach (string unidade in unidades)
            {
                api.Salvar(new APL_PessoaDTO { Nome = "MORADOR " + unidade, Unidade = unidade, Bloco = "A" });
                api.Salvar(new APL_EncomendaDTO { Unidade = unidade, Bloco = "A", Descricao = "CAIXA " + unidade, Status = "A" });
            }
            // For this route, the path segment after cliente/ carries the unit code instead of the
            // client number 1 used by other internal routes.
            string corpo = await http.GetStringAsync($"WebAPI/Interno/cliente/{unidades[1]}/encomendaUnidade/");
            Assert.Contains("CAIXA " + unidades[1], corpo);
            Assert.DoesNotContain("CAIXA " + unidades[0], corpo);
            // "N" plus the first unit matches no resident, so the body must be exactly the empty
            // JSON array text.
            Assert.Equal("[]", await http.GetStringAsync($"WebAPI/Interno/cliente/N{unidades[0]}/encomendaUnidade/"));
        }

        [Fact]
        public async Task Interno_visitantes_de_unidade_sem_convite_e_lista_vazia()
        {
            // %23 is the URL encoding of '#'. The unit therefore reaches the server as "A#..." and
            // has no invitations, and both routes must still answer 200 with an empty array.
            string unidade = "A%23" + ApiFixture.Unico();
            foreach (string rota in new[] { $"visitante/unidade/{unidade}/", $"visitante/{unidade}/nome/JOSE" })
            {
                var resposta = await http.GetAsync("WebAPI/Interno/cliente/1/" + rota);
                Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
                Assert.Empty(JArray.Parse(await resposta.Content.ReadAsStringAsync()));
            }
        }

        [Fact]
        public async Task SCond_contas_exige_token_e_devolve_o_condominio()
        {
            var parametro = api.Parametro();
            // A request without the "token" header must get 401.
            Assert.Equal(HttpStatusCode.Unauthorized, (await http.GetAsync("accounts/")).StatusCode);

            var pedido = new HttpRequestMessage(HttpMethod.Get, "accounts/");
            pedido.Headers.Add("token", "YOUR_API_TOKEN");
            var contas = JObject.Parse(await (await http.SendAsync(pedido)).Content.ReadAsStringAsync());
            // The first account's nome must equal NomeCliente of the first parameter row, which
            // Parametro created or found.
            Assert.Equal(parametro.NomeCliente, (string)contas["contas"][0]["nome"]);
        }

        [Fact]
        public async Task ControlID_dao_de_leitor_facial_grava_acesso()
        {
            // Parametro makes sure a parameter row exists before the notification is posted.
            api.Parametro();
            string serial = ApiFixture.Unico();
            // The reader's Serial is unique and is sent as device_id, which is how the API finds
            // this reader.
            var leitor = api.Salvar(new PRO_LeitorFacialDTO { Marca = "CONTROLID", Descricao = "PORTARIA " + serial, Serial = serial, Host = "127.0.0.1", Porta = "80" });
            var morador = api.Morador();

            // One inserted access_logs object carries event "7", a numeric time string and the
            // resident's code as user_id. The test expects it to be stored as an authorized access
            // with the resident's name.
            var notificacao = new
            {
                object_changes = new[] { new { @object = "access_logs", type = "inserted", values = new { id = "1", time = "1700000000", @event = "7", device_id = serial, user_id = morador.CodigoPessoa.ToString(), portal_id = "1" } } },
                device_id = serial
            };
            var resposta = await http.PostAsync("api/notification/dao", Json(notificacao));
            Assert.True(resposta.IsSuccessStatusCode);

            // The stored access is found by the reader's code and the resident's code.
            var acesso = UltimoAcesso(leitor.CodigoLeitor, morador.CodigoPessoa);
            Assert.NotNull(acesso);
            Assert.Equal("Acesso autorizado", acesso.Observacao);
            Assert.Equal(morador.Nome, acesso.NomePessoa);
        }

        [Fact]
        public async Task ControlID_dao_alarme_sem_usuario_grava_evento()
        {
            api.Parametro();
            string serial = ApiFixture.Unico();
            var leitor = api.Salvar(new PRO_LeitorFacialDTO { Marca = "CONTROLID", Descricao = "PORTARIA " + serial, Serial = serial, Host = "127.0.0.1", Porta = "80" });

            // This alarm_logs object has cause 6 and an empty user_id. The test expects an event
            // row with TipoEvento "E140" and Observacao "Porta aberta" for this reader.
            var notificacao = new
            {
                object_changes = new[] { new { @object = "alarm_logs", type = "inserted", values = new { id = "1", time = "1700000000", @event = "1", cause = 6, device_id = serial, user_id = "" } } },
                device_id = serial
            };
            Assert.True((await http.PostAsync("api/notification/dao", Json(notificacao))).IsSuccessStatusCode);

            using (var sessao = api.Fabrica.OpenSession())
            {
                // Events are matched by the reader's code and by the equipment type text the API
                // writes for this reader brand.
                var evento = sessao.QueryOver<APL_EventoDTO>().Where(e => e.CodigoEquipamento == leitor.CodigoLeitor && e.TipoEquipamento == "CONTROLID - Leitor Facial").List().LastOrDefault();
                Assert.NotNull(evento);
                Assert.Equal(("E140", "Porta aberta"), (evento.TipoEvento, evento.Observacao));
            }
        }

        [Fact]
        public async Task Bravas_acesso_de_veiculo_grava_o_veiculo()
        {
            string id = ApiFixture.Unico();
            // The board is found by codigoIntegracaoCondominio, which carries placa.Codigo, and
            // the module row is matched by the target name "GARAGEM " plus id.
            var placa = api.Salvar(new PRO_PlacaBravasDTO { Descricao = "BRAVAS " + id, Host = "127.0.0.1", PortaAPI = "8443", DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
            api.Salvar(new PRO_PlacaBravasModuloDTO { CodigoPlaca = placa.Codigo, Descricao = "GARAGEM " + id, DataCadastro = DateTime.Now });
            var veiculo = api.Salvar(new APL_VeiculoDTO { Placa = "B" + id.Substring(0, 6), Marca = "FIAT", Modelo = "UNO", Cor = "BRANCO", Unidade = "101", Bloco = "A" });

            // The verbatim identifier @event produces a JSON key "event". user_uuid is "VE" plus
            // the vehicle code, which the test expects to be stored as a vehicle access.
            var evento = new { @event = new
            {
                type = "Acesso", name = "Acesso liberado", data = "", result = "granted", user_uuid = "VE" + veiculo.CodigoVeiculo,
                date = DateTime.Now.ToString("yyyy-MM-dd"), time = DateTime.Now.ToString("HH:mm:ss"),
                device = new { codigoIntegracaoCondominio = placa.Codigo.ToString() }, target = new { name = "GARAGEM " + id }
            } };
            Assert.Equal(HttpStatusCode.OK, (await http.PostAsync("Bravas/Passagem", Json(evento))).StatusCode);

            // The board code is the equipment code, and the vehicle code is stored in the person
            // column.
            var acesso = UltimoAcesso(placa.Codigo, veiculo.CodigoVeiculo);
            Assert.NotNull(acesso);
            // The unit comes from the vehicle row ("101"), and Observacao marks the access as a
            // vehicle.
            Assert.Equal(("101", "Veiculo"), (acesso.Unidade, acesso.Observacao));
        }

        [Fact]
        public async Task Bravas_acesso_que_falha_nao_responde_ok()
        {
            string id = ApiFixture.Unico();
            var placa = api.Salvar(new PRO_PlacaBravasDTO { Descricao = "BRAVAS " + id, Host = "127.0.0.1", PortaAPI = "8443", DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });

            // An access without user_uuid is not stored: the board must not be told it was.
            var evento = new { @event = new { type = "Acesso", name = "Acesso liberado", data = "", result = "granted", device = new { codigoIntegracaoCondominio = placa.Codigo.ToString() }, target = new { name = "PORTA " + id } } };
            // Without user_uuid, the same event must be answered with 400.
            Assert.Equal(HttpStatusCode.BadRequest, (await http.PostAsync("Bravas/Passagem", Json(evento))).StatusCode);
        }

        [Fact]
        public async Task ZKTeco_cdata_rtlog_grava_acesso()
        {
            string serial = ApiFixture.Unico();
            // The reader's Serial is unique and is sent as the SN query value. UltimoAcesso starts
            // far in the past, before the log line's time.
            var leitor = api.Salvar(new PRO_LeitorFacialDTO { Marca = "ZKTECO", Descricao = "ZK " + serial, Serial = serial, Host = "127.0.0.1", Porta = "80", UltimoAcesso = new DateTime(2000, 1, 1) });
            var morador = api.Morador();

            // The line is a tab-separated key=value record. pin is the resident's code and time is
            // the current local time.
            string linha = $"time={DateTime.Now:yyyy-MM-dd HH:mm:ss}\tpin={morador.CodigoPessoa}\tcardno=0\teventaddr=1\tevent=0\tinout=0\tverifytype=15\tindex=1\tmode=0\teventmask=0\ttemperature=0\ttermalTemp=0";
            var resposta = await http.PostAsync($"iclock/cdata?SN={serial}&table=rtlog", new StringContent(linha));
            // The device protocol expects the bare text "ok" as the answer.
            Assert.Equal("ok", await resposta.Content.ReadAsStringAsync());

            var acesso = UltimoAcesso(leitor.CodigoLeitor, morador.CodigoPessoa);
            Assert.NotNull(acesso);
            Assert.Equal("ZkTeco - Facial", acesso.TipoEquipamento);
        }
        [Fact]
        public async Task Intelbras_facial_grava_acesso_do_leitor_pelo_IP_de_origem()
        {
            api.Parametro();
            var origem = new IPAddress(new byte[] { 127, (byte)Random.Shared.Next(1, 255), (byte)Random.Shared.Next(1, 255), (byte)Random.Shared.Next(1, 255) });
            var leitor = api.Salvar(new PRO_LeitorFacialDTO { Marca = "INTELBRAS", Descricao = "INTELBRAS " + ApiFixture.Unico(), Host = origem.ToString(), Porta = "80", UltimoAcesso = new DateTime(2000, 1, 1) });
            var morador = api.Morador();

            var info = new { Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Events = new[] { new { Code = "AccessControl", Action = "Pulse", Index = 0, Data = new { Type = "Entry", UserID = morador.CodigoPessoa.ToString(), Method = 15 } } } };
            // The multipart body has a single form part named "info" that holds the JSON.
            var corpo = new MultipartFormDataContent { { new StringContent(JsonConvert.SerializeObject(info)), "info" } };
            // The bytes are read first so they can be placed in the raw request body below,
            // together with the multipart Content-Type and its boundary.
            byte[] bytes = await corpo.ReadAsByteArrayAsync();

            // Server.SendAsync builds the HttpContext directly, so the test can set
            // RemoteIpAddress, which HttpClient cannot. The API picks the reader by this origin
            // address.
            var contexto = await api.Server.SendAsync(c =>
            {
                c.Request.Method = "POST";
                c.Request.Path = "/Intelbras/Facial";
                c.Request.ContentType = corpo.Headers.ContentType.ToString();
                c.Request.Body = new MemoryStream(bytes);
                c.Connection.RemoteIpAddress = origem;
            });
            Assert.Equal(200, contexto.Response.StatusCode);

            var acesso = UltimoAcesso(leitor.CodigoLeitor, morador.CodigoPessoa);
            Assert.NotNull(acesso);
            Assert.Equal("INTELBRAS - Leitor Facial", acesso.TipoEquipamento);
            Assert.Equal(morador.Nome, acesso.NomePessoa);
        }

        [Fact]
        public async Task AlphaLPR_placa_de_veiculo_cadastrado_grava_acesso()
        {
            api.Parametro();
            string id = ApiFixture.Unico();
            // The camera's Serial is sent as serialno; the vehicle's plate is sent as license.
            var camera = api.Salvar(new PRO_AlphaLPRDTO { Descricao = "LPR " + id, Serial = "ALPHA" + id, Host = "127.0.0.1", Porta = "80" });
            var veiculo = api.Salvar(new APL_VeiculoDTO { Placa = "L" + id.Substring(0, 6), Marca = "FIAT", Modelo = "UNO", Cor = "PRATA", Unidade = id.Substring(0, 10), Bloco = "A" });

            var alarme = new { AlarmInfoPlate = new { channel = 0, deviceName = "ALPHA-STANDIN", ipaddr = "127.0.0.1", serialno = camera.Serial, result = new { PlateResult = new { license = veiculo.Placa, confidence = 90, triggerType = 0, type = 1 } } } };
            var resposta = await http.PostAsync("LPR", Json(alarme));
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // Besides the 200 status, the JSON reply must have "Ok" in stream.info.
            Assert.Equal("Ok", (string)JObject.Parse(await resposta.Content.ReadAsStringAsync())["stream"]["info"]);

            var acesso = UltimoAcesso(camera.Codigo, veiculo.CodigoVeiculo);
            Assert.NotNull(acesso);
            // The expected row has TipoEquipamento "LPR", Observacao "ENTRADA", the plate in Card,
            // and "marca - modelo - cor" in NomePessoa.
            Assert.Equal(("LPR", "ENTRADA", veiculo.Placa, "FIAT - UNO - PRATA"), (acesso.TipoEquipamento, acesso.Observacao, acesso.Card, acesso.NomePessoa));
        }

        [Fact]
        public async Task IntelbrasLPR_placa_de_veiculo_cadastrado_grava_acesso()
        {
            string id = ApiFixture.Unico();
            var camera = api.Salvar(new PRO_IntelbrasLPRDTO { Descricao = "LPR " + id, Serial = "INT" + id, Host = "127.0.0.1", Porta = "80", UltimoAcesso = new DateTime(2000, 1, 1) });
            var veiculo = api.Salvar(new APL_VeiculoDTO { Placa = "I" + id.Substring(0, 6), Marca = "FIAT", Modelo = "UNO", Cor = "PRATA", Unidade = id.Substring(0, 10), Bloco = "A" });

            var foto = new { Picture = new { Plate = new { PlateNumber = veiculo.Placa }, SnapInfo = new { DeviceID = camera.Serial } } };
            Assert.Equal(HttpStatusCode.OK, (await http.PostAsync("Intelbras/LPR", Json(foto))).StatusCode);

            // This access is looked up with person code 0, so it is stored without a person, with
            // the plate in NomePessoa and the vehicle's unit.
            var acesso = UltimoAcesso(camera.Codigo, 0);
            Assert.NotNull(acesso);
            Assert.Equal(("INTELBRAS - LPR", veiculo.Placa, veiculo.Unidade), (acesso.TipoEquipamento, acesso.NomePessoa, acesso.Unidade));
        }

        /// <summary>
        /// Every universal route takes the API token and the user token as headers. The JSON body
        /// is optional.
        /// </summary>
        private HttpRequestMessage Universal(HttpMethod metodo, string rota, string tokenUsuario, object corpo = null)
        {
            var pedido = new HttpRequestMessage(metodo, "universal/" + rota);
            pedido.Headers.Add("pTokenAPI", "<API_TOKEN>");
            pedido.Headers.Add("pTokenUser", tokenUsuario);
            if (corpo != null) pedido.Content = Json(corpo);
            return pedido;
        }

        /// <summary>
        /// The helper asserts a success status and names the URI and body when it fails.
        /// </summary>
        private async Task<JToken> Enviar(HttpRequestMessage pedido)
        {
            var resposta = await http.SendAsync(pedido);
            string texto = await resposta.Content.ReadAsStringAsync();
            Assert.True(resposta.IsSuccessStatusCode, pedido.RequestUri + ": " + texto);
            // A body starting with '{' or '[' is parsed as JSON. Anything else, including an empty
            // body, is wrapped as a string JValue; e.g. "12" becomes JValue("12").
            return texto.Length > 0 && (texto[0] == '{' || texto[0] == '[') ? JToken.Parse(texto) : new JValue(texto);
        }

        [Fact]
        public async Task Universal_login_grava_token_que_cria_e_le_mural_morador_imagem_veiculo_e_reserva()
        {
            // A non-default password shows that the universal login checks the stored Senha.
            var morador = api.Morador("abcd");
            var login = new HttpRequestMessage(HttpMethod.Get, "universal/Login/");
            login.Headers.Add("pTokenAPI", "<API_TOKEN>");
            login.Headers.Add("pUsuario", morador.Email);
            login.Headers.Add("pSenha", "abcd");
            string token = (string)(await Enviar(login))["Token"];
            // The token must be 32 characters long and is expected to be saved on the person's
            // row, which the next lines read back.
            Assert.Equal(32, token.Length);
            using (var sessao = api.Fabrica.OpenSession())
                Assert.Equal(token, sessao.Get<APL_PessoaDTO>(morador.CodigoPessoa).Token);
            string id = ApiFixture.Unico();

            var mural = await Enviar(Universal(HttpMethod.Post, "Mural/", token, new { Titulo = "AVISO " + id, Mensagem = "Obra", Ativo = true, DataHora = DateTime.Now, DataExpiracao = DateTime.Now.AddDays(2) }));
            // The created notice's CodigoMural is used to read it back by code.
            Assert.Equal("AVISO " + id, (string)(await Enviar(Universal(HttpMethod.Get, $"Mural/{(int)mural["CodigoMural"]}/", token)))["Titulo"]);

            var dependente = await Enviar(Universal(HttpMethod.Post, "User/Morador/", token, new { Nome = "DEPENDENTE " + id, Bloco = morador.Bloco, TipoPessoa = "Dependente" }));
            var moradores = await Enviar(Universal(HttpMethod.Get, "User/Morador/", token));
            // The new dependent must appear in the list with TipoCadastro "MORADOR".
            Assert.Contains(moradores, m => (string)m["Nome"] == "DEPENDENTE " + id && (string)m["TipoCadastro"] == "MORADOR");

            // The image is attached to the dependent through pCodigoMorador. Its CodigoImagem is
            // then read from the person row to build the download route.
            var imagem = Universal(HttpMethod.Post, "User/Morador/Imagem/", token, new { base64 = "Zm90by" + id });
            imagem.Headers.Add("pCodigoMorador", ((int)dependente["CodigoPessoa"]).ToString());
            await Enviar(imagem);
            int codigoImagem;
            using (var sessao = api.Fabrica.OpenSession())
                codigoImagem = sessao.Get<APL_PessoaDTO>((int)dependente["CodigoPessoa"]).CodigoImagem;
            // BaseImage takes both tokens as the TA and TU query values and must return the stored
            // Base64 text unchanged.
            Assert.Equal("Zm90by" + id, await http.GetStringAsync($"universal/User/BaseImage/{codigoImagem}/?TA=<API_TOKEN>&TU={token}"));

            string placa = "T" + id.Substring(0, 6);
            // The vehicle is created with the resident's IDScondBloco and must then appear in the
            // user's vehicle list.
            await Enviar(Universal(HttpMethod.Post, "User/Veiculo/", token, new { Placa = placa, Marca = "FIAT", Modelo = "UNO", IDScondBloco = morador.IDScondBloco }));
            Assert.Contains(await Enviar(Universal(HttpMethod.Get, "User/Veiculo/", token)), v => (string)v["Placa"] == placa);

            // The reservation is three days ahead, from 10:00 to 14:00. It is queried over that
            // day to the next and must come back approved.
            var dia = DateTime.Today.AddDays(3);
            await Enviar(Universal(HttpMethod.Post, "User/MeusEventos/", token, new { NumeroApartamento = morador.Unidade, DataReserva = dia.AddHours(12), HoraInicial = dia.AddHours(10), HoraFinal = dia.AddHours(14), Observacao = "FESTA " + id, CodigoArea = 0 }));
            var periodo = Universal(HttpMethod.Get, "User/MeusEventos/", token);
            periodo.Headers.Add("pDataHoraInicial", dia.ToString("yyyy-MM-dd"));
            periodo.Headers.Add("pDataHoraFinal", dia.AddDays(1).ToString("yyyy-MM-dd"));
            Assert.Contains(await Enviar(periodo), r => (string)r["Observacao"] == "FESTA " + id && (bool)r["Aprovado"]);
        }

        /// <summary>
        /// Account routes go under accounts/1/ and take the "token" header.
        /// </summary>
        private HttpRequestMessage SCond(HttpMethod metodo, string rota, object corpo = null)
        {
            var pedido = new HttpRequestMessage(metodo, "accounts/1/" + rota);
            pedido.Headers.Add("token", "YOUR_API_TOKEN");
            if (corpo != null) pedido.Content = Json(corpo);
            return pedido;
        }

        [Fact]
        public async Task SCond_cria_e_le_bloco_unidade_pessoa_veiculo_foto_e_visita()
        {
            string id = ApiFixture.Unico();
            // The created block's id is read from the JSON reply and used for the unit and the
            // read-back.
            int bloco = (int)(await Enviar(SCond(HttpMethod.Post, "blocks/", new { name = "B" + id.Substring(0, 8) })))["id"];
            Assert.Equal("B" + id.Substring(0, 8), (string)(await Enviar(SCond(HttpMethod.Get, $"blocks/{bloco}/")))["name"]);

            // The unit is linked to the block through divisaoId, which must come back unchanged.
            int unidade = (int)(await Enviar(SCond(HttpMethod.Post, "units", new { divisaoId = bloco, nome = "U" + id.Substring(0, 6) })))["id"];
            var lida = await Enviar(SCond(HttpMethod.Get, $"units/{unidade}/"));
            Assert.Equal(("U" + id.Substring(0, 6), bloco), ((string)lida["nome"], (int)lida["divisaoId"]));

            // The person is linked to the new unit through pessoa_unidade, and the first link must
            // return that unit id.
            int pessoa = (int)(await Enviar(SCond(HttpMethod.Post, "people/", new { nome = "SCOND " + id, email = id + "@SCOND", tipo_pessoa = 2, responsavel = true, pessoa_unidade = new[] { new { unidade_id = unidade } } })))["id"];
            var pessoaLida = await Enviar(SCond(HttpMethod.Get, $"people/{pessoa}/"));
            Assert.Equal("SCOND " + id, (string)pessoaLida["nome"]);
            Assert.Equal(unidade, (int)pessoaLida["pessoa_unidade"][0]["unidade_id"]);

            string placa = "S" + id.Substring(0, 6);
            // The anonymous member placa takes its name from the local variable.
            int veiculo = (int)(await Enviar(SCond(HttpMethod.Post, $"person/{pessoa}/vehicles/", new { placa, marca = "VW", modelo = "GOL", cor = "PRATA", tipo = "CARRO" })))["id"];
            Assert.Equal(placa, (string)(await Enviar(SCond(HttpMethod.Get, $"person/{pessoa}/vehicles/{veiculo}/")))["placa"]);

            // The facial photo stored with PUT must be returned unchanged by the photo route.
            await Enviar(SCond(HttpMethod.Put, $"person/{pessoa}/facial/", new { base64 = "ZmFjZQ" + id }));
            Assert.Equal("ZmFjZQ" + id, (string)(await Enviar(SCond(HttpMethod.Get, $"person/{pessoa}/photo/")))["base64"]);

            // The visit is scheduled for tomorrow from 08:00 to 18:30. The visitor's name,
            // document and plate must all be returned by the schedule read.
            var dia = DateTime.Today.AddDays(1);
            var visita = await Enviar(SCond(HttpMethod.Post, "visitschedule/", new
            {
                observacao = "VISITA " + id, data_inicio = dia.ToString("yyyy-MM-dd"), data_fim = dia.ToString("yyyy-MM-dd"), hora_inicio = "08:00", hora_fim = "18:30",
                responsavel = pessoa.ToString(), unidade_id = unidade.ToString(), tipo = "VISITANTE", segunda = true,
                Visitante = new { nome = "JOSE", sobrenome = "SILVA", cpf = "12345678909", telefone = "1199", email = "jose@x", documento = "RG1", placa = "ABC1234" }
            }));
            var agenda = await Enviar(SCond(HttpMethod.Get, $"visitschedule/{(int)visita["id"]}/"));
            Assert.Equal(("VISITA " + id, "18:30", "JOSE", "ABC1234"), ((string)agenda["observacao"], (string)agenda["hora_fim"], (string)agenda["Visitante"]["nome"], (string)agenda["Visitante"]["placa"]));
            Assert.Equal(("08:00", "RG1"), ((string)agenda["hora_inicio"], (string)agenda["Visitante"]["documento"]));
        }

        [Fact]
        public async Task V2_acionador_abre_porta_no_leitor_ControlID_da_linha_do_banco()
        {
            // The loop walks up from the test output folder until it finds the device script. If
            // the script is in no parent folder, GetDirectoryName reaches null and Path.Combine
            // throws.
            string script = Path.Combine(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(script, "stubs/devices/controlid/controlid_standin.py"))) script = Path.GetDirectoryName(script);
            script = Path.Combine(script, "stubs/devices/controlid/controlid_standin.py");
            // Binding port 0 picks a free port, which is then released for the Python script.
            var livre = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();

            // The script is started on that port with admin credentials and killed in finally even
            // when an assertion fails.
            using (var aparelho = Process.Start(new ProcessStartInfo("python3", $"{script} --port {porta} --user admin --password admin") { UseShellExecute = false }))
            {
                try
                {
                    var leitor = api.Salvar(new PRO_LeitorFacialDTO { Marca = "CONTROLID", Descricao = "CONTROLID " + ApiFixture.Unico(), Host = "127.0.0.1", Porta = porta.ToString(), Usuario = "admin", Senha = "admin" });
                    // The actuator points at this reader with Rele 2, and the check below expects
                    // portal_id "2" in the device log.
                    var acionador = api.Salvar(new APL_AcionadorDTO { Descricao = "PORTAO", TipoEquipamento = "Control ID - Leitor Facial", CodigoEquipamento = leitor.CodigoLeitor, Rele = 2 });
                    var aparelhoHttp = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{porta}/") };
                    // The loop polls up to 50 times, 100 ms apart (about five seconds), until the
                    // script answers any HTTP request.
                    for (int i = 0; i < 50; i++)
                    {
                        try { await aparelhoHttp.GetAsync(""); break; } catch (HttpRequestException) { await Task.Delay(100); }
                    }

                    var pedido = new HttpRequestMessage(HttpMethod.Post, $"api/v2/acionador/{acionador.CodigoAcionador}");
                    pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(await Login(api.Morador(), "1234"));
                    // The actuator route must answer with the text "true".
                    Assert.Equal("true", await (await http.SendAsync(pedido)).Content.ReadAsStringAsync());

                    // The test logs into the device for a session, loads its access_logs, and
                    // looks for an event "10" on portal 2.
                    string sessao = (string)JObject.Parse(await (await aparelhoHttp.PostAsync("login.fcgi", Json(new { login = "admin", password = "admin" }))).Content.ReadAsStringAsync())["session"];
                    var logs = JObject.Parse(await (await aparelhoHttp.PostAsync($"load_objects.fcgi?session={sessao}", Json(new { @object = "access_logs" }))).Content.ReadAsStringAsync());
                    Assert.Contains(logs["access_logs"], l => (string)l["event"] == "10" && (string)l["portal_id"] == "2");
                }
                finally { aparelho.Kill(); }
            }
        }

        [Fact]
        public async Task V2_convidados_de_todas_as_unidades_so_para_o_sindico()
        {
            // The resident is promoted to "SINDICO" and saved before logging in, while a plain new
            // resident's token must get 404 on the same route.
            var sindico = api.Morador();
            sindico.TipoPessoa = "SINDICO";
            api.Salvar(sindico);
            // The period is sent as request headers.
            var periodo = new[] { ("pDataHoraInicial", "2024-01-01"), ("pDataHoraFinal", "2024-01-02") };
            Assert.Equal(HttpStatusCode.NotFound, await V2(HttpMethod.Get, "api/v2/convidado/sindico", await Login(api.Morador(), "1234"), periodo));
            Assert.Equal(HttpStatusCode.OK, await V2(HttpMethod.Get, "api/v2/convidado/sindico", await Login(sindico, "1234"), periodo));
        }

        [Fact]
        public async Task V2_pessoa_de_outra_unidade_nao_e_excluida()
        {
            // The other resident is moved to IDScondUnidade 102, while the logged-in and target
            // residents stay in 101. Deleting across units must give 400, and within the unit 200.
            var outra = api.Morador();
            outra.IDScondUnidade = 102;
            api.Salvar(outra);
            string token = await Login(api.Morador(), "1234");
            Assert.Equal(HttpStatusCode.BadRequest, await V2(HttpMethod.Delete, "api/v2/pessoa", token, ("codigoPessoa", outra.CodigoPessoa.ToString())));
            Assert.Equal(HttpStatusCode.OK, await V2(HttpMethod.Delete, "api/v2/pessoa", token, ("codigoPessoa", api.Morador().CodigoPessoa.ToString())));
        }

        [Fact]
        public async Task V2_pessoa_de_outra_unidade_nao_e_lida()
        {
            var outra = api.Morador();
            outra.IDScondUnidade = 102;
            api.Salvar(outra);
            string token = await Login(api.Morador(), "1234");
            Assert.Equal(HttpStatusCode.BadRequest, await V2(HttpMethod.Get, "api/v2/pessoa/porId", token, ("codigoPessoa", outra.CodigoPessoa.ToString())));
            Assert.Equal(HttpStatusCode.OK, await V2(HttpMethod.Get, "api/v2/pessoa/porId", token, ("codigoPessoa", api.Morador().CodigoPessoa.ToString())));
        }

        [Fact]
        public async Task V2_veiculo_de_outra_unidade_nao_e_excluido()
        {
            // Both vehicles share IDScondBloco 1 and differ only in Unidade, a unique text against
            // "101", so Unidade decides the refusal.
            var outro = api.Salvar(new APL_VeiculoDTO { Placa = "OUT1234", Unidade = ApiFixture.Unico(), IDScondBloco = 1 });
            var meu = api.Salvar(new APL_VeiculoDTO { Placa = "MEU1234", Unidade = "101", IDScondBloco = 1 });
            string token = await Login(api.Morador(), "1234");
            Assert.Equal(HttpStatusCode.BadRequest, await V2(HttpMethod.Delete, "api/v2/veiculo", token, ("pCodigoVeiculo", outro.CodigoVeiculo.ToString())));
            Assert.Equal(HttpStatusCode.OK, await V2(HttpMethod.Delete, "api/v2/veiculo", token, ("pCodigoVeiculo", meu.CodigoVeiculo.ToString())));
        }

        [Fact]
        public async Task V2_bicicleta_de_outra_unidade_nao_e_excluida()
        {
            var outra = api.Salvar(new APL_BicicletaDTO { Marca = "CALOI", Unidade = ApiFixture.Unico(), IDScondBloco = 1 });
            var minha = api.Salvar(new APL_BicicletaDTO { Marca = "CALOI", Unidade = "101", IDScondBloco = 1 });
            string token = await Login(api.Morador(), "1234");
            Assert.Equal(HttpStatusCode.BadRequest, await V2(HttpMethod.Delete, "api/v2/bicicleta", token, ("pCodigoBicicleta", outra.CodigoBicicleta.ToString())));
            Assert.Equal(HttpStatusCode.OK, await V2(HttpMethod.Delete, "api/v2/bicicleta", token, ("pCodigoBicicleta", minha.CodigoBicicleta.ToString())));
        }

        [Fact]
        public async Task V2_pet_de_outra_unidade_nao_e_excluido()
        {
            var outro = api.Salvar(new APL_PetDTO { Nome = "REX", Unidade = ApiFixture.Unico(), IDScondBloco = 1 });
            var meu = api.Salvar(new APL_PetDTO { Nome = "REX", Unidade = "101", IDScondBloco = 1 });
            string token = await Login(api.Morador(), "1234");
            Assert.Equal(HttpStatusCode.BadRequest, await V2(HttpMethod.Delete, "api/v2/pet", token, ("pCodigoPet", outro.CodigoPet.ToString())));
            Assert.Equal(HttpStatusCode.OK, await V2(HttpMethod.Delete, "api/v2/pet", token, ("pCodigoPet", meu.CodigoPet.ToString())));
        }

        [Fact]
        public async Task V2_registros_de_outra_unidade_nao_sao_alterados()
        {
            // outra is moved to unit 102, while minha and the logged-in resident stay in 101.
            var (outra, minha) = (api.Morador(), api.Morador());
            outra.IDScondUnidade = 102;
            api.Salvar(outra);
            string unidade = ApiFixture.Unico();
            var veiculos = (api.Salvar(new APL_VeiculoDTO { Placa = "OUT1234", Unidade = unidade, IDScondBloco = 1 }), api.Salvar(new APL_VeiculoDTO { Placa = "MEU1234", Unidade = "101", IDScondBloco = 1 }));
            var bicicletas = (api.Salvar(new APL_BicicletaDTO { Marca = "CALOI", Unidade = unidade, IDScondBloco = 1 }), api.Salvar(new APL_BicicletaDTO { Marca = "CALOI", Unidade = "101", IDScondBloco = 1 }));
            var pets = (api.Salvar(new APL_PetDTO { Nome = "REX", Unidade = unidade, IDScondBloco = 1 }), api.Salvar(new APL_PetDTO { Nome = "REX", Unidade = "101", IDScondBloco = 1 }));
            string token = await Login(api.Morador(), "1234");
            // Each entry holds the route, the JSON key field, the code of the other unit's record
            // and the code of the own record. Every route is tried with both codes.
            foreach (var (rota, codigo, deOutra, meu) in new (string, string, int, int)[] {
                ("api/v2/pessoa/morador", "CodigoPessoa", outra.CodigoPessoa, minha.CodigoPessoa), ("api/v2/pessoa/imagem", "CodigoReferencia", outra.CodigoPessoa, minha.CodigoPessoa),
                ("api/v2/veiculo", "CodigoVeiculo", veiculos.Item1.CodigoVeiculo, veiculos.Item2.CodigoVeiculo), ("api/v2/veiculo/imagem", "CodigoReferencia", veiculos.Item1.CodigoVeiculo, veiculos.Item2.CodigoVeiculo),
                ("api/v2/bicicleta", "CodigoBicicleta", bicicletas.Item1.CodigoBicicleta, bicicletas.Item2.CodigoBicicleta), ("api/v2/bicicleta/imagem", "CodigoReferencia", bicicletas.Item1.CodigoBicicleta, bicicletas.Item2.CodigoBicicleta),
                ("api/v2/pet", "CodigoPet", pets.Item1.CodigoPet, pets.Item2.CodigoPet), ("api/v2/pet/imagem", "CodigoReferencia", pets.Item1.CodigoPet, pets.Item2.CodigoPet) })
                foreach (var (registro, esperado) in new[] { (deOutra, HttpStatusCode.BadRequest), (meu, HttpStatusCode.OK) })
                {
                    // The JSON is built as text so the key's name can vary, e.g. {"CodigoVeiculo":
                    // 42, "Nome": "NOVO", "Base64": "AAAA"}.
                    var pedido = new HttpRequestMessage(HttpMethod.Put, rota) { Content = new StringContent($"{{\"{codigo}\": {registro}, \"Nome\": \"NOVO\", \"Base64\": \"AAAA\"}}", Encoding.UTF8, "application/json") };
                    pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(token);
                    // The route is part of both tuples, so a failing assertion names the route.
                    Assert.Equal((rota, esperado), (rota, (await http.SendAsync(pedido)).StatusCode));
                }
        }
    }
}
