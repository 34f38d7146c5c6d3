/*
 * Signs users in against an external login service and keeps the result in an authentication
 * cookie. Login, a form post, and ParamLogin, which has no verb attribute, both build a form body
 * from user, password and database and hand it to LogeaAsync. LogeaAsync posts that body to the
 * service and, on a success status, signs in a cookie principal carrying user, db and token
 * claims. Index reads those same three claims to send a signed-in user straight to the menu;
 * otherwise it adopts the browser's first language and shows the login view. Failures in
 * LogeaAsync become a redirect to Logout, which drops the cookie and session and returns to Index.
 */
using System.Globalization;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Claims;
using Dalrazo.RFWeb.Std.Configuracion;
using System.Text;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Dalrazo.RFWeb.Std.Utils;

#pragma warning disable CS8602
namespace Dalrazo.RFWeb.Std.Modulos.Login
{
    public class LoginController : Controller
    {
        #region Atributos

        /// <summary>
        /// Options holding apiRoute, the base address that the login endpoint name is appended to.
        /// </summary>
        private IOptions<AppSettings> appSettings;

        #endregion

        public LoginController(IOptions<AppSettings> appSettings)
        {
            this.appSettings = appSettings;
        }

        public ActionResult Index()
        {
            // Clears ViewBag.area, the same entry the menu sets to its submenu.
            ViewBag.area = "";
            
            // Skips the form only when the current identity carries non-empty user, db and token
            // claims, the three that LogeaAsync issues.
            if ((User.Identity as ClaimsIdentity) is { } claimsIdentity && claimsIdentity.Claims.Any())
            {
                var vUser = claimsIdentity.FindFirst("user").Value;
                var vDB = claimsIdentity.FindFirst("db").Value;
                var vToken = claimsIdentity.FindFirst("token").Value;

                if (!string.IsNullOrEmpty(vUser) &&
                    !string.IsNullOrEmpty(vDB) && !string.IsNullOrEmpty(vToken))
                {
                    // Passing null leaves the submenu to the Menu route's empty default.
                    return RedirectToAction("Index", "Menu", new { p_Submenu = (string)null });
                }
            }

            // Takes the first language tag: for "es-ES,es;q=0.9" the split on ';' gives "es-ES,es"
            // and the split on ',' gives "es-ES".
            if (Request.Headers["Accept-Language"].ToString().Split(";").FirstOrDefault()?.Split(",").FirstOrDefault() is
                {} vLang)
            {
                try
                {
                    // Both cultures are set so formatting and resource lookups in the view follow
                    // the browser language for this request.
                    CultureInfo.CurrentCulture = new CultureInfo(vLang);
                    CultureInfo.CurrentUICulture = new CultureInfo(vLang);
                }
                catch (CultureNotFoundException)
                {
                    // A wildcard or unknown tag keeps the current culture.
                }
            }

            return View();
        }

        [HttpPost]
        public async Task<ActionResult> Login(string user, string password, string db)
        {
            // Form body with an empty field name: user u1, password p2 and database DB give
            // "=u1%2Fp2%40DB", since UrlEncode escapes the slash and the at sign.
            string loginParametersClaim = $"={WebUtility.UrlEncode($"{user}/{password}@{db}")}";

            try
            {
                await LogeaAsync(loginParametersClaim, user, db);

                return RedirectToAction("Index", "Menu");
            }
            catch (Exception)
            {
                // Any login failure, including an unreachable service, ends at Logout, which
                // clears state and shows the login page again.
                return RedirectToAction("Logout");
            }
        }

        public async Task<ActionResult> ParamLogin(string user, string pass, string db)
        {
            try
            {
                // Unlike Login, every value must be non-empty before the service is called;
                // otherwise the user is sent to Logout.
                if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(pass) && !string.IsNullOrEmpty(db))
                {
                    // Same body format as Login, built by concatenation instead of interpolation.
                    string loginParametersClaim = "=" + WebUtility.UrlEncode(user + "/" + pass + "@" + db);

                    await LogeaAsync(loginParametersClaim, user, db);

                    return RedirectToAction("Index", "Menu");
                }
                else
                {
                    return RedirectToAction("Logout");
                }
            }
            catch (Exception)
            {
                return RedirectToAction("Logout");
            }
        }

        /// <summary>
        /// Posts the body to the login service and, on a success status, signs in the cookie scheme
        /// with user, db and token claims. A non-success status signs nothing in and throws
        /// nothing, so the caller still redirects to the menu. Every exception is rethrown wrapped,
        /// with the original kept as inner exception.
        /// </summary>
        private async Task LogeaAsync(string loginParametersClaim, string userClaim, string dbClaim)
        {
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    // Plain concatenation, so apiRoute must end with a path separator for the
                    // request to reach the login endpoint beneath it.
                    var uriService = appSettings.Value.apiRoute + "login";
                    // The service is always asked for Spanish, whatever language the browser sent.
                    httpClient.DefaultRequestHeaders.Add("Accept-Language", "es-ES");

                    HttpResponseMessage result = await httpClient.PostAsync(uriService,
                        new StringContent(loginParametersClaim, Encoding.UTF8, "application/x-www-form-urlencoded"));
                    // The body is read and parsed before the status is checked, so an unparseable
                    // reply throws even when the status is an error.
                    var loginResponse =
                        JsonConvert.DeserializeObject<LoginResponse>(await result.Content.ReadAsStringAsync());

                    if (result.IsSuccessStatusCode)
                    {
                        var claims = new List<Claim>
                        {
                            new Claim("user", userClaim)
                            ,new Claim("db", dbClaim)
                            ,new Claim("token", loginResponse.Objeto)
                        };
                        var claimsIdentity = new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme);
                        // Issues the authentication cookie that Index and the [Authorize] actions
                        // read on later requests.
                        await HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme,
                            new ClaimsPrincipal(claimsIdentity));
                    }
                }
            }
            catch (Exception ex)
            {
                // Both callers catch this and redirect to Logout.
                throw new Exception("Se ha producido un error durante el login!", ex);
            }
        }

        public async Task<ActionResult> Logout()
        {
            // Removes the cookie first, then the server-side session values, before returning to
            // the login page.
            await HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
            HttpContext.Session.Clear();
            return RedirectToAction("Index");
        }
    }
}
