/*
 * Sets up the web API host: JWT bearer authentication, controllers with Newtonsoft JSON, Swagger
 * with a Bearer scheme, an open CORS policy, and NHibernate on SQL Server. The connection string
 * comes from configuration or a default, and is replaced by a line read from a local file when
 * that file exists, decoded by Traduz and Base64Decode. One session factory is built at start-up
 * and kept as a singleton, while each request gets its own session and scoped business classes
 * that share it. Configure then orders the middleware so routing runs before authentication and
 * authorization, and endpoints map last.
 */
using Rennerio.Acesso.API.Integracao;
using Rennerio.Acesso.API.Negocios;
using Rennerio.Acesso.API.Negocios.Hibrido;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Impl;
using NHibernate.Tool.hbm2ddl;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Rennerio.Acesso.API
{
    public class Startup
    {
        // QueryOver's string.Contains (reports, name and plate searches) as LIKE '%x%'; registered once per process.
        static Startup()
        {
            NHibernate.Impl.ExpressionProcessor.RegisterCustomMethodCall(() => "".Contains(""), m => NHibernate.Criterion.Restrictions.Like(
                NHibernate.Impl.ExpressionProcessor.FindMemberProjection(m.Object).AsProjection(), (string)NHibernate.Impl.ExpressionProcessor.FindValue(m.Arguments[0]), NHibernate.Criterion.MatchMode.Anywhere));
        }

        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {

            // Both defaults name "Bearer", which is the scheme AddJwtBearer registers, so
            // [Authorize] endpoints validate and challenge with JWT.
            services.AddAuthentication(opt => {
                opt.DefaultAuthenticateScheme = "Bearer";
                opt.DefaultChallengeScheme = "Bearer";
            })
            .AddJwtBearer(options =>
               {
                   // These Jwt settings must match the ones AutenticacaoNegocios signs with, or
                   // every token it issues fails validation.
                   options.TokenValidationParameters = new TokenValidationParameters
                   {
                       ValidateIssuer = true,
                       ValidateAudience = true,
                       ValidateLifetime = true,
                       ValidateIssuerSigningKey = true,
                       ValidIssuer = Configuration["Jwt:Issuer"],
                       ValidAudience = Configuration["Jwt:Audience"],
                       IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(Configuration["Jwt:Key"]))
                   };
               });

            // ZKTecoController.cdata reads the request body synchronously.
            services.Configure<Microsoft.AspNetCore.Server.Kestrel.Core.KestrelServerOptions>(o => o.AllowSynchronousIO = true);

            services.AddControllers();
            // This call adds the Newtonsoft formatter to the controllers; DefaultContractResolver
            // keeps property names as declared instead of camel-casing them.
            services.AddControllers()
            .AddNewtonsoftJson(p =>
            {
                // Reference loops are written out rather than raising an error.
                p.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Serialize;
                p.SerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver();
            });

            services.AddSwaggerGen(c =>
            {
                // The document name "v1" is what the UI endpoint path in Configure points at.
                c.SwaggerDoc("v1", new Microsoft.OpenApi.Models.OpenApiInfo { Title = "Rennerio Acesso API - 2.4.8", Version = "v2", });


                // Configura o Swagger para usar o JWT
                c.AddSecurityDefinition("Bearer", new Microsoft.OpenApi.Models.OpenApiSecurityScheme
                {
                    Name = "Authorization",
                    Type = Microsoft.OpenApi.Models.SecuritySchemeType.ApiKey,
                    Scheme = "Bearer",
                    BearerFormat = "JWT",
                    In = Microsoft.OpenApi.Models.ParameterLocation.Header,
                    Description = "JWT Authorization header using the Bearer scheme."
                });

                // Applies the Bearer scheme to every operation, so the Swagger UI sends the
                // entered token on all calls.
                c.AddSecurityRequirement(new Microsoft.OpenApi.Models.OpenApiSecurityRequirement {
            {
                new Microsoft.OpenApi.Models.OpenApiSecurityScheme
                {
                    Reference = new Microsoft.OpenApi.Models.OpenApiReference
                    {
                        Type = Microsoft.OpenApi.Models.ReferenceType.SecurityScheme,
                        Id = "Bearer"
                    }
                }
            , new string[] { }
                }});
            });

            // The policy name "AllowAll" is what Configure passes to UseCors.
            services.AddCors(options =>
            {
                options.AddPolicy("AllowAll",
                    builder =>
                    {
                        builder
                                .AllowAnyOrigin()
                                .AllowAnyHeader()
                                .AllowAnyMethod();
                    });
            });

            string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\Rennerio\RennerioProcessador\Rennerio.bwd";
            // The configured "RennerioAcesso" connection string wins over the default only when no
            // file exists at path.
            string connection = Configuration.GetConnectionString("RennerioAcesso") ?? "Data Source=localhost, 1433;Initial Catalog=RENNERIO-ACESSO;Persist Security Info=True;User ID=sa;Password=<password>;Connection Timeout=30;";
            // When the file exists, its third line replaces any configured value; a file with
            // fewer than three lines throws here and stops start-up.
            if (File.Exists(path))
            {
                string[] lines = System.IO.File.ReadAllLines(path);
                // If Traduz fails it returns an empty string, and the session factory is then
                // built with an empty connection string.
                connection = Startup.Traduz(lines[2]).Replace("RENNERIO-ACESSO", "RENNERIO-ACESSO");
            }
            ISessionFactory _sessionFactory = InitializeSession(connection);
            services.AddSingleton(_sessionFactory);
            // One session per request scope, opened from the shared factory; every scoped business
            // class in the same request receives this same session.
            services.AddScoped<NHibernate.ISession>(factory => _sessionFactory.OpenSession());
            services.AddScoped<AcionadorNegocios>();
            services.AddScoped<AutenticacaoNegocios>();
            services.AddScoped<BicicletaNegocios>();
            services.AddScoped<ConvidadoNegocios>();
            services.AddScoped<MuralNegocios>();
            services.AddScoped<EncomendaNegocios>();
            services.AddScoped<PessoaNegocios>();
            services.AddScoped<ImagemNegocios>();
            services.AddScoped<PetNegocios>();
            services.AddScoped<ReservaAreaComumNegocios>();
            services.AddScoped<VeiculosNegocios>();
            services.AddScoped<AreaComumNegocios>();
            services.AddScoped<RelatorioNegocios>();
            services.AddScoped<ArmarioNegocios>();

            /*
             * APIs do híbrido
             */

            services.AddScoped<AtendimentosService>();
            
        }

        /// <summary>
        /// Builds the factory from driver, dialect and connection settings plus all mapped classes;
        /// with hbm2ddl.auto set to update, building it also updates the database schema to match
        /// the mappings.
        /// </summary>
        private ISessionFactory InitializeSession(string connectionString)
        {
            try
            {
                NHibernate.Cfg.Configuration cfg = new NHibernate.Cfg.Configuration();
                cfgPropertiesAdd(cfg, "connection.provider", typeof(NHibernate.Connection.DriverConnectionProvider));
                cfgPropertiesAdd(cfg, "dialect", typeof(NHibernate.Dialect.MsSql2012Dialect));
                cfgPropertiesAdd(cfg, "connection.driver_class", typeof(NHibernate.Driver.SqlClientDriver));
                cfgPropertiesAdd(cfg, "connection.connection_string", connectionString);
                cfgPropertiesAdd(cfg, "command_timeout", "5000");
                cfgPropertiesAdd(cfg, "show_sql", "false");
                cfgPropertiesAdd(cfg, "hbm2ddl.auto", "update");
                cfgPropertiesAdd(cfg, "connection.isolation", "ReadCommitted");
                cfg.AddMapping(retornaHbmMapping());
                return cfg.BuildSessionFactory();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A setting of the same name in appsettings.json (e.g. "dialect") names the type to use
        /// instead of the one given here.
        /// </summary>
        private void cfgPropertiesAdd(NHibernate.Cfg.Configuration cfg, string property, Type type)
        {
            // Properties is a dictionary, so adding the same property name twice throws; each name
            // may be set only once per configuration.
            cfg.Properties.Add(property, Configuration[property] ?? type.AssemblyQualifiedName);
        }
        /// <summary>
        /// Unlike the Type overload, the given value is used as is, without checking configuration.
        /// </summary>
        private void cfgPropertiesAdd(NHibernate.Cfg.Configuration cfg, string property, string value)
        {
            cfg.Properties.Add(property, value);
        }
        /// <summary>
        /// Every exported type in the assembly of ADM_ParametroMap is offered to the mapper, so a
        /// new public map class in that assembly is picked up without being listed here.
        /// </summary>
        private HbmMapping retornaHbmMapping()
        {
            ModelMapper modelMapper = new ModelMapper();
            modelMapper.AddMappings(typeof(ADM_ParametroMap).Assembly.ExportedTypes);
            return modelMapper.CompileMappingForAllExplicitlyAddedEntities();
        }
        /// <summary>
        /// Splits on '&amp;', drops the last element, takes the rest in reverse order as decimal
        /// byte values, reads those bytes as UTF-8 and Base64-decodes the result. For
        /// "a&amp;b&amp;c&amp;" the split gives four parts, i is 2, and bytes come from parts 2, 1,
        /// then 0.
        /// </summary>
        public static string Traduz(string pString)
        {
            string retorno = "";
            try
            {
                string[] array = pString.Split('&');
                int i = array.Length - 2;
                List<byte> bytes = new List<byte>();
                for (int y = i; y >= 0; y--)
                {
                    // Convert.ToByte throws on text that is not a number from 0 to 255; the catch
                    // below turns that into an empty result.
                    bytes.Add(Convert.ToByte(array[y]));
                }
                if (bytes != null)
                {
                    retorno = Startup.Base64Decode(new UTF8Encoding().GetString(bytes.ToArray()));
                }
            }
            catch (Exception ex)
            {
                // Failures, including bad Base64, are only printed, and the method returns "".
                Console.WriteLine(ex.Message);
            }
            return retorno;
        }
        public static string Base64Decode(string pString)
        {
            // FromBase64String throws FormatException on invalid input; callers other than Traduz
            // get that exception.
            var base64EncodedBytes = System.Convert.FromBase64String(pString);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            app.UseCors("AllowAll");

            // Enable middleware to serve generated Swagger as a JSON endpoint.
            app.UseSwagger();

            // Enable middleware to serve swagger-ui (HTML, JS, CSS, etc.),
            // specifying the Swagger JSON endpoint.
            app.UseSwaggerUI(c =>
            {
                c.SwaggerEndpoint("/swagger/v1/swagger.json", "Rennerio.Acesso.API v2");
            });

            // Routing must come before authentication and authorization so they see the selected
            // endpoint, and UseEndpoints must follow them.
            app.UseRouting();
            
            app.UseAuthentication();
            app.UseAuthorization();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
        }
    }
}
