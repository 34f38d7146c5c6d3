/*
 * MVC controller base class that receives the application settings options through its constructor
 * and keeps them in a private field.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Dalrazo.RFWeb.Std.Configuracion;
using Dalrazo.RFWeb.Std.Utils;

namespace Dalrazo.RFWeb.Std.Modulos.Shared;

public class BaseController : Controller
{
    IOptions<AppSettings> appSettings;

    public BaseController(IOptions<AppSettings> appSettings)
    {
        this.appSettings = appSettings;
    }
}
