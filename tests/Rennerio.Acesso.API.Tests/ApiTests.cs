/*
 * One test per controller group of the API (005), each through the real Startup and the database stand-in.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rennerio.Acesso.Classes;
using Xunit;

namespace Rennerio.Acesso.API.Tests
{
    public class ApiTests : IClassFixture<ApiFixture>
    {
        private readonly ApiFixture api;
        private readonly HttpClient http;

        public ApiTests(ApiFixture api)
        {
            this.api = api;
            http = api.CreateClient();
        }

        private static StringContent Json(object corpo) =>
            new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json");

        private async Task<string> Login(APL_PessoaDTO morador, string senha)
        {
            var resposta = await http.PostAsync("api/v2/autenticacao/login", Json(new { Usuario = morador.Email.ToLowerInvariant(), Senha = senha }));
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            return (string)JObject.Parse(await resposta.Content.ReadAsStringAsync())["Token"];
        }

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
            Assert.Contains("/api/v2/autenticacao/login", await resposta.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task V2_login_da_token_Bearer_que_abre_endpoint_Authorize()
        {
            var morador = api.Morador();
            string token = await Login(morador, "1234");
            Assert.StartsWith("Bearer ", token);

            Assert.Equal(HttpStatusCode.Unauthorized, (await http.GetAsync("api/v2/autenticacao/dadosUsuario")).StatusCode);

            var pedido = new HttpRequestMessage(HttpMethod.Get, "api/v2/autenticacao/dadosUsuario");
            pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(token);
            var resposta = await http.SendAsync(pedido);
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Equal(morador.Nome, (string)JObject.Parse(await resposta.Content.ReadAsStringAsync())["Nome"]);
        }

        [Fact]
        public async Task V2_login_com_senha_errada_e_recusado()
        {
            var morador = api.Morador();
            var resposta = await http.PostAsync("api/v2/autenticacao/login", Json(new { Usuario = morador.Email, Senha = "errada" }));
            Assert.Equal(HttpStatusCode.Unauthorized, resposta.StatusCode);
        }

        [Fact]
        public async Task V2_mural_lista_os_avisos_ativos_ao_morador()
        {
            var aviso = api.Salvar(new APT_MuralDTO { Titulo = "AVISO " + ApiFixture.Unico(), Mensagem = "Manutenção", Ativo = true, DataHora = DateTime.Now, DataExpiracao = DateTime.Now.AddDays(1) });
            var vencido = api.Salvar(new APT_MuralDTO { Titulo = "VENCIDO " + ApiFixture.Unico(), Mensagem = "Antigo", Ativo = true, DataHora = DateTime.Now, DataExpiracao = DateTime.Now.AddDays(-1) });
            string token = await Login(api.Morador(), "1234");

            var pedido = new HttpRequestMessage(HttpMethod.Get, "api/v2/mural");
            pedido.Headers.Authorization = AuthenticationHeaderValue.Parse(token);
            string corpo = await (await http.SendAsync(pedido)).Content.ReadAsStringAsync();
            Assert.Contains(aviso.Titulo, corpo);
            Assert.DoesNotContain(vencido.Titulo, corpo);
        }

        [Fact]
        public async Task Universal_login_grava_token_do_aplicativo()
        {
            var morador = api.Morador("abcd");
            var pedido = new HttpRequestMessage(HttpMethod.Get, "universal/Login/");
            pedido.Headers.Add("pTokenAPI", "<API_TOKEN>");
            pedido.Headers.Add("pUsuario", morador.Email);
            pedido.Headers.Add("pSenha", "abcd");
            var resposta = await http.SendAsync(pedido);
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);

            using (var sessao = api.Fabrica.OpenSession())
            {
                var gravado = sessao.Get<APL_PessoaDTO>(morador.CodigoPessoa);
                Assert.Equal(32, gravado.Token.Length);
                Assert.Contains(gravado.Token, await resposta.Content.ReadAsStringAsync());
            }
        }

        [Fact]
        public async Task Interno_cria_e_le_pessoa()
        {
            string nome = "PESSOA " + ApiFixture.Unico();
            var criada = await http.PostAsync("WebAPI/Interno/cliente/1/pessoa/", Json(new { Nome = nome, Unidade = "202", Bloco = "B", TipoCadastro = "MORADOR" }));
            Assert.Equal(HttpStatusCode.OK, criada.StatusCode);
            int codigo = int.Parse(await criada.Content.ReadAsStringAsync());

            var lida = JArray.Parse(await http.GetStringAsync($"WebAPI/Interno/cliente/1/pessoa/{codigo}/"));
            Assert.Equal(nome, (string)lida.Single()["Nome"]);
        }

        [Fact]
        public async Task SCond_contas_exige_token_e_devolve_o_condominio()
        {
            var parametro = api.Parametro();
            Assert.Equal(HttpStatusCode.Unauthorized, (await http.GetAsync("accounts/")).StatusCode);

            var pedido = new HttpRequestMessage(HttpMethod.Get, "accounts/");
            pedido.Headers.Add("token", "YOUR_API_TOKEN");
            var contas = JObject.Parse(await (await http.SendAsync(pedido)).Content.ReadAsStringAsync());
            Assert.Equal(parametro.NomeCliente, (string)contas["contas"][0]["nome"]);
        }

        [Fact]
        public async Task ControlID_dao_de_leitor_facial_grava_acesso()
        {
            api.Parametro();
            string serial = ApiFixture.Unico();
            var leitor = api.Salvar(new PRO_LeitorFacialDTO { Marca = "CONTROLID", Descricao = "PORTARIA " + serial, Serial = serial, Host = "127.0.0.1", Porta = "80" });
            var morador = api.Morador();

            var notificacao = new
            {
                object_changes = new[] { new { @object = "access_logs", type = "inserted", values = new { id = "1", time = "1700000000", @event = "7", device_id = serial, user_id = morador.CodigoPessoa.ToString(), portal_id = "1" } } },
                device_id = serial
            };
            var resposta = await http.PostAsync("api/notification/dao", Json(notificacao));
            Assert.True(resposta.IsSuccessStatusCode);

            var acesso = UltimoAcesso(leitor.CodigoLeitor, morador.CodigoPessoa);
            Assert.NotNull(acesso);
            Assert.Equal("Acesso autorizado", acesso.Observacao);
            Assert.Equal(morador.Nome, acesso.NomePessoa);
        }

        [Fact]
        public async Task ZKTeco_cdata_rtlog_grava_acesso()
        {
            string serial = ApiFixture.Unico();
            var leitor = api.Salvar(new PRO_LeitorFacialDTO { Marca = "ZKTECO", Descricao = "ZK " + serial, Serial = serial, Host = "127.0.0.1", Porta = "80", UltimoAcesso = new DateTime(2000, 1, 1) });
            var morador = api.Morador();

            string linha = $"time={DateTime.Now:yyyy-MM-dd HH:mm:ss}\tpin={morador.CodigoPessoa}\tcardno=0\teventaddr=1\tevent=0\tinout=0\tverifytype=15\tindex=1\tmode=0\teventmask=0\ttemperature=0\ttermalTemp=0";
            var resposta = await http.PostAsync($"iclock/cdata?SN={serial}&table=rtlog", new StringContent(linha));
            Assert.Equal("ok", await resposta.Content.ReadAsStringAsync());

            var acesso = UltimoAcesso(leitor.CodigoLeitor, morador.CodigoPessoa);
            Assert.NotNull(acesso);
            Assert.Equal("ZkTeco - Facial", acesso.TipoEquipamento);
        }
    }
}
