/*
 * Maps the empty path, the site root, to LoginController.Index under the route name Base, through
 * the IRegistroRuta Registra hook.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;
using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std.Modulos.Login;

public class RegistroRutaLogin : IRegistroRuta
{
    public void Registra(IEndpointRouteBuilder p_endpoints)
    {
        p_endpoints.MapControllerRoute(
            name: "Base",
            pattern: "",
            defaults: new { controller = "Login", action = "Index" });
    }
}
