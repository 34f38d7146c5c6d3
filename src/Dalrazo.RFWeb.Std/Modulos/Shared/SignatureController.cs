/*
 * Answers GET requests for Signature with a RazorViewResult for the _Signature view.
 */
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Modulos.Shared;

public class SignatureController : Controller
{
    [HttpGet]
    public ActionResult Signature()
    {
        return new RazorViewResult("_Signature");
    }
}
