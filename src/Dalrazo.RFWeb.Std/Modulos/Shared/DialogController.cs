/*
 * Answers a GET to Dialog with the _pagAuto view, rendered to HTML and sent inside
 * RazorViewResult's JSON envelope.
 */
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Modulos.Shared;

public class DialogController : Controller
{
    [HttpGet]
    public ActionResult Dialog()
    {
        return new RazorViewResult(p_viewName: "_pagAuto");
    }
}
