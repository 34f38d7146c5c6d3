/*
 * Renders the destination panel of the location-change form as an HTML fieldset bound to
 * MovimientosModel, with a legend from the resource strings and then rows for the destination
 * warehouse, location and lot. ExecuteAsync alternates fixed markup with labels and text boxes
 * built by the injected Html helper, so that property must be set before it runs.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_CambioUbicacion_Destino), @"mvc.1.0.view", @"/Modulos/CambioUbicacion/Destino.cshtml")]

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Razor;

    /// <summary>
    /// Links the class to a SHA1 checksum of the view file at the given path, which Razor can
    /// compare to detect that the file changed.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d0ea14d3278188c0077e25403e1427d620f65fd9", @"/Modulos/CambioUbicacion/Destino.cshtml")]
    public class Modulos_CambioUbicacion_Destino : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Dalrazo.RFWeb.Std.Modulos.MovimientosModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing here is awaited, so the page renders synchronously and the returned task is
        /// already complete. Write HTML-encodes plain strings, so a label containing &lt; comes out
        /// as &amp;lt;. Helper results are written as HTML content, and WriteLiteral text is never
        /// encoded.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n<fieldset id=\"destino\" class=\"col-xs-12 con-titulo\">\r\n    <legend>");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_destination);
            WriteLiteral("</legend>\r\n    <div id=\"Ubic\" class=\"fieldset col-xs-12\">\r\n        <div class=\"almacenBox\">\r\n            ");
            Write(Html.LabelFor(p => p.GAALMNOM_COD_DES, new { @class = "col-xs-4 control-label normal-label" }));
            WriteLiteral("\r\n            <div class=\"col-xs-8 fieldContainer\">\r\n                <div class=\"searchField\">\r\n                    ");
            // This id replaces the one TextBoxFor would derive from the expression, but the name
            // attribute still comes from GAALMNOM_COD_DES, so posted values bind back to that
            // property.
            Write(Html.TextBoxFor(p => p.GAALMNOM_COD_DES, new { id = "txtAlmacenDest", @class = "form-control input-sm input-xs code focusable" }));
            WriteLiteral("\r\n                    ");
            // readonly is a boolean HTML attribute, so its presence with an empty value is enough
            // to block editing of the description.
            Write(Html.TextBoxFor(p => p.v_almacen_destino_descrip, new { id = "txtAlmacenDestDescr", @class = "form-control input-sm input-xs high-res descriptionInput", @readonly = "" }));
            WriteLiteral("\r\n                </div>\r\n                <div class=\"rf-icon-button rf-buscador\" id=\"btnAlmacenDestino\"></div>\r\n            </div>\r\n        </div>\r\n\r\n        ");
            Write(Html.LabelFor(p => p.GAUBIC_COD_DES, new { @class = "col-xs-4 control-label normal-label", style = "clear:both" }));
            WriteLiteral("\r\n        <div class=\"col-xs-8 fieldContainer\">\r\n            <div class=\"searchField\">\r\n                ");
            Write(Html.TextBoxFor(p => p.GAUBIC_COD_DES, new { id = "txtUbicDest", @class = "form-control input-sm input-xs focusable" }));
            WriteLiteral("\r\n            </div>\r\n            <div class=\"rf-icon-button rf-ubicacion pull-right\" id=\"btnUbicDestino\"></div>\r\n        </div>\r\n\r\n        <div id=\"loteDest\">\r\n            ");
            // Unlike the source panel, this lot label has its own id, and the lot row sits inside
            // the loteDest div, so the label and field form one group.
            Write(Html.LabelFor(p => p.LOTE_DES, new { @class = "col-xs-4 control-label normal-label", id = "lblLoteDest", style = "clear:both" }));
            WriteLiteral("\r\n            <div class=\"col-xs-8  fieldContainer\">\r\n                <div class=\"searchField\">\r\n                    ");
            Write(Html.TextBoxFor(p => p.LOTE_DES, new { id = "txtLoteDest", @class = "form-control input-sm input-xs focusable" }));
            WriteLiteral("\r\n                </div>\r\n                <div class=\"rf-icon-button rf-buscador\" id=\"btnLoteDestino\"></div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</fieldset>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The view activator assigns RazorInject properties from the request's services before
        /// ExecuteAsync. Html is the one this page relies on for every label and text box.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Dalrazo.RFWeb.Std.Modulos.MovimientosModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
