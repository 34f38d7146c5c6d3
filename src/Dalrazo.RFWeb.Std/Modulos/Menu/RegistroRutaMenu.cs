/*
 * Routes Menu/{p_submenu} to MenuController.Index; the empty default makes the segment optional,
 * so /Menu binds p_submenu to an empty string. Route keys match case-insensitively, so p_Submenu
 * in the defaults fills p_submenu.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;
using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std.Modulos.Menu;

public class RegistroRutaMenu : IRegistroRuta
{
    public void Registra(IEndpointRouteBuilder p_endpoints)
    {
        p_endpoints.MapControllerRoute(
            name: "Menu",
            pattern: "Menu/{p_submenu}",
            defaults: new
            {
                controller = "Menu",
                action = "Index",
                p_Submenu = ""
            });
    }
}
