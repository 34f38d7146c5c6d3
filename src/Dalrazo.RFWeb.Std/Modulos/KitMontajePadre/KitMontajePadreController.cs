/*
 * Renders the default view of Index, with no title or model, to authenticated users only.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.RFWeb.Std.Modulos.KitMontajePadre;

[Authorize]
public class KitMontajePadreController : Controller
{
    public IActionResult Index()
    {
        return View();
    }
}
