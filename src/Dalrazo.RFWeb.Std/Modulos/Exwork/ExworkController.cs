/*
 * Returns the default Index view; class-level Authorize limits access to authenticated users.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Dalrazo.RFWeb.Std.Modulos.Exwork
{
    [Authorize]
    public class ExworkController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
