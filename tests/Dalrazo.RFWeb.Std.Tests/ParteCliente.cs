using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Dalrazo.RFWeb.Std.Configuracion;
using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Tests;

// The test assembly is a customer assembly: this part makes Aplicacion add it to the application.
[Prioridad(1)]
public class ParteCliente : ParteAplicacion
{
}

// Same controller, action and verb as the standard SignatureController: SelectorAccion must choose this one.
public class SignatureController : Controller
{
    [HttpGet]
    public ActionResult Signature() => Content("firma del cliente");
}

// Hands its own view data to RazorViewResult.
public class DialogoClienteController : Controller
{
    public ActionResult Dialogo()
    {
        ViewBag.Language = "en-GB";
        return new RazorViewResult("_pagAuto", ViewData);
    }
}

[Prioridad(1)]
public class RegistroRutaCliente : IRegistroRuta
{
    public void Registra(IEndpointRouteBuilder p_endpoints)
    {
        p_endpoints.MapControllerRoute("Firma", "Firma", new { controller = "Signature", action = "Signature" });
    }
}
