/*
 * Returns the default Index view to authenticated users only, with LanguageInViewBagAttribute,
 * created through dependency injection by TypeFilter, applied to that action.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Modulos.AlbaranPendiente
{

    [Authorize]
    public class AlbaranPendienteController : Controller
    {
        [TypeFilter(typeof(LanguageInViewBagAttribute))]
        public IActionResult Index()
        {
            return View();
        }

    }

}
