/*
 * Renders the default Index view for authenticated users, titled with PantallaRecepcion.Titulo and
 * with the LanguageInViewBag filter applied.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Resources;
using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Modulos.Recepcion;

[Authorize]
public class RecepcionController : Controller
{
    [TypeFilter(typeof(LanguageInViewBagAttribute))]
    public ActionResult Index()
    {
        ViewBag.title = PantallaRecepcion.Titulo;
        return View();
    }
}
