/*
 * Three actions render the shared CambioUbicacion view, each setting a localized title and a
 * ViewBag.proc code that tells the view which mode to run. Each first checks movimientosViejos;
 * when it is false, the request is redirected to the same-named mode on the Movimientos
 * controller, so these screens are served only while the flag is on.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using Dalrazo.RFWeb.Std.Utils;
using Resource = Dalrazo.RFWeb.Std.Resources.Resource;
using Microsoft.Extensions.Options;
using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std.Modulos.CambioUbicacion
{
    [Authorize]
    public class CambioUbicacionController : Controller
    {
        private readonly IOptions<AppSettings> opciones;
        public CambioUbicacionController(IOptions<AppSettings> p_opciones)
        {
            opciones = p_opciones;
        }
        public ActionResult Index()
        {
            // IOptions holds one value for the app's lifetime, so switching the flag takes effect
            // only after a restart.
            if(!opciones.Value.movimientosViejos)
            {
                return RedirectToAction("CambioUbicacion", "Movimientos");
            }
            ViewBag.proc = "CambioUbic";
            ViewBag.title = Resource.title_location_change;

            return View("CambioUbicacion");
        }

        public ActionResult Entradas()
        {
            if (!opciones.Value.movimientosViejos)
            {
                return RedirectToAction("Entradas", "Movimientos");
            }
            ViewBag.title = Resource.title_warehouse_receipts;
            ViewBag.proc = "Entradas";

            return View("CambioUbicacion");
        }

        public ActionResult Salidas()
        {
            if (!opciones.Value.movimientosViejos)
            {
                return RedirectToAction("Salidas", "Movimientos");
            }
            ViewBag.title = Resource.title_warehouse_issues;
            ViewBag.proc = "Salidas";

            return View("CambioUbicacion");
        }
    }
}
