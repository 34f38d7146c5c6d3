// Stand-in for the back-end REST API at appSettings:apiRoute, written from its two callers (LoginController
// and LanguageInViewBagAttribute); not the real server. Its users come from usuarios.json beside it.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text.Json;

var v_usuarios = JsonSerializer.Deserialize<Usuario[]>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "usuarios.json")))!;
var v_sesiones = new ConcurrentDictionary<string, Usuario>();

var builder = WebApplication.CreateBuilder(args);
// Field names as the callers read them: Ok, Mensaje, Objeto.
builder.Services.ConfigureHttpJsonOptions(p_opciones => p_opciones.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();

// The body is "=user/password@db", sent as application/x-www-form-urlencoded.
app.MapPost("/login", async (HttpRequest p_peticion) =>
{
    var v_cuerpo = WebUtility.UrlDecode((await new StreamReader(p_peticion.Body).ReadToEndAsync()).TrimStart('='));
    int v_barra = v_cuerpo.IndexOf('/');
    int v_arroba = v_cuerpo.LastIndexOf('@');
    var v_usuario = v_barra < 0 || v_arroba < v_barra
                    ? null
                    : v_usuarios.FirstOrDefault(p_usuario => p_usuario.COD == v_cuerpo[..v_barra]
                                                          && p_usuario.Password == v_cuerpo[(v_barra + 1)..v_arroba]
                                                          && p_usuario.Db == v_cuerpo[(v_arroba + 1)..]);
    if (v_usuario is null)
        return Results.Json(new { Ok = false, Mensaje = "Usuario, contraseña o base de datos incorrectos", Objeto = (string?)null },
                            statusCode: StatusCodes.Status401Unauthorized);
    var v_token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
    v_sesiones[v_token] = v_usuario;
    return Results.Json(new { Ok = true, Mensaje = "", Objeto = v_token });
});

// The token handed out by login comes back in the "sid" header.
app.MapGet("/Usuarios/Actual", (HttpRequest p_peticion) =>
    v_sesiones.TryGetValue(p_peticion.Headers["sid"].ToString(), out var v_usuario)
    ? Results.Json(new { Ok = true, Objeto = new { v_usuario.COD, v_usuario.NOMBRE, v_usuario.CultureInfo }, Mensaje = (string?)null })
    : Results.Unauthorized());

app.Run();

record Usuario(string COD, string Password, string Db, string NOMBRE, string CultureInfo);
