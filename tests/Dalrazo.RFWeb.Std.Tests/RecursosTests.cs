using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Dalrazo.RFWeb.Std.Tests;

public class RecursosTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly WebApplicationFactory<Program> factoria;

    public RecursosTests(WebApplicationFactory<Program> p_factoria) => factoria = p_factoria;

    [Fact]
    public async Task ScriptDeRecursosConClavesPrincipalesYAnidadas()
    {
        var v_script = await factoria.CreateClient().GetStringAsync("/getresources?lang=es");

        Assert.StartsWith("var Resources=function(){", v_script);
        Assert.Contains("r.button_accept='Aceptar';", v_script);
        Assert.Contains("r.PantallaRecepcion.boton.Confirmar='Confirmar';", v_script);
        Assert.Single(Regex.Matches(v_script, @"^r\.PantallaRecepcion\.DialogoLotesUbicaciones=\{\};", RegexOptions.Multiline));
    }
}
