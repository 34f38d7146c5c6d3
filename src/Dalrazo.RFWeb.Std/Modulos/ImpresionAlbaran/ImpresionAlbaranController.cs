/*
 * Index stores a localized title in ViewBag and renders the Index view by name, while autoPrueba
 * returns a RazorViewResult for _pagAuto; authentication is required for both.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using Dalrazo.RFWeb.Std.Utils;
using Resource = Dalrazo.RFWeb.Std.Resources.Resource;

namespace Dalrazo.RFWeb.Std.Modulos.ImpresionAlbaran
{
    [Authorize]
    public class ImpresionAlbaranController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.title = Resource.title_print_delivery_note;

            return View("Index");
        }

        public ActionResult autoPrueba()
        {
            return new RazorViewResult("_pagAuto");
        }
    }
}
