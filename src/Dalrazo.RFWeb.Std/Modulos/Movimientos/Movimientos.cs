/*
 * Serves three pages, CambioUbicacion, Entradas and Salidas, each rendering the view named after
 * its action with a title from Resource and the LanguageInViewBag filter applied.
 */
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Resources;
using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Modulos.Movimientos;

public class Movimientos : Controller
{
    [TypeFilter(typeof(LanguageInViewBagAttribute))]
    public IActionResult CambioUbicacion()
    {
        ViewBag.title = Resource.title_location_change;
        return View();
    }
    
    [TypeFilter(typeof(LanguageInViewBagAttribute))]
    public IActionResult Entradas()
    {
        ViewBag.title = Resource.title_warehouse_receipts;
        return View();
    }
    
    [TypeFilter(typeof(LanguageInViewBagAttribute))]
    public IActionResult Salidas()
    {
        ViewBag.title = Resource.title_warehouse_issues;
        return View();
    }
}
