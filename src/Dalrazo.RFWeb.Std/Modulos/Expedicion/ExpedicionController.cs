/*
 * Index sets the title and, when an earlier request left Result in TempData, copies it to ViewBag;
 * reading TempData marks the entry for removal, so the result shows once. autoPrueba returns a
 * RazorViewResult for _pagAuto.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using Dalrazo.RFWeb.Std.Utils;

using PantallaResource = Dalrazo.RFWeb.Std.Resources.PantallaExpedicion;

namespace Dalrazo.RFWeb.Std.Modulos.Expedicion
{
    [Authorize]
    public class ExpedicionController : Controller
    {
        [TypeFilter(typeof(LanguageInViewBagAttribute))]
        public ActionResult Index()
        {
            ViewBag.title = PantallaResource.Titulo;

            if(TempData["Result"] != null)
                ViewBag.Result = TempData["Result"];

            return View();
        }

        public ActionResult autoPrueba()
        {
            return new RazorViewResult("_pagAuto");
        }
    }
}
