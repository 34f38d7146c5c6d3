/*
 * Registers the named route Etiquetas/{programa} through IRegistroRuta, and Index copies the
 * programa segment into ViewData for the view; when the segment is absent, the route default makes
 * it an empty string.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;

using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std.Modulos.Etiquetas
{
    [Authorize]
    public class EtiquetasController : Controller
    {
        public ActionResult Index(string programa)
        {
            ViewData["Programa"] = programa;
            return View();
        }
    }

    public class RegistroRutaEtiquetas : IRegistroRuta
    {
        public void Registra(IEndpointRouteBuilder p_endpoints)
        {
            _ = p_endpoints.MapControllerRoute(
                name: "Etiquetas",
                pattern: "Etiquetas/{programa}",
                defaults: new { Controller = "Etiquetas", Action = "Index", programa = "" });
        }
    }
}
