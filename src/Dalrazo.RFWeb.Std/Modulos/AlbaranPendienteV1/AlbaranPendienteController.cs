/*
 * Serves the Index view at the fixed path AlbaranPendienteV1, to signed-in users only.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace Dalrazo.RFWeb.Std.Modulos.AlbaranPendienteV1
{

    [Authorize]
    [Route("AlbaranPendienteV1")]
    public class AlbaranPendienteController : Controller
    {
        /// <summary>
        /// Index has no route of its own, so it takes the class route and answers at that path.
        /// </summary>
        public IActionResult Index()
        {
            return View();
        }

    }

}
