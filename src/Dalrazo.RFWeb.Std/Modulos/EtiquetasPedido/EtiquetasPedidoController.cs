/*
 * Registers the named route EtiquetasPedido/{programa} through IRegistroRuta; Index copies the
 * programa segment into ViewData for the view, and a request without the segment falls back to the
 * route's empty-string default.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;

using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std.Modulos.EtiquetasPedido
{
    [Authorize]
    public class EtiquetasPedidoController : Controller
    {
        public ActionResult Index(string programa)
        {
            ViewData["Programa"] = programa;
            return View();
        }
    }

    public class RegistroRutaEtiquetasPedido : IRegistroRuta
    {
        public void Registra(IEndpointRouteBuilder p_endpoints)
        {
            _ = p_endpoints.MapControllerRoute(
                name: "EtiquetasPedido",
                pattern: "EtiquetasPedido/{programa}",
                defaults: new { Controller = "EtiquetasPedido", Action = "Index", programa = "" });
        }
    }
}
