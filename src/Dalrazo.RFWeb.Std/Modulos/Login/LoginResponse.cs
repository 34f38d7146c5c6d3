/*
 * JSON reply of the login service; LogeaAsync reads only Objeto, as the token.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dalrazo.RFWeb.Std.Modulos.Login;

public class LoginResponse
{
    public bool Ok { get; set; }
    public string Mensaje { get; set; }
    public string Objeto { get; set; }
}
