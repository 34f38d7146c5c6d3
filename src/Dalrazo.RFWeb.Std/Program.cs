/*
 * Starts the web host with default builder settings and the Arranque startup class, and exposes
 * CreateHostBuilder so tests can build the same host.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std
{
    public class Program
    {
        public static void Main(string[] args) => CreateHostBuilder(args).Build().Run();

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(p_webBuilder => p_webBuilder.UseStartup<Arranque>());
    }
}
