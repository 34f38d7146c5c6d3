using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using PantallaPendiente = Dalrazo.RFWeb.Std.Resources.PantallaPendiente;

namespace Dalrazo.RFWeb.Std.Modulos.AlbaranPendienteV1
{

    [Authorize]
    [Route("AlbaranPendienteV1")]
    public class AlbaranPendienteController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }

    }

}
