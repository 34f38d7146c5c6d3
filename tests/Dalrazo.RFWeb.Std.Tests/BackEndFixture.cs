/*
 * Runs the BackEndApi server as a child dotnet process on a free loopback port and waits until it
 * answers. It also builds WebApplicationFactory hosts whose appSettings:apiRoute points at that
 * server. Tests in the BackEnd collection share one fixture, so they share one server and one
 * Aplicacion, and they use the static helpers to make non-redirecting clients and post the login
 * form. Dispose tears down the shared host and kills the process tree.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.RFWeb.Std.Configuracion;
using Xunit;

namespace Dalrazo.RFWeb.Std.Tests;

/// <summary>
/// Starts the back-end stand-in (stubs/BackEndApi) on a free 127.0.0.1 port and builds applications
/// whose apiRoute points at it.
/// </summary>
public sealed class BackEndFixture : IDisposable
{
    private readonly Process proceso;

    public string apiRoute { get; }

    /// <summary>The application with its apiRoute at the stand-in, shared by the tests.</summary>
    public WebApplicationFactory<Program> Aplicacion { get; }

    public BackEndFixture()
    {
        apiRoute = $"http://127.0.0.1:{PuertoLibre()}/";
        // Finds BackEndApi.dll by replacing the test project's path segment in the output
        // directory with stubs/BackEndApi, so both projects must build into parallel output
        // folders.
        var v_dll = Path.Combine(AppContext.BaseDirectory.Replace(Path.Combine("tests", "Dalrazo.RFWeb.Std.Tests"),
                                                                  Path.Combine("stubs", "BackEndApi")),
                                 "BackEndApi.dll");
        var v_inicio = new ProcessStartInfo("dotnet", $"\"{v_dll}\" --urls {apiRoute}");
        v_inicio.Environment["Logging__LogLevel__Default"] = "Warning";
        proceso = Process.Start(v_inicio)!;
        Aplicacion = NuevaAplicacion();
        using var v_cliente = new HttpClient();
        // Polls Usuarios/Actual until any HTTP response arrives, so a 401 still counts as ready.
        // Only a thrown exception, such as a refused connection, is retried, every 100 ms for up
        // to 200 retries. After that the exception escapes the constructor.
        for (int v_intento = 0; ; v_intento++)
        {
            try { v_cliente.GetAsync(apiRoute + "Usuarios/Actual").Wait(); return; }
            catch when (v_intento < 200) { Thread.Sleep(100); }
        }
    }

    public static int PuertoLibre()
    {
        // Binding port 0 lets the operating system choose an unused loopback port, which is read
        // back and released for the server to take.
        var v_escucha = new TcpListener(IPAddress.Loopback, 0);
        v_escucha.Start();
        int v_puerto = ((IPEndPoint)v_escucha.LocalEndpoint).Port;
        v_escucha.Stop();
        return v_puerto;
    }

    public WebApplicationFactory<Program> NuevaAplicacion(string? p_apiRoute = null, Action<AppSettings>? p_ajustes = null) =>
        new WebApplicationFactory<Program>().WithWebHostBuilder(p_builder =>
        {
            // This in-memory source overrides appSettings:apiRoute from the app's own
            // configuration; a null p_apiRoute keeps the fixture's server.
            p_builder.ConfigureAppConfiguration(p_config => p_config.AddInMemoryCollection(
                new Dictionary<string, string?> { ["appSettings:apiRoute"] = p_apiRoute ?? apiRoute }));
            // PostConfigure runs after every Configure of AppSettings, so p_ajustes adjusts the
            // settings on top of what configuration bound.
            if (p_ajustes != null)
                p_builder.ConfigureTestServices(p_servicios => p_servicios.PostConfigure(p_ajustes));
        });

    public static HttpClient Cliente(WebApplicationFactory<Program> p_aplicacion) =>
        p_aplicacion.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

    public static Task<HttpResponseMessage> Entra(HttpClient p_cliente, string p_usuario, string p_password) =>
        p_cliente.PostAsync("/Login/Login", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["user"] = p_usuario, ["password"] = p_password, ["db"] = "PRUEBAS"
        }));

    public static async Task<HttpClient> ClienteConSesion(WebApplicationFactory<Program> p_aplicacion, string p_usuario, string p_password)
    {
        var v_cliente = Cliente(p_aplicacion);
        await Entra(v_cliente, p_usuario, p_password);
        return v_cliente;
    }

    public void Dispose()
    {
        Aplicacion.Dispose();
        proceso.Kill(true);
        proceso.Dispose();
    }
}

[CollectionDefinition("BackEnd")]
public class BackEndCollection : ICollectionFixture<BackEndFixture>
{
}
