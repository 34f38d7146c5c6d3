/*
 * Shows the authenticated main menu, putting the requested submenu in ViewBag.area and the token
 * claim from the login cookie into TempData for the view. Responses are marked not to be cached,
 * so each visit re-reads the token.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Utils;
using System.Security.Claims;
using System.Diagnostics;

#pragma warning disable CS8602
namespace Dalrazo.RFWeb.Std.Modulos.Menu
{
    public class MenuController : Controller
    {
        [Authorize]
        [TypeFilter(typeof(LanguageInViewBagAttribute))]
        [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
        public ActionResult Index(string p_submenu)
        {
            ViewBag.area = p_submenu;

            try
            {
                var claimsIdentity = User.Identity as ClaimsIdentity;

                // Recupera el valor del token almacenado en el claim correspondiente
                TempData["token"] = claimsIdentity.FindFirst("token")?.Value;

                return View("Index");
            }
            catch (Exception ex)
            {
                Trace.WriteLine("📑 ~ Error: " + ex.Message);
            }

            // Reached only when reading the identity throws; the error is traced and the Logout
            // view is rendered with the string Login as its model.
            return View("Logout", "Login");
        }
    }
}
