/*
 * Hosts the API's own Startup (Program.CreateHostBuilder) in memory with its appsettings.json, so every request
 * goes through the real JWT, MVC and NHibernate-per-request set-up against the database stand-in on
 * 127.0.0.1:1433 (stubs/database/start.sh). Data is seeded through the application's own ISessionFactory.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.API.Tests
{
    public class ApiFixture : WebApplicationFactory<Program>
    {
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            // Startup allows synchronous body reads on Kestrel (ZKTeco cdata); the in-memory server gets the same.
            builder.ConfigureServices(s => s.Configure<TestServerOptions>(o => o.AllowSynchronousIO = true));
        }

        public ISessionFactory Fabrica => Services.GetRequiredService<ISessionFactory>();

        public T Salvar<T>(T objeto)
        {
            using (var sessao = Fabrica.OpenSession())
            {
                sessao.SaveOrUpdate(objeto);
                sessao.Flush();
            }
            return objeto;
        }

        public ADM_ParametroDTO Parametro()
        {
            using (var sessao = Fabrica.OpenSession())
            {
                var parametro = sessao.QueryOver<ADM_ParametroDTO>().List().FirstOrDefault();
                if (parametro != null) return parametro;
            }
            return Salvar(new ADM_ParametroDTO { NomeCliente = "CONDOMINIO TESTE" });
        }

        public static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();

        public APL_PessoaDTO Morador(string senha = "1234")
        {
            var id = Unico();
            return Salvar(new APL_PessoaDTO
            {
                Nome = "MORADOR " + id,
                Email = id + "@TESTE",
                Senha = senha,
                Bloco = "A",
                Unidade = "101",
                IDScondBloco = 1,
                IDScondUnidade = 101,
                TipoPessoa = "Titular",
            });
        }
    }
}
