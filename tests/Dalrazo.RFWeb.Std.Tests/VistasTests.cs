/*
 * Renders the app's screens through the shared back-end host and checks their HTML for marker
 * text. Signed-in clients come from ClienteConSesion. Tests that need other AppSettings build and
 * dispose their own host with NuevaAplicacion. Also covered are the dialog endpoint's JSON shape
 * with and without the XMLHttpRequest header, the movimientosViejos switch between two move
 * screens, and the price screen keyed by the u query parameter.
 */
using System.Globalization;
using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;
using static Dalrazo.RFWeb.Std.Tests.BackEndFixture;
using static Dalrazo.RFWeb.Std.Tests.LoginTests;

namespace Dalrazo.RFWeb.Std.Tests;

[Collection("BackEnd")]
public class VistasTests
{
    private readonly BackEndFixture backEnd;

    public VistasTests(BackEndFixture p_backEnd) => backEnd = p_backEnd;

    private static async Task<string> Pagina(HttpClient p_cliente, string p_url)
    {
        var v_respuesta = await p_cliente.GetAsync(p_url);
        Assert.Equal(HttpStatusCode.OK, v_respuesta.StatusCode);
        // Decoding entities lets markers be written with plain accents and quotes; a redirect,
        // such as from a missing session, fails the status check first.
        return WebUtility.HtmlDecode(await v_respuesta.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task LoginMuestraElFormulario()
    {
        // Without a session the root answers 200 with the login form rather than redirecting.
        var v_pagina = await Pagina(Cliente(backEnd.Aplicacion), "/");

        Assert.Contains("action=\"/Login/Login\"", v_pagina);
        Assert.Contains("<label for=\"User\">Usuario</label>", v_pagina);
        Assert.Contains("name=\"Password\" type=\"password\"", v_pagina);
        Assert.Contains("<label for=\"db\">Base de datos</label>", v_pagina);
    }

    [Fact]
    public async Task MenuEnlazaPantallasConTokenEIdioma()
    {
        // The page language follows the signed-in user, and the test expects en-GB for warehouse.
        var v_pagina = await Pagina(await ClienteConSesion(backEnd.Aplicacion, "warehouse", "warehouse1"), "/Menu");

        Assert.Contains("<html lang=\"en-GB\">", v_pagina);
        // Thirty-two uppercase hex digits match the 16-byte token the back-end issues at login.
        Assert.Matches("id=\"token\" value=\"[0-9A-F]{32}\"", v_pagina);
        Assert.Contains("id=\"nombre_empresa\"", v_pagina);
        Assert.Contains("<a href=\"/ConsultaArticulo\">Consulta de artículo</a>", v_pagina);
        Assert.Contains("<a href=\"/CambioUbicacion/Entradas\">Entradas de almacén</a>", v_pagina);
        Assert.Contains("href=\"/Login/Logout\"", v_pagina);
        // The user's culture stays with the request and does not become the process default.
        Assert.NotEqual("en-GB", CultureInfo.DefaultThreadCurrentUICulture?.Name);
    }

    [Fact]
    public async Task DialogoEnJsonConLayoutSoloSinXmlHttpRequest()
    {
        var v_cliente = Cliente(backEnd.Aplicacion);
        // Dialog responses are JSON objects with Item1, Item2 and Item3, where Item2 carries the
        // HTML.
        using var v_pagina = JsonDocument.Parse(await v_cliente.GetStringAsync("/Dialog/Dialog"));
        // The view data handed to RazorViewResult reaches the view.
        using var v_conDatos = JsonDocument.Parse(await v_cliente.GetStringAsync("/DialogoCliente/Dialogo"));
        Assert.Contains("<html lang=\"en-GB\">", v_conDatos.RootElement.GetProperty("Item2").GetString());
        // The header is added only after the first two calls, so those stay full pages. From here
        // on the dialog comes back as a fragment with Item1 true and a null Item3.
        v_cliente.DefaultRequestHeaders.Add("X-Requested-With", "XMLHttpRequest");
        using var v_fragmento = JsonDocument.Parse(await v_cliente.GetStringAsync("/Dialog/Dialog"));

        Assert.True(v_fragmento.RootElement.GetProperty("Item1").GetBoolean());
        Assert.StartsWith("<div class=\"modal-dialog\" id=\"pagAuto\">", v_fragmento.RootElement.GetProperty("Item2").GetString());
        Assert.Equal(JsonValueKind.Null, v_fragmento.RootElement.GetProperty("Item3").ValueKind);
        // Without the header the same dialog is wrapped in the layout, starting at the doctype.
        var v_html = v_pagina.RootElement.GetProperty("Item2").GetString()!;
        Assert.StartsWith("<!DOCTYPE html>", v_html);
        Assert.Contains("id=\"pagAuto\"", v_html);
    }

    [Theory]
    [InlineData("/AlbaranPendiente", "id=\"dialogEnviosEtiquetas\"")]
    [InlineData("/AlbaranPendienteV1", "id=\"tablaDatosAlbaran\"")]
    [InlineData("/AlbaranesTransito", "<h1>Albaranes en tránsito</h1>")]
    [InlineData("/ConsultaArticulo", "<label for=\"existencias\">Existencias</label>")]
    [InlineData("/ConsultaUbicacion", "<h1>Consulta de ubicación</h1>")]
    [InlineData("/Etiquetas/EAN13", "id=\"programa\" value=\"EAN13\"")]
    [InlineData("/EtiquetasPedido/PEDIDO", "id=\"programa\" value=\"PEDIDO\"")]
    [InlineData("/Expedicion", "<label for=\"pedido\">Pedido</label>")]
    [InlineData("/Exwork", "<h1>Exwork</h1>")]
    [InlineData("/ImpresionAlbaran", "<label for=\"v_tipoAlbaran\">Albarán</label>")]
    [InlineData("/ImpresionPedido", "<h1>Impresión de pedido</h1>")]
    [InlineData("/Inventario", "<label for=\"v_nuev_1\">Existencias nuevas</label>")]
    [InlineData("/InventarioPeso", "<h1>Inventario por peso</h1>")]
    [InlineData("/KitMontajePadre", "<h1>Kit de montaje</h1>")]
    [InlineData("/PedidosCliente", "<h1>Pedidos de cliente</h1>")]
    [InlineData("/Pesaje", "<h1>Pesaje</h1>")]
    [InlineData("/Recepcion", "id=\"codRefAlbaran\"")]
    public async Task PantallaMuestraSuVista(string p_url, string p_marca)
    {
        var v_pagina = await Pagina(await ClienteConSesion(backEnd.Aplicacion, "almacen", "almacen1"), p_url);

        Assert.Contains(p_marca, v_pagina);
        Assert.Contains("id=\"modalConfirm\"", v_pagina);
    }

    [Fact]
    public async Task MovimientosViejosDecidePantalla()
    {
        // With movimientosViejos true, /CambioUbicacion/Entradas renders the old screen itself.
        // With false it redirects to /Movimientos/Entradas, whose page has a destination block but
        // no origin block.
        using var v_viejos = backEnd.NuevaAplicacion(p_ajustes: p_ajustes => p_ajustes.movimientosViejos = true);
        var v_viejo = await Pagina(await ClienteConSesion(v_viejos, "almacen", "almacen1"), "/CambioUbicacion/Entradas");
        Assert.Contains("id=\"proc\" value=\"Entradas\"", v_viejo);
        Assert.Contains("<fieldset id=\"origen\"", v_viejo);

        using var v_nuevos = backEnd.NuevaAplicacion(p_ajustes: p_ajustes => p_ajustes.movimientosViejos = false);
        var v_cliente = await ClienteConSesion(v_nuevos, "almacen", "almacen1");
        AssertRedirige(await v_cliente.GetAsync("/CambioUbicacion/Entradas"), "/Movimientos/Entradas");
        var v_nuevo = await Pagina(v_cliente, "/Movimientos/Entradas");
        Assert.Contains("id=\"bloqueDestino\"", v_nuevo);
        Assert.DoesNotContain("id=\"bloqueOrigen\"", v_nuevo);
    }

    [Fact]
    public async Task ConsultaPrecioPorClave()
    {
        // Uids maps the key given in u to the uid written into the page, and an unknown key gets
        // 400. No login is made, so the screen opens without a session.
        using var v_aplicacion = backEnd.NuevaAplicacion(p_ajustes: p_ajustes => p_ajustes.Uids = new() { ["tienda"] = "U42" });
        var v_cliente = Cliente(v_aplicacion);

        Assert.Contains("id=\"uid\" value=\"U42\"", await Pagina(v_cliente, "/ConsultaPrecio?u=tienda"));
        Assert.Equal(HttpStatusCode.BadRequest, (await v_cliente.GetAsync("/ConsultaPrecio?u=otra")).StatusCode);
    }
}
