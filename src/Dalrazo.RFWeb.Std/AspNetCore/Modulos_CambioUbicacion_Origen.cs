/*
 * Renders the source half of the location-change form as a fieldset bound to MovimientosModel,
 * mirroring the destination panel but using the _ORI properties and the Orig ids. The order of the
 * rows is source warehouse with its read-only description, then location, then lot. Each row pairs
 * a label and a text box from the injected Html helper with a button div that has a fixed id.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_CambioUbicacion_Origen), @"mvc.1.0.view", @"/Modulos/CambioUbicacion/Origen.cshtml")]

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
    /// Carries a SHA1 checksum of the view file at the path shown, which Razor can use to notice
    /// that the file has been edited.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"45b4272699359b5e4f1b2e4862d76a2bdaedd0e5", @"/Modulos/CambioUbicacion/Origen.cshtml")]
    public class Modulos_CambioUbicacion_Origen : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Dalrazo.RFWeb.Std.Modulos.MovimientosModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Runs without awaiting anything, so the output is produced in one synchronous pass.
        /// Markup order matters because it is appended to the response buffer exactly as written.
        /// Helper output is inserted as HTML content, while plain strings passed to Write are
        /// encoded first.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n<fieldset id=\"origen\" class=\"col-xs-12 con-titulo\">\r\n    <legend>");
            // The resource string goes through Write, so any markup characters in the translated
            // text are escaped rather than rendered.
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_source);
            WriteLiteral("</legend>\r\n    <div id=\"Ubic\" class=\"fieldset col-xs-12\">\r\n        <div class=\"almacenBox\">\r\n            ");
            Write(Html.LabelFor(p => p.GAALMNOM_COD_ORI, new { @class = "col-xs-4 control-label normal-label" }));
            WriteLiteral("\r\n            <div class=\"col-xs-8 fieldContainer\">\r\n                <div class=\"searchField\">\r\n                    ");
            // The explicit id overrides the expression-derived id only. The name attribute stays
            // GAALMNOM_COD_ORI, so model binding on post still fills that property.
            Write(Html.TextBoxFor(p => p.GAALMNOM_COD_ORI, new { id = "txtAlmacenOrig", @class = "form-control input-sm input-xs code focusable" }));
            WriteLiteral("\r\n                    ");
            // An empty readonly value still makes the box read-only, because the browser checks
            // only whether the attribute is present.
            Write(Html.TextBoxFor(p => p.v_almacen_origen_descrip, new { id = "txtAlmacenOrigDescr", @class = "form-control input-sm input-xs high-res descriptionInput", @readonly = "" }));
            WriteLiteral("\r\n                </div>                \r\n                <div class=\"rf-icon-button rf-buscador\" id=\"btnAlmacenOrigen\"></div>\r\n            </div>\r\n        </div>\r\n        ");
            Write(Html.LabelFor(p => p.GAUBIC_COD_ORI, new { @class = "col-xs-4 control-label normal-label", style = "clear:both" }));
            WriteLiteral("\r\n        <div class=\"col-xs-8 fieldContainer\">\r\n            <div class=\"searchField\">\r\n                ");
            Write(Html.TextBoxFor(p => p.GAUBIC_COD_ORI, new { id = "txtUbicOrig", @class = "form-control input-sm input-xs focusable" }));
            WriteLiteral("\r\n            </div>\r\n            <div class=\"rf-icon-button rf-ubicacion pull-right\" id=\"btnUbicOrigen\"></div>\r\n        </div>\r\n\r\n        ");
            // This lot label gets no id and has no wrapping div, unlike its destination
            // counterpart, so it can only be reached through its position or its for attribute.
            Write(Html.LabelFor(p => p.LOTE_ORI, new { @class = "col-xs-4 control-label normal-label", style = "clear:both" }));
            WriteLiteral("\r\n        <div class=\"col-xs-8 fieldContainer\">\r\n            <div class=\"searchField\">\r\n                ");
            Write(Html.TextBoxFor(p => p.LOTE_ORI, new { id = "txtLoteOrig", @class = "form-control input-sm input-xs focusable" }));
            WriteLiteral("\r\n            </div>\r\n            <div class=\"rf-icon-button rf-buscador\" id=\"btnLoteOrigen\"></div>\r\n        </div>\r\n    </div>\r\n</fieldset>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These RazorInject properties are filled by the view activator before rendering. Html
        /// must be contextualized for this page for LabelFor and TextBoxFor to work.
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
