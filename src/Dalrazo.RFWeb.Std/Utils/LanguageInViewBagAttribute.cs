/*
 * Action filter that runs before each filtered action. It reads the current user's "token" claim
 * and sends it in a "sid" header to the configured API's Usuarios/Actual endpoint. When that
 * endpoint returns a user, it sets the current culture and UI culture from the user's CultureInfo
 * name and then copies the culture name into ViewBag.Language. Any exception is written to the
 * trace and swallowed. The action still runs, because the call to base sits in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Options;
using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std.Utils;

public class LanguageInViewBagAttribute : ActionFilterAttribute
{
    protected IOptions<AppSettings> appSettings { get; set; }

    public LanguageInViewBagAttribute(IOptions<AppSettings> appSettings)
    {
        this.appSettings = appSettings;
    }

    /// <summary>
    /// The base implementation runs OnActionExecuting, then next, then OnActionExecuted. Keeping it
    /// in finally means an unreachable API, a bad culture name or a non-Controller target never
    /// blocks the action; the culture just stays as it was.
    /// </summary>
    public override async Task OnActionExecutionAsync(ActionExecutingContext filterContext, ActionExecutionDelegate next)
    {
        try
        {
            string? token = GetUserToken(filterContext);
            Usuario? usuario = await GetUsuarioFromApi(token);

            if (usuario != null)
            {
                // Order matters: SetViewBagLanguage reads the thread's current culture, so
                // SetCulture must run first.
                SetCulture(usuario);
                SetViewBagLanguage(filterContext);
            }
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
        }
        finally
        {
            await base.OnActionExecutionAsync(filterContext, next);
        }
    }

    /// <summary>
    /// Returns the first claim of type "token", or null when the user has none, for example an
    /// anonymous request.
    /// </summary>
    private static string? GetUserToken(ActionExecutingContext filterContext)
    {
        Claim[] claims = [.. filterContext.HttpContext.User.Claims];
        return claims
            .Where(p_item => p_item.Type == "token")
            .Select(p_item => p_item.Value)
            .FirstOrDefault();
    }

    private async Task<Usuario?> GetUsuarioFromApi(string? token)
    {
        using var handler = new HttpClientHandler { AllowAutoRedirect = true };
        using var httpClient = new HttpClient(handler);
        httpClient.DefaultRequestHeaders.Add("sid", token);

        // Relative resolution follows Uri rules: a base path ending in "/api/" gives
        // ".../api/Usuarios/Actual", while one ending in "/api" replaces that last segment.
        HttpResponseMessage httpResponse = await httpClient.GetAsync(new Uri(new Uri(appSettings.Value.apiRoute), "Usuarios/Actual"));
        // A non-success status returns null, so the caller changes neither the culture nor the
        // ViewBag.
        if (httpResponse.IsSuccessStatusCode)
        {
            string response = await httpResponse.Content.ReadAsStringAsync();
            var modelApiResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<DalrazoApiResponse<Usuario>>(response);
            // Only Objeto is returned; the Ok flag and Mensaje are not consulted.
            return modelApiResponse.Objeto;
        }
        
        return null;
    }

    private static void SetCulture(Usuario usuario)
    {
        // A null or unknown culture name makes the constructor throw, and the caller's catch
        // absorbs it before either culture is changed.
        CultureInfo culture = new CultureInfo(usuario.CultureInfo);
        CultureInfo.CurrentCulture = culture;
        CultureInfo.CurrentUICulture = culture;
    }

    private static void SetViewBagLanguage(ActionExecutingContext filterContext)
    {
        // The cast throws for a target that is not an MVC Controller, and the outer catch absorbs
        // that too.
        var controller = (Controller)filterContext.Controller;
        if (controller != null)
        {
            dynamic viewBag = controller.ViewBag;
            viewBag.Language = Thread.CurrentThread.CurrentCulture?.Name;
        }
    }

    /// <summary>
    /// Shape of the API's JSON envelope; Newtonsoft matches its property names without regard to
    /// case.
    /// </summary>
    private class DalrazoApiResponse<T>
    {
        public bool Ok { get; set; }
        public T? Objeto { get; set; }
        public string? Mensaje { get; set; }
    }

    /// <summary>
    /// Of these fields, only CultureInfo is read here.
    /// </summary>
    private class Usuario
    {
        public string? COD { get; set; }
        public string? NOMBRE { get; set; }
        public string? CultureInfo { get; set; }
        public string? IDIOMAS_COD { get; set; }
        public string? IDIOMAS_NOMBRE { get; set; }
        public int? GVAGENTE_COD { get; set; }
        public string? GVAGENTE_NOMBRE { get; set; }
        public string? Predeterminada_EMPGRUPO_COD { get; set; }
        public string? Predeterminada_EMPGRUPO_NOMBRE { get; set; }
        public string? Predeterminada_EMP_COD { get; set; }
        public string? Predeterminada_EMP_NOMBRE { get; set; }
        public string? Predeterminada_EMP_MONEDAS_COD { get; set; }
        public string? Predeterminada_EMP_MONEDAS_DESCRIP { get; set; }
    }
}
