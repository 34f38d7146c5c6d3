/*
 * Renders the default view of Index, with no title or model, to authenticated users only.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.RFWeb.Std.Modulos.InventarioPeso;

[Authorize]
public class InventarioPesoController : Controller
{
    public ActionResult Index()
    {
        return View();
    }
}
