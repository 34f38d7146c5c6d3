/*
 * Exercises the host built from Program with no back-end behind it. An anonymous request for a
 * module screen redirects to login with its return URL, and a static stylesheet is served. The
 * customer part's SignatureController also wins both default routing and its own route over the
 * standard controller. Redirects are not followed, so each Location can be checked.
 */
using System.Net;
using System.Reflection;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Routing.Matching;
using Dalrazo.RFWeb.Std.Utils;
using Xunit;

namespace Dalrazo.RFWeb.Std.Tests;

public class ArranqueTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly HttpClient cliente;

    public ArranqueTests(WebApplicationFactory<Program> p_factoria)
    {
        // With AllowAutoRedirect off, the 302 and its Location header stay visible instead of the
        // login page they point to.
        cliente = p_factoria.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
    }

    [Fact]
    public async Task ArrancaConRutasDeModulosYFicherosEstaticos()
    {
        var v_menu = await cliente.GetAsync("/Menu");
        Assert.Equal(HttpStatusCode.Redirect, v_menu.StatusCode);
        Assert.Equal("/Login?ReturnUrl=%2FMenu", v_menu.Headers.Location!.PathAndQuery);

        var v_css = await cliente.GetAsync("/site.css");
        Assert.Equal(HttpStatusCode.OK, v_css.StatusCode);
        Assert.Contains(".modal", await v_css.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task ParteClienteGanaElEmpateYRegistraSuRuta()
    {
        Assert.Equal("firma del cliente", await cliente.GetStringAsync("/Signature/Signature"));
        Assert.Equal("firma del cliente", await cliente.GetStringAsync("/Firma"));

        // Only the valid candidates of the best score take part in the tie.
        Endpoint Extremo(Type p_controlador) => new(null, new EndpointMetadataCollection(
            new ControllerActionDescriptor { ControllerTypeInfo = p_controlador.GetTypeInfo() }), p_controlador.FullName);
        var v_cliente = Extremo(typeof(SignatureController));
        // Scores 0, 0, 0, 1 plus the third candidate marked invalid below leave the standard
        // controller and v_cliente as the only valid candidates at the best score. The fourth,
        // though a client controller, has a worse score.
        var v_candidatos = new CandidateSet([Extremo(typeof(Modulos.Shared.SignatureController)), v_cliente, Extremo(typeof(SignatureController)), Extremo(typeof(SignatureController))],
                                            [new(), new(), new(), new()], [0, 0, 0, 1]);
        v_candidatos.SetValidity(2, false);
        var v_contexto = new DefaultHttpContext();
        await new SelectorAccion().SelectAsync(v_contexto, v_candidatos);
        // Assert.Same checks the instance, so picking the invalid third or the worse-scored fourth
        // candidate would fail even though they share v_cliente's controller type.
        Assert.Same(v_cliente, v_contexto.GetEndpoint());
    }
}
