/*
 * Renders the Index view for authenticated users, titled with Resource.title_print_order.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Resources;

namespace Dalrazo.RFWeb.Std.Modulos.ImpresionPedido;

[Authorize]
public class ImpresionPedidoController : Controller
{
    public ActionResult Index()
    {
        ViewBag.title = Resource.title_print_order;
        return View("Index");
    }
}
