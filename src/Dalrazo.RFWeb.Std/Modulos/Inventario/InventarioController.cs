/*
 * For authenticated users, renders the Inventario view, not one named after the action, titled
 * with Resource.title_inventory.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Resources;

namespace Dalrazo.RFWeb.Std.Modulos.Inventario;

[Authorize]
public class InventarioController : Controller
{
    public ActionResult Index()
    {
        ViewBag.title = Resource.title_inventory;
        return View("Inventario");
    }
}
