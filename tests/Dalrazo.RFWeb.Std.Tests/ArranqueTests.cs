using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Dalrazo.RFWeb.Std.Tests;

public class ArranqueTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly HttpClient cliente;

    public ArranqueTests(WebApplicationFactory<Program> p_factoria)
    {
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
    }
}
