/*
 * Looks up the query key u in the configured Uids and hands the resulting identifier to the view
 * inside a ModeloVista; this controller carries no Authorize attribute.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;

using Dalrazo.RFWeb.Std.Utils;
using Resource = Dalrazo.RFWeb.Std.Resources.Resource;

using Dalrazo.RFWeb.Std.Configuracion;
using System;
using System.Data.Common;

namespace Dalrazo.RFWeb.Std.Modulos.ConsultaPrecio
{
    public class ConsultaPrecioController : Controller
    {
        private readonly IOptions<AppSettings> opciones;

        public ConsultaPrecioController(IOptions<AppSettings> p_opciones)
        {
            this.opciones = p_opciones;
        }

        public ActionResult Index([FromQuery(Name = "u")] string p_claveUsuario = "predeterminado")
        {
            string uid=null;

            // With no Uids configured, any key passes and uid stays null; otherwise any key
            // missing from the map, including the default predeterminado, gets 400.
            if (opciones.Value.Uids != null && !opciones.Value.Uids.TryGetValue(p_claveUsuario, out uid))
            {
                return this.BadRequest();
            }
            ModeloVista mv = new ModeloVista(uid);

            return View(mv);
        }
    }
    public class ModeloVista
    {
        public string Uid { get; set; }

        public ModeloVista(string p_uid)
        {
            this.Uid = p_uid;
        }
    }
}
