/*
 * Checks the JavaScript resource script served at /getresources and the line builder behind it.
 * Each resource key becomes a property path under r inside a Resources function, and a numeric key
 * segment turns its parent into an array. GestorRecursos supplies one in-memory resource so that
 * array rule is tested on its own.
 */
using System.Globalization;
using System.Resources;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Dalrazo.RFWeb.Std.Utils;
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
        // Multiline anchors the pattern at each line start; a single match means the nested object
        // is declared only once in the script.
        Assert.Single(Regex.Matches(v_script, @"^r\.PantallaRecepcion\.DialogoLotesUbicaciones=\{\};", RegexOptions.Multiline));
    }

    private class GestorRecursos : ResourceManager
    {
        public override ResourceSet GetResourceSet(CultureInfo culture, bool createIfNotExists, bool tryParents)
        {
            // Returns the same one-entry set whatever culture or flags are asked for.
            var v_flujo = new MemoryStream();
            var v_escritor = new ResourceWriter(v_flujo);
            v_escritor.AddResource("lista.0.texto", "uno");
            v_escritor.Generate();
            v_flujo.Position = 0;
            return new ResourceSet(v_flujo);
        }
    }

    [Fact]
    public void ParteNumericaHaceDeSuPadreUnArray()
    {
        var v_lineas = new List<string>();
        ResourceHelper.ObtenerLineasRecursos(new GestorRecursos(), "Resource", CultureInfo.InvariantCulture, CultureInfo.InvariantCulture, ref v_lineas);

        // The key lista.0.texto yields, in order, the array, element 0 as an object, then the leaf
        // string.
        Assert.Equal(["r.lista=[];", "r.lista[0]={};", "r.lista[0].texto='uno';"], v_lineas);
    }
}
