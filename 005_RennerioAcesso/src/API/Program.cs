/*
 * Entry point that builds and runs the ASP.NET Core host. CreateDefaultBuilder sets up
 * configuration and logging, ConfigureWebHostDefaults adds the web server, Startup supplies
 * services and the request pipeline, and Run blocks until shutdown.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

namespace Rennerio.Acesso.API
{
    public class Program
    {
        public static void Main(string[] args)
        {
            CreateHostBuilder(args).Build().Run();
        }

        /// <summary>
        /// Kept as a public static method with this name because ASP.NET Core tooling looks it up
        /// to build the host without running Main.
        /// </summary>
        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    webBuilder.UseStartup<Startup>();
                });
    }
}
