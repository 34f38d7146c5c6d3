/*
 * Renders the default Index view for authenticated users, with LanguageInViewBagAttribute run
 * through TypeFilter so its dependencies come from the service container.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Modulos.PedidosCliente;

[Authorize]
public class PedidosClienteController : Controller
{
    [TypeFilter(typeof(LanguageInViewBagAttribute))]
    public ActionResult Index()
    {
        return View();
    }
}
