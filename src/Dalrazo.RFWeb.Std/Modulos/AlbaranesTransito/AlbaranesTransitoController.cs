/*
 * Returns the default Index view; class-level Authorize limits it to authenticated users.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.RFWeb.Std.Modulos.AlbaranesTransito;

[Authorize]
public class AlbaranesTransitoController : Controller
{
    public IActionResult Index()
    {
        return View();
    }

}
