/*
 * Drives the login flow against the shared back-end host. Successful form and URL logins redirect
 * to /Menu with a cookie; wrong or empty passwords and an unreachable back-end do not, and logout
 * ends the session. AssertRedirige strips the test host's origin from Location, so absolute and
 * relative redirects compare alike. Each test makes fresh clients, so cookies never carry over
 * between tests.
 */
using System.Net;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;
using static Dalrazo.RFWeb.Std.Tests.BackEndFixture;

namespace Dalrazo.RFWeb.Std.Tests;

[Collection("BackEnd")]
public class LoginTests
{
    private readonly BackEndFixture backEnd;
    private readonly WebApplicationFactory<Program> aplicacion;

    public LoginTests(BackEndFixture p_backEnd)
    {
        backEnd = p_backEnd;
        aplicacion = p_backEnd.Aplicacion;
    }

    internal static void AssertRedirige(HttpResponseMessage p_respuesta, string p_destino)
    {
        Assert.Equal(HttpStatusCode.Redirect, p_respuesta.StatusCode);
        Assert.Equal(p_destino, p_respuesta.Headers.Location!.OriginalString.Replace("http://localhost", ""));
    }

    [Fact]
    public async Task EntraYVaAlMenu()
    {
        var v_cliente = Cliente(aplicacion);
        var v_respuesta = await Entra(v_cliente, "almacen", "almacen1");

        AssertRedirige(v_respuesta, "/Menu");
        Assert.Contains(v_respuesta.Headers.GetValues("Set-Cookie"), p_cookie => p_cookie.StartsWith(".AspNetCore.Cookies="));
        // The client keeps the cookie, so a signed-in request to the root also goes to /Menu.
        AssertRedirige(await v_cliente.GetAsync("/"), "/Menu");

        // The cookie's ticket holds no claim with the password.
        var v_cookie = v_respuesta.Headers.GetValues("Set-Cookie").First().Split(';')[0][".AspNetCore.Cookies=".Length..];
        var v_ticket = aplicacion.Services.GetRequiredService<IOptionsMonitor<CookieAuthenticationOptions>>()
                                          .Get(CookieAuthenticationDefaults.AuthenticationScheme).TicketDataFormat.Unprotect(v_cookie);
        Assert.DoesNotContain(v_ticket!.Principal.Claims, p_claim => p_claim.Value.Contains("almacen1"));

        // A password with form-encoding characters reaches the back-end as typed.
        var v_especial = Cliente(aplicacion);
        // The password travels form-encoded. Reaching /Menu afterwards shows the back-end got it
        // unchanged, which needs the app to encode it correctly in its own form body.
        await Entra(v_especial, "operario", "p&s+w=1%");
        AssertRedirige(await v_especial.GetAsync("/"), "/Menu");
    }

    [Fact]
    public async Task ContrasenaErroneaNoDaCookie()
    {
        var v_cliente = Cliente(aplicacion);
        var v_respuesta = await Entra(v_cliente, "almacen", "otra");

        Assert.False(v_respuesta.Headers.Contains("Set-Cookie"));
        AssertRedirige(await v_cliente.GetAsync("/Menu"), "/Login?ReturnUrl=%2FMenu");
    }

    [Fact]
    public async Task BackEndCaidoLlevaALogout()
    {
        // Nothing listens on a freshly freed port, so back-end calls fail to connect; login then
        // redirects to /Login/Logout, which in turn leads to /Login.
        using var v_aplicacion = backEnd.NuevaAplicacion($"http://127.0.0.1:{PuertoLibre()}/");
        var v_cliente = Cliente(v_aplicacion);

        AssertRedirige(await Entra(v_cliente, "almacen", "almacen1"), "/Login/Logout");
        AssertRedirige(await v_cliente.GetAsync("/Login/Logout"), "/Login");
    }

    [Fact]
    public async Task EntraPorUrl()
    {
        var v_cliente = Cliente(aplicacion);

        AssertRedirige(await v_cliente.GetAsync("/Login/ParamLogin?user=warehouse&pass=warehouse1&db=PRUEBAS"), "/Menu");
        AssertRedirige(await v_cliente.GetAsync("/"), "/Menu");
        // An empty pass sends to /Login/Logout even though this client already holds a session.
        AssertRedirige(await v_cliente.GetAsync("/Login/ParamLogin?user=warehouse&pass=&db=PRUEBAS"), "/Login/Logout");

        var v_especial = Cliente(aplicacion);
        // This is the same special password, percent-encoded in the query string; reaching /Menu
        // shows it arrives intact.
        await v_especial.GetAsync("/Login/ParamLogin?user=operario&pass=p%26s%2Bw%3D1%25&db=PRUEBAS");
        AssertRedirige(await v_especial.GetAsync("/"), "/Menu");
    }

    [Fact]
    public async Task SalirBorraLaCookie()
    {
        var v_cliente = await ClienteConSesion(aplicacion, "almacen", "almacen1");

        AssertRedirige(await v_cliente.GetAsync("/Login/Logout"), "/Login");
        AssertRedirige(await v_cliente.GetAsync("/Menu"), "/Login?ReturnUrl=%2FMenu");
    }

    [Fact]
    public async Task PantallaSinSesionVaALogin()
    {
        // The return URL keeps the full path with its slashes percent-encoded.
        AssertRedirige(await Cliente(aplicacion).GetAsync("/Etiquetas/EAN13"), "/Login?ReturnUrl=%2FEtiquetas%2FEAN13");
    }
}
