/*
 * Index puts a localized title in ViewBag and renders the Index view by name; autoPrueba returns a
 * RazorViewResult for _pagAuto; class-level Authorize covers both actions.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using Dalrazo.RFWeb.Std.Utils;
using Resource = Dalrazo.RFWeb.Std.Resources.Resource;

namespace Dalrazo.RFWeb.Std.Modulos.ConsultaUbicacion
{
    [Authorize]
    public class ConsultaUbicacionController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.title = Resource.title_query_location;

            return View("Index");
        }

        public ActionResult autoPrueba()
        {
            return new RazorViewResult("_pagAuto");
        }
    }
}
